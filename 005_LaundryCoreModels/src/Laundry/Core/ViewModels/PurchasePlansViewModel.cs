using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Laundry.Core.Messages;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The credits plans on sale; tapping a plan buys it.
    /// </summary>
    public class PurchasePlansViewModel : MvxViewModel
    {
        private readonly MvxSubscriptionToken _infoToken;

        private List<CreditsPlan> _plans;
        private string _subcategoriesText;

        public PurchasePlansViewModel(IMvxMessenger messenger)
        {
            _infoToken = messenger.Subscribe<CategoryInfoMessage>(OnInfo);
            BuyCommand = new MvxAsyncCommand<CreditsPlan>(Buy);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public List<CreditsPlan> Plans { get => _plans; set => SetProperty(ref _plans, value); }

        public string SubcategoriesText { get => _subcategoriesText; set => SetProperty(ref _subcategoriesText, value); }

        public IMvxAsyncCommand<CreditsPlan> BuyCommand { get; }

        /// <summary>
        /// The plans request is built from hidden strings; when they are not available the sheet
        /// stays empty.
        /// </summary>
        public override async Task Initialize()
        {
            try
            {
                Plans = await new CreditsPlan().List();
            }
            catch (NotSupportedException)
            {
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _infoToken.Dispose();
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// The server prices the purchase from the plan; billing decides whether it is paid.
        /// </summary>
        private async Task Buy(CreditsPlan plan) => await new Purchase { IdCreditsPlan = plan.IdCreditsPlan, IdLaundryUnit = plan.IdLaundryUnit }.Add();

        private void OnInfo(CategoryInfoMessage message)
        {
            var names = new List<string>();
            foreach (var subcategory in message.Category.Subcategories)
                names.Add(subcategory.Name);
            SubcategoriesText = string.Join("\n", names);
            Interaction.Raise(new ToastInteraction { Type = "SubcategoriesInfo" });
        }
    }
}
