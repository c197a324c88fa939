/*
 * Receives the reply to a payment request: a success flag, a message, an invoice id, invoice URL
 * and PDF links, an identification of any JSON shape and the "LR" value.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Laundry.Core.Models.Iugu
{
    public class IuguPaymentResponse : MvxModel
    {
		private string _message;
		/// <summary>
		/// The attribute sits on the private field, so Newtonsoft fills _success from "success"
		/// directly, without calling the Success setter.
		/// </summary>
		[JsonProperty("success")]
		private bool _success;
		private string _url;
		private string _pdf;
		/// <summary>
		/// Typed as object so that any JSON shape is accepted; Newtonsoft stores objects and arrays
		/// here as JToken values.
		/// </summary>
		private object _identification;
		private string _invoiceId;
		private string _lr;

		[JsonProperty("message")]
		public string Message
		{
			get => _message;
			set => _message = value;
		}

		public bool Success
		{
			get => _success;
			// Only this setter goes through the base SetProperty; the other properties assign
			// their fields directly.
			set => SetProperty(ref _success, value);
		}

		[JsonProperty("url")]
		public string Url
		{
			get => _url;
			set => _url = value;
		}

		[JsonProperty("pdf")]
		public string Pdf
		{
			get => _pdf;
			set => _pdf = value;
		}

		[JsonProperty("identification")]
		public object Identification
		{
			get => _identification;
			set => _identification = value;
		}

		[JsonProperty("invoice_id")]
		public string InvoiceId
		{
			get => _invoiceId;
			set => _invoiceId = value;
		}
		
		[JsonProperty("LR")]
		public string Lr
		{
			get => _lr;
			set => _lr = value;
		}
	}
}
