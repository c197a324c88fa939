/*
 * Data model pairing a text id with its string, mapped to JSON as "idText" and "text"; TextString
 * exposes the "text" field.
 */
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Text : MvxModel
    {
        [JsonProperty("idText")]
        private string idText;
        [JsonProperty("text")]
        private string text;

        public string IdText { get => idText; set => SetProperty(ref idText, value); }
        public string TextString { get => text; set => SetProperty(ref text, value); }

        public Text()
        {
        }
    }
}
