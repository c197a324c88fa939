/*
 * Represents a customer's plan subscription and makes three calls for it through the inherited
 * request helpers. Add serializes the object and posts it to the subscription route followed by
 * the client id kept in device secure storage. Get reads the subscription back by Id and
 * CustomerId, and Suspend sends the serialized object as an update whose path carries Id and an
 * upgrade flag. Get and Suspend need Id set first, since both build their paths from it.
 */
using Laundry.Core.Utils;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models.Iugu
{
    public class IuguSubscription : MvxModel
    {
		private string _id;
		private string _planIdentifier;
		private string _customerId;
		private DateTime? _expired;
		private bool _onlyOnChargeSuccess;
		private bool _ignoreDueEmail;
		private string _payableWith;
		private bool _creditsBased;
		private LaundryClub _laundryClub;

		[JsonProperty("id")]
		public string Id
		{
			get => _id;
			set => _id = value;
		}

		[JsonProperty("plan_identifier")]
		public string PlanIdentifier
		{
			get => _planIdentifier;
			set => _planIdentifier = value;
		}

		[JsonProperty("customer_id")]
		public string CustomerId
		{
			get => _customerId;
			set => _customerId = value;
		}

		[JsonProperty("expires_at")]
		public DateTime? ExpiresAt
		{
			get => _expired;
			set => _expired = value;
		}

		[JsonProperty("only_on_charge_success")]
		public bool OnlyOnChargeSuccess
		{
			get => _onlyOnChargeSuccess;
			set => _onlyOnChargeSuccess = value;
		}

		[JsonProperty("ignore_due_email")]
		public bool IgnoreDueEmail
		{
			get => _ignoreDueEmail;
			set => _ignoreDueEmail = value;
		}

		[JsonProperty("payable_with")]
		public string PayableWith
		{
			get => _payableWith;
			set => _payableWith = value;
		}

		[JsonProperty("credits_based")]
		public bool CreditsBased
		{
			get => _creditsBased;
			set => _creditsBased = value;
		}

		[JsonProperty("laundryClub")]
		public LaundryClub LaundryClub
		{
			get => _laundryClub;
			set => _laundryClub = value;
		}

		public async Task<SubscriptionResponse> Add()
		{
			// The client id comes from Xamarin.Essentials secure storage under "securedClientId",
			// so it must have been saved there before Add runs.
			var secureIdSecureStorage = await SecureStorage.GetAsync("securedClientId");

			var iuguSubscriptionData = JsonConvert.SerializeObject(this);
			// The id is appended as the last path segment, for example the subscription route plus
			// "/abc" when the stored id is "abc".
			var iuguSubscriptionResponse = await AddAsync<SubscriptionResponse>($"{QueryHelper.iugu_subscription}/{secureIdSecureStorage}", iuguSubscriptionData);
			return iuguSubscriptionResponse;
		}

		public async Task<SubscriptionResponse> Get()
		{
			// For Id "s1" and CustomerId "c9", the path is the subscription route plus
			// "/s1/customerSubscription?customerId=c9".
			var iuguSubscription = await GetAsync<SubscriptionResponse>($"{QueryHelper.iugu_subscription}/{this.Id}/customerSubscription?customerId={this.CustomerId}");
			return iuguSubscription;
		}		

		public async Task<bool> Suspend(bool upgrade)
        {
			// Convert.ToInt32 turns the flag into 1 or 0, so Id "s1" with upgrade true gives the
			// path "s1/1/suspension".
			var upgradeValue = Convert.ToInt32(upgrade);
			var iuguSuspensionData = JsonConvert.SerializeObject(this);
			// Unlike Add and Get, this path has no QueryHelper route in front of it and starts
			// directly with the Id.
			var iuguSuspensionResponse = await UpdateAsync($"{this.Id}/{upgradeValue}/suspension", iuguSuspensionData);
			return iuguSuspensionResponse;
		}
	}
}
