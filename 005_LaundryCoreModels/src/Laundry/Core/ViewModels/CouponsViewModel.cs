using System;
using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Coupon entry: the key typed by the user is looked up on the server.
    /// </summary>
    public class CouponsViewModel : MvxViewModel
    {
        private string _key;

        public CouponsViewModel()
        {
            NextCommand = new MvxAsyncCommand(Next);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public string Key { get => _key; set => SetProperty(ref _key, value); }

        public IMvxAsyncCommand NextCommand { get; }

        /// <summary>
        /// The lookup is built from hidden strings; when they are not available no coupon is found.
        /// </summary>
        private async Task Next()
        {
            Coupon coupon = null;
            try
            {
                coupon = await new Coupon { Key = Key }.Get(false);
            }
            catch (NotSupportedException)
            {
            }
            Interaction.Raise(new ToastInteraction { Type = coupon != null ? "CouponSuccess" : "CouponError" });
        }
    }
}
