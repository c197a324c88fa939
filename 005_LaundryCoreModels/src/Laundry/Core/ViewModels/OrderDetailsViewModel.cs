/*
 * Holds the Order given at navigation for display and offers one command that opens that order's
 * items. Order is read when the command runs, so the command passes whatever Prepare stored; run
 * before Prepare, it would pass null.
 */
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// One order's dates, times, address and status, as the Order model formats them.
    /// </summary>
    public class OrderDetailsViewModel : MvxViewModel<Order>
    {
        private readonly IMvxNavigationService _navigationService;

        public OrderDetailsViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            OrderItemsCommand = new MvxAsyncCommand(() => _navigationService.Navigate<OrderItemsViewModel, Order>(Order));
        }

        public Order Order { get; private set; }

        public IMvxAsyncCommand OrderItemsCommand { get; }

        public override void Prepare(Order parameter) => Order = parameter;
    }
}
