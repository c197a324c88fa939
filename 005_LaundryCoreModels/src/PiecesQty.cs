/*
 * Describes a range of piece counts, StartQty to EndQty, tied to a plan id. Its Selected flag is
 * kept out of JSON by opt-in serialization. List sends the plan id and a service number as a query
 * string to ListAsync.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PiecesQty : MvxModel
    {
        [JsonProperty("idPiecesQty")]
        private string _idPiecesQty;
        public string IdPiecesQty
        {
            get { return _idPiecesQty; }
            set { SetProperty(ref _idPiecesQty, value); }
        }

        [JsonProperty("idLaundryClubPlan")]
        private string _idLaundryClubPlan;
        public string IdLaundryClubPlan
        {
            get { return _idLaundryClubPlan; }
            set { SetProperty(ref _idLaundryClubPlan, value); }
        }

        [JsonProperty("startQty")]
        private int _startQty;
        public int StartQty
        {
            get { return _startQty; }
            set { SetProperty(ref _startQty, value); }
        }

        [JsonProperty("endQty")]
        private int _endQty;
        public int EndQty
        {
            get { return _endQty; }
            set { SetProperty(ref _endQty, value); }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        /// <summary>
        /// A null plan id is interpolated as an empty string, so the default call sends
        /// "?idLaundryClubPlan=&amp;service=1". A non-null id goes into the query unescaped,
        /// exactly as given.
        /// </summary>
        public async Task<List<PiecesQty>> List(string idLaundryClubPlan = null, int service = 1)
        {
            return await ListAsync<List<PiecesQty>>($"?idLaundryClubPlan={idLaundryClubPlan}&service={service}");
        }
    }
}
