/*
 * Holds one laundry order as a bindable model whose fields are marked for JSON, and turns its
 * collect and delivery times into display strings. Stored properties write their backing field
 * through the base class's SetProperty. The two date setters also raise change events for the
 * computed strings that read them. BasketDate and BasketPeriodTime pick the collect or the
 * delivery side from Status. Add and Cancel serialize the whole order and pass it to the base
 * class's API helpers, and the two list methods build a query from a day, a month and a year.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Laundry.Core.Apis;
using Laundry.Core.Base;
using Laundry.Core.Models.Iugu;
using Laundry.Core.Resources;
using MvvmCross.Commands;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// With opt-in serialization Newtonsoft writes only members that carry JsonProperty, so the
    /// unmarked fields below never go to the API. Because the attributes sit on the backing fields,
    /// deserialization writes those fields directly. It skips the property setters and raises no
    /// change events.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Order : MvxModel
    {
        [JsonProperty("idOrder")]
        string idOrder;
        public string IdOrder
        {
            get => idOrder;
            set => SetProperty(ref idOrder, value);
        }

        [JsonProperty("idQRCode")]
        string idQRCode;
        public string IdQRCode
        {
            get => idQRCode;
            set => SetProperty(ref idQRCode, value);
        }

        [JsonProperty("idUser")]
        string idUser;
        public string IdUser
        {
            get => idUser;
            set => SetProperty(ref idUser, value);
        }

        [JsonProperty("collectIdAddress")]
        string collectIdAddress;
        public string CollectIdAddress
        {
            get => collectIdAddress;
            set => SetProperty(ref collectIdAddress, value);
        }

        [JsonProperty("deliveryIdAddress")]
        string deliveryIdAddress;
        public string DeliveryIdAddress
        {
            get => deliveryIdAddress;
            set => SetProperty(ref deliveryIdAddress, value);
        }

        [JsonProperty("idPiecesQty")]
        string idPiecesQty;
        public string IdPiecesQty
        {
            get => idPiecesQty;
            set => SetProperty(ref idPiecesQty, value);
        }

        [JsonProperty("piecesQuantity")]
        int piecesQuantity;
        public int PiecesQuantity
        {
            get => piecesQuantity;
            set => SetProperty(ref piecesQuantity, value);
        }

        /// <summary>
        /// The JSON name "collectIdPeriod" decides the wire format, not the field name
        /// idCollectPeriod, so renaming the field leaves the payload unchanged.
        /// </summary>
        [JsonProperty("collectIdPeriod")]
        int idCollectPeriod;
        public int CollectIdPeriod
        {
            get => idCollectPeriod;
            set => SetProperty(ref idCollectPeriod, value);
        }

        [JsonProperty("deliveryIdPeriod")]
        int deliveryIdPeriod;
        public int DeliveryIdPeriod
        {
            get => deliveryIdPeriod;
            set => SetProperty(ref deliveryIdPeriod, value);
        }

        [JsonProperty("idLaundryUnit")]
        string idLaundryUnit;
        public string IdLaundryUnit
        {
            get => idLaundryUnit;
            set => SetProperty(ref idLaundryUnit, value);
        }

        [JsonProperty("collectDateTime")]
        DateTime? collectDateTime;
        public DateTime? CollectDateTime
        {
            get => collectDateTime;
            // BasketDate, BasketPeriodTime and the collect summary strings have no storage and are
            // recomputed from this value, so bindings on them refresh only because of the extra
            // events raised here.
            set
            {
                SetProperty(ref collectDateTime, value);
                RaisePropertyChanged(nameof(BasketDate));
                RaisePropertyChanged(nameof(BasketPeriodTime));
                RaisePropertyChanged(nameof(OrderSummaryFormattedCollectDate));
                RaisePropertyChanged(nameof(OrderSummaryFormattedCollectTime));
            }
        }

        /// <summary>
        /// A Status above 1 shows the delivery date and anything else shows the collect date. For
        /// example, Status 2 returns OrderSummaryFormattedDeliveryDate, while Status 0 or 1 returns
        /// OrderSummaryFormattedCollectDate.
        /// </summary>
        public string BasketDate
        {
            get
            {
                if(Status > 1)
                {
                    return OrderSummaryFormattedDeliveryDate;
                }

                return OrderSummaryFormattedCollectDate;
            }
        }

        /// <summary>
        /// A CollectIdPeriod of 0 selects a clock range built from the stored date time. Any other
        /// value shows the period id itself as text, taken from the delivery or the collect side by
        /// the same Status &gt; 1 rule. For example, CollectIdPeriod 3 with Status 1 gives "3", and
        /// with Status 2 it gives DeliveryIdPeriod.
        /// </summary>
        public string BasketPeriodTime
        {
            get
            {
                if(CollectIdPeriod == 0)
                {
                    if (Status > 1)
                    {
                        return OrderSummaryFormattedDeliveryTime;
                    }

                    return OrderSummaryFormattedCollectTime;
                }

                if (Status > 1)
                {
                    return DeliveryIdPeriod.ToString();
                }

                return CollectIdPeriod.ToString();
            }
        }

        /// <summary>
        /// The pt-BR abbreviated day name can contain a dot, which the Replace call strips. Because
        /// ?. short-circuits the whole chain, a null CollectDateTime returns null and Replace is
        /// never called.
        /// </summary>
        public string OrderSummaryFormattedCollectDate => CollectDateTime?.ToString("ddd, dd MMMM", new CultureInfo("pt-BR")).Replace(".", string.Empty);

        /// <summary>
        /// Builds a thirty-minute window: a collect time of 14:00 gives "14:00", then the
        /// DeliveryDateToTime resource, then "14:30". With a null CollectDateTime both ends are
        /// empty and only the resource text remains.
        /// </summary>
        public string OrderSummaryFormattedCollectTime => $"{CollectDateTime?.ToString("HH:mm")}{AppResources.DeliveryDateToTime}{CollectDateTime?.AddMinutes(30).ToString("HH:mm")}";

        /// <summary>
        /// The formats without a CultureInfo use the thread's current culture, so their month and
        /// day names can differ from the pt-BR ones beside them.
        /// </summary>
        public string FormattedCollectTime => CollectDateTime?.ToString("HH:mm");

        public string FormattedCollectEndTime => CollectDateTime?.AddMinutes(30).ToString("HH:mm");

        public string FormattedCollectDateTime => CollectDateTime?.ToString("dd/MM HH:mm");

        public string FormattedCollectDate => CollectDateTime?.ToString("dddd, d", new CultureInfo("pt-BR"));

        public string FormattedHistoryCollectDate => CollectDateTime?.ToString("dd/MM/yy", new CultureInfo("pt-BR"));

        public string FormattedDay => CollectDateTime?.ToString("dd");

        /// <summary>
        /// ToUpper runs only when CollectDateTime has a value, because the null-conditional stops
        /// the chain before it.
        /// </summary>
        public string FormattedMonth => CollectDateTime?.ToString("MMM").ToUpper();

        public string FormattedDayAndMonth => CollectDateTime?.ToString("dd MMM", new CultureInfo("pt-BR"));

#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Serializes only the opt-in fields of this order and passes the JSON to the base class's
        /// AddAsync with the Orders endpoint, returning its bool result.
        /// </summary>
        public async Task<bool> Add()
        {
            var json = JsonConvert.SerializeObject(this);

            return await AddAsync(Constants.Apis.Orders, json);
        }

        public async Task<List<Order>> ListOpenedByUser(DateTime? maxDate)
#pragma warning restore IDE1006 // Naming Styles
        {
            // maxDate is nullable, but .Value throws InvalidOperationException when it is null, so
            // callers must always pass a date. Day, month and year fill format slots 0, 1 and 2 of
            // the OpenedByUser template.
            return await ListAsync<List<Order>>(string.Format(Constants.Apis.OpenedByUser, maxDate.Value.Day, maxDate.Value.Month, maxDate.Value.Year));
        }

        public async Task<List<Order>> ListOpenedPeriodByUser(DateTime? maxDate)
        {
            // Same contract as ListOpenedByUser, but the date parts fill the CancelPeriod
            // template.
            return await ListAsync<List<Order>>(string.Format(Constants.Apis.CancelPeriod, maxDate.Value.Day, maxDate.Value.Month, maxDate.Value.Year));
        }

        /// <summary>
        /// Sends the same serialized JSON as Add, but through UpdateAsync and the Cancel endpoint.
        /// </summary>
        public async Task<bool> Cancel()
        {
            var json = JsonConvert.SerializeObject(this);

            return await UpdateAsync(Constants.Apis.Cancel, json);
        }

        [JsonProperty("deliveryDateTime")]
        DateTime? deliveryDateTime;
        public DateTime? DeliveryDateTime
        {
            get => deliveryDateTime;
            set
            {
                // The delivery summary strings and the two formatted delivery properties are
                // recomputed from this value, so they are raised here along with the value itself.
                SetProperty(ref deliveryDateTime, value);
                RaisePropertyChanged(nameof(OrderSummaryFormattedDeliveryDate));
                RaisePropertyChanged(nameof(OrderSummaryFormattedDeliveryTime));
                RaisePropertyChanged(nameof(FormattedDeliveryDate));
                RaisePropertyChanged(nameof(FormattedDeliveryTime));
            }
        }

        /// <summary>
        /// Carries no JsonProperty, so it exists only on the client and is neither sent nor filled
        /// from a response.
        /// </summary>
        DateTime? deliveryDateTimeAux;
        public DateTime? DeliveryDateTimeAux
        {
            get => deliveryDateTimeAux;
            set => SetProperty(ref deliveryDateTimeAux, value);
        }

        /// <summary>
        /// Same pt-BR format and dot removal as the collect date, with the same null result when
        /// DeliveryDateTime is empty.
        /// </summary>
        public string OrderSummaryFormattedDeliveryDate => DeliveryDateTime?.ToString("ddd, dd MMMM", new CultureInfo("pt-BR")).Replace(".", string.Empty);

        public string FormattedDeliveryTime => DeliveryDateTime?.ToString("HH:mm");

        public string FormattedDeliveryEndTime => DeliveryDateTime?.AddMinutes(30).ToString("HH:mm");

        /// <summary>
        /// Same thirty-minute window as the collect time: 09:00 gives "09:00", then the separator,
        /// then "09:30".
        /// </summary>
        public string OrderSummaryFormattedDeliveryTime => $"{DeliveryDateTime?.ToString("HH:mm")}{AppResources.DeliveryDateToTime}{DeliveryDateTime?.AddMinutes(30).ToString("HH:mm")}";

        public string FormattedDeliveryDateTime => DeliveryDateTime?.ToString("dd/MM HH:mm");

        public string FormattedDeliveryDate => DeliveryDateTime?.ToString("dddd, d", new CultureInfo("pt-BR"));

        public string FormattedHistoryDeliveryDate => DeliveryDateTime?.ToString("dd/MM/yy", new CultureInfo("pt-BR"));

        [JsonProperty("takeOut")]
        bool takeOut;
        public bool TakeOut
        {
            get => takeOut;
            set => SetProperty(ref takeOut, value);
        }

        [JsonProperty("service")]
        int service;
        public int Service
        {
            get => service;
            set => SetProperty(ref service, value);
        }

        [JsonProperty("invoiceId")]
        string invoiceId;
        public string InvoiceId
        {
            get => invoiceId;
            set => SetProperty(ref invoiceId, value);
        }

        [JsonProperty("deliveryInvoiceId")]
        string deliveryInvoiceId;
        public string DeliveryInvoiceId
        {
            get => deliveryInvoiceId;
            set => SetProperty(ref deliveryInvoiceId, value);
        }

        [JsonProperty("scentedSoap")]
        bool scentedSoap;
        public bool ScentedSoap
        {
            get => scentedSoap;
            set => SetProperty(ref scentedSoap, value);
        }

        [JsonProperty("tShirtHanger")]
        bool tShirtHanger;
        public bool TShirtHanger
        {
            get => tShirtHanger;
            set => SetProperty(ref tShirtHanger, value);
        }

        [JsonProperty("poloHanger")]
        bool poloHanger;
        public bool PoloHanger
        {
            get => poloHanger;
            set => SetProperty(ref poloHanger, value);
        }

        [JsonProperty("shirtHanger")]
        bool shirtHanger;
        public bool ShirtHanger
        {
            get => shirtHanger;
            set => SetProperty(ref shirtHanger, value);
        }

        [JsonProperty("leaveInReception")]
        bool leaveInReception;
        public bool LeaveInReception
        {
            get => leaveInReception;
            set => SetProperty(ref leaveInReception, value);
        }

        [JsonProperty("serviceOrder")]
        string serviceOrder;
        public string ServiceOrder
        {
            get => serviceOrder;
            set => SetProperty(ref serviceOrder, value);
        }

        /// <summary>
        /// Only this string form of the signature is serialized, and SignatureStream below stays
        /// client side.
        /// </summary>
        [JsonProperty("signature")]
        string signature;
        public string Signature
        {
            get => signature;
            set => SetProperty(ref signature, value);
        }

        Stream signatureStream;
        public Stream SignatureStream
        {
            get => signatureStream;
            set => SetProperty(ref signatureStream, value);
        }

        /// <summary>
        /// BasketDate and BasketPeriodTime branch on this value, with anything above 1 switching
        /// them to the delivery side.
        /// </summary>
        [JsonProperty("status")]
        int status;
        public int Status
        {
            get => status;
            set => SetProperty(ref status, value);
        }

        [JsonProperty("timestamp")]
        DateTime? timestamp;
        public DateTime? Timestamp
        {
            get => timestamp;
            set => SetProperty(ref timestamp, value);
        }

        /// <summary>
        /// One nullable timestamp per status value from 1 to 8, each serialized under its own
        /// "statusNtimestamp" key.
        /// </summary>
        [JsonProperty("status1timestamp")]
        DateTime? status1Timestamp;
        public DateTime? Status1Timestamp
        {
            get => status1Timestamp;
            set => SetProperty(ref status1Timestamp, value);
        }

        [JsonProperty("status2timestamp")]
        DateTime? status2Timestamp;
        public DateTime? Status2Timestamp
        {
            get => status2Timestamp;
            set => SetProperty(ref status2Timestamp, value);
        }

        [JsonProperty("status3timestamp")]
        DateTime? status3Timestamp;
        public DateTime? Status3Timestamp
        {
            get => status3Timestamp;
            set => SetProperty(ref status3Timestamp, value);
        }

        [JsonProperty("status4timestamp")]
        DateTime? status4Timestamp;
        public DateTime? Status4Timestamp
        {
            get => status4Timestamp;
            set => SetProperty(ref status4Timestamp, value);
        }

        [JsonProperty("status5timestamp")]
        DateTime? status5Timestamp;
        public DateTime? Status5Timestamp
        {
            get => status5Timestamp;
            set => SetProperty(ref status5Timestamp, value);
        }

        [JsonProperty("status6timestamp")]
        DateTime? status6Timestamp;
        public DateTime? Status6Timestamp
        {
            get => status6Timestamp;
            set => SetProperty(ref status6Timestamp, value);
        }

        [JsonProperty("status7timestamp")]
        DateTime? status7Timestamp;
        public DateTime? Status7Timestamp
        {
            get => status7Timestamp;
            set => SetProperty(ref status7Timestamp, value);
        }


        [JsonProperty("status8timestamp")]
        DateTime? status8Timestamp;
        public DateTime? Status8Timestamp
        {
            get => status8Timestamp;
            set => SetProperty(ref status8Timestamp, value);
        }

        /// <summary>
        /// Both addresses start as empty instances, so a newly built order can be filled in without
        /// null checks. A payload that carries null for the key can still leave them null.
        /// </summary>
        [JsonProperty("collectAddress")]
        Address collectAddress = new Address();
        public Address CollectAddress
        {
            get => collectAddress;
            set => SetProperty(ref collectAddress, value);
        }

        [JsonProperty("deliveryAddress")]
        Address deliveryAddress = new Address();
        public Address DeliveryAddress
        {
            get => deliveryAddress;
            set => SetProperty(ref deliveryAddress, value);
        }

        /// <summary>
        /// Unlike the addresses, the periods have no initializer and stay null until set or
        /// deserialized.
        /// </summary>
        [JsonProperty("collectPeriod")]
        Period collectPeriod;
        public Period CollectPeriod
        {
            get => collectPeriod;
            set => SetProperty(ref collectPeriod, value);
        }

        [JsonProperty("deliveryPeriod")]
        Period deliveryPeriod;
        public Period DeliveryPeriod
        {
            get => deliveryPeriod;
            set => SetProperty(ref deliveryPeriod, value);
        }

        [JsonProperty("iuguCharge")]
        IuguPayment iuguCharge;
        public IuguPayment IuguCharge
        {
            get => iuguCharge;
            set => SetProperty(ref iuguCharge, value);
        }

        /// <summary>
        /// Starts as an empty list, so callers can add items before any server data arrives.
        /// </summary>
        [JsonProperty("items")]
        List<Item> items = new List<Item>();
        public List<Item> Items
        {
            get => items;
            set => SetProperty(ref items, value);
        }

        /// <summary>
        /// DeliveryQty, HasDelivery, MaxCollectDate and PiecesId assign their fields directly with
        /// no change event and are not serialized, so bindings do not see later changes to them.
        /// </summary>
        int deliveryQty;
        public int DeliveryQty
        {
            get => deliveryQty;
            set => deliveryQty = value;
        }

        bool hasDelivery;
        public bool HasDelivery
        {
            get => hasDelivery;
            set => hasDelivery = value;
        }

        DateTime? maxCollectDate;
        public DateTime? MaxCollectDate
        {
            get => maxCollectDate;
            set => maxCollectDate = value;
        }

        string piecesId;
        public string PiecesId
        {
            get => piecesId;
            set => piecesId = value;
        }

        /// <summary>
        /// Selected, FirstItem, LastItem and LastItemBall raise change events but have no
        /// JsonProperty, so they never reach the API.
        /// </summary>
        bool selected;
        public bool Selected
        {
            get => selected;
            set => SetProperty(ref selected, value);
        }

        bool firstItem;
        public bool FirstItem
        {
            get => firstItem;
            set => SetProperty(ref firstItem, value);
        }

        bool lastItem;
        public bool LastItem
        {
            get => lastItem;
            set => SetProperty(ref lastItem, value);
        }

        bool lastItemBall;
        public bool LastItemBall
        {
            get => lastItemBall;
            set => SetProperty(ref lastItemBall, value);
        }

        /// <summary>
        /// Deliveries is not serialized, while OrderHasPlanCredits below is sent and received under
        /// "orderHasPlanCredits".
        /// </summary>
        List<Delivery> deliveries;
        public List<Delivery> Deliveries
        {
            get => deliveries;
            set => SetProperty(ref deliveries, value);
        }

        [JsonProperty("orderHasPlanCredits")]
        List<OrderHasPlanCredit> orderHasPlanCredits;
        public List<OrderHasPlanCredit> OrderHasPlanCredits
        {
            get => orderHasPlanCredits;
            set => SetProperty(ref orderHasPlanCredits, value);
        }

        /// <summary>
        /// This list is client side only and separate from the serialized IdPiecesQty string and
        /// PiecesQuantity count.
        /// </summary>
        List<PiecesQty> piecesQty;
        public List<PiecesQty> PiecesQty
        {
            get => piecesQty;
            set => SetProperty(ref piecesQty, value);
        }
    }
}
