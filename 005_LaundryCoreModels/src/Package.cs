/*
 * Holds one package record as a bindable model: private fields carry the JSON names, and each
 * public property writes through SetProperty. Only the attributed fields are serialized, so the
 * same JSON shape is used both for the server calls in Add and Get and for the copy kept in
 * SecureStorage. The session methods all use one key, nameof(Package), so at most one package is
 * stored at a time: SetSession writes it, GetSession and GetSessionAsync read it back, and
 * ClearSession removes it.
 */
using MvvmCross.ViewModels;
using Laundry.Core.Models.Iugu;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// OptIn makes Json.NET ignore the public properties and use only the private fields marked
    /// JsonProperty, so a new property whose field is not marked reaches neither the server nor
    /// storage.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Package : MvxModel
    {
        [JsonProperty("idPaymentMethod")]
        private int idPaymentMethod;

        [JsonProperty("invoiceId")]
        private string invoiceId;

        [JsonProperty("startDate")]
        private DateTime? startDate;

        [JsonProperty("endDate")]
        private DateTime? endDate;

        [JsonProperty("status")]
        private int status;

        /// <summary>
        /// A fresh Package starts with an empty plan rather than null, though a null in incoming
        /// JSON can still replace it.
        /// </summary>
        [JsonProperty("packagePlan")]
        private PackagePlan packagePlan = new PackagePlan();

        [JsonProperty("quantity")]
        private int quantity;

        [JsonProperty("pixCode")]
        private string pixCode;

        [JsonProperty("itemsCategory")]
        private List<Category> itemsCategory;

        [JsonProperty("iuguCharge")]
        private IuguPayment iuguCharge;

        [JsonProperty("iuguInvoice")]
        private IuguInvoice iuguInvoice;

        public int IdPaymentMethod
        {
            get => idPaymentMethod;
            set => SetProperty(ref idPaymentMethod, value);
        }

        public string InvoiceId
        {
            get => invoiceId;
            set => SetProperty(ref invoiceId, value);
        }

        public DateTime? StartDate
        {
            get => startDate;
            set
            {
                SetProperty(ref startDate, value);
                // FormattedStartDate has no field of its own, so without this notice a bound view
                // would keep showing the old text.
                RaisePropertyChanged(nameof(FormattedStartDate));
            }
        }

        /// <summary>
        /// Day/month/four-digit year; a null StartDate yields null, not an empty string.
        /// </summary>
        public string FormattedStartDate => StartDate?.ToString("dd/MM/yyyy");

        public DateTime? EndDate
        {
            get => endDate;
            set
            {
                SetProperty(ref endDate, value);
                RaisePropertyChanged(nameof(FormattedEndDate));
            }
        }

        public string FormattedEndDate => EndDate?.ToString("dd/MM/yyyy");

        public int Status
        {
            get => status;
            set => SetProperty(ref status, value);
        }

        public PackagePlan PackagePlan
        {
            get => packagePlan;
            set => SetProperty(ref packagePlan, value);
        }

        public int Quantity
        {
            get => quantity;
            set => SetProperty(ref quantity, value);
        }

        public string PixCode
        {
            get => pixCode;
            set => SetProperty(ref pixCode, value);
        }

        public List<Category> ItemsCategory
        {
            get => itemsCategory;
            set => SetProperty(ref itemsCategory, value);
        }

        public IuguPayment IuguCharge
        {
            get => iuguCharge;
            set => SetProperty(ref iuguCharge, value);
        }

        public IuguInvoice IuguInvoice
        {
            get => iuguInvoice;
            set => SetProperty(ref iuguInvoice, value);
        }

        public Package()
        {

        }

        /// <summary>
        /// Being async void, this returns at its first await with no task, so a caller cannot wait
        /// for the write or observe its exception.
        /// </summary>
        public async void SetSession()
        {
            await SecureStorage.SetAsync(nameof(Package), JsonConvert.SerializeObject(this));
        }

        public static Package GetSession()
        {
            // Blocks on the async read through Result; GetSessionAsync is the awaitable form. A
            // missing or empty entry gives null.
            var package = SecureStorage.GetAsync(nameof(Package)).Result;

            return !string.IsNullOrEmpty(package) ? JsonConvert.DeserializeObject<Package>(package) : null;
        }

        public static async Task<Package> GetSessionAsync()
        {
            var package = await SecureStorage.GetAsync(nameof(Package));

            return !string.IsNullOrEmpty(package) ? JsonConvert.DeserializeObject<Package>(package) : null;
        }

        public static void ClearSession()
        {
            SecureStorage.Remove(nameof(Package));
        }

        public async Task<Package> Add()
        {
            // Posts to the same Package route that Get reads.
            var serializedPackage = JsonConvert.SerializeObject(this);

            return await AddAsync<Package>("laundry/Package", serializedPackage);
        }

        public async Task<Package> Get()
        {
            return await GetAsync<Package>("laundry/Package");
        }
    }
}
