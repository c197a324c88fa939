/*
 * Models a cancellation motive read from JSON and fetches the list of motives from the
 * cancellations endpoint.
 */
using Laundry.Core.Models.Api;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Laundry.Core.Models
{
    /// <summary>
    /// With OptIn, only members marked JsonProperty are read or written, so the private fields map
    /// to these keys and Selected stays out of the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Motive : MvxModel
    {
        [JsonProperty("idMotive")]
        private string idMotive;
        public string IdMotive { get => idMotive; set => SetProperty(ref idMotive, value); }

        [JsonProperty("name")]
        private string name;
        public string Name { get => name; set => SetProperty(ref name, value); }

        [JsonProperty("description")]
        private string description;
        public string Description { get => description; set => SetProperty(ref description, value); }

        [JsonProperty("isChurn")]
        private bool isChurn;
        public bool IsChurn { get => isChurn; set => SetProperty(ref isChurn, value); }

        [JsonProperty("sort")]
        private int sort;
        public int Sort { get => sort; set => SetProperty(ref sort, value); }

        /// <summary>
        /// Selected is local state only: it is never serialized and starts as false.
        /// </summary>
        private bool selected;
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }

        /// <summary>
        /// Instance method that awaits ListAsync on the motives URL, typed as List&lt;Motive&gt;;
        /// this instance's own fields are not used.
        /// </summary>
        public async Task<List<Motive>> List()
        {
            return await ListAsync<List<Motive>>(URL.Cancellations.Motives);
        }
    }
}
