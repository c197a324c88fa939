/*
 * Maps the link between an order and a plan credit, with the quantity used. Only the three
 * attributed fields are serialized, under their camel-case JSON names. The properties read and
 * write those same fields.
 */
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class OrderHasPlanCredit : MvxModel
    {
        [JsonProperty("idOrder")]
        string idOrder;
        [JsonProperty("idPlanCredit")]
        string idPlanCredit;
        [JsonProperty("quantity")]
        int quantity;

        public string IdOrder
        {
            get => idOrder;
            set => SetProperty(ref idOrder, value);
        }

        public string IdPlanCredit
        {
            get => idPlanCredit;
            set => SetProperty(ref idPlanCredit, value);
        }

        public int Quantity
        {
            get => quantity;
            set => SetProperty(ref quantity, value);
        }
    }
}
