/*
 * Home screen state: Initialize loads the user's open orders, and the screen offers one navigation
 * command per screen, each built by Open, plus one that opens a tapped order's details. LoadOrders
 * is public so the view can call it again; each call replaces the Orders list as a whole, which
 * raises a property change.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Home: the user's open orders and one button per sheet.
    /// </summary>
    public class MainViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        private List<Order> _orders;

        public MainViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            // The tapped Order is passed on as the navigation parameter that OrderDetailsViewModel
            // receives in Prepare.
            OpenOrderCommand = new MvxAsyncCommand<Order>(order => _navigationService.Navigate<OrderDetailsViewModel, Order>(order));
            CollectPeriodCommand = Open<CollectPeriodViewModel>();
            CalculatorCommand = Open<CalculatorViewModel>();
            PurchasePlansCommand = Open<PurchasePlansViewModel>();
            CouponsCommand = Open<CouponsViewModel>();
            AddressPostalCodeCommand = Open<AddressPostalCodeViewModel>();
            AddCreditCardCommand = Open<AddCreditCardViewModel>();
            DeliveryInfoCommand = Open<DeliveryInfoViewModel>();
            FaqCommand = Open<FaqViewModel>();
        }

        public List<Order> Orders { get => _orders; set => SetProperty(ref _orders, value); }

        public IMvxAsyncCommand<Order> OpenOrderCommand { get; }
        public IMvxAsyncCommand CollectPeriodCommand { get; }
        public IMvxAsyncCommand CalculatorCommand { get; }
        public IMvxAsyncCommand PurchasePlansCommand { get; }
        public IMvxAsyncCommand CouponsCommand { get; }
        public IMvxAsyncCommand AddressPostalCodeCommand { get; }
        public IMvxAsyncCommand AddCreditCardCommand { get; }
        public IMvxAsyncCommand DeliveryInfoCommand { get; }
        public IMvxAsyncCommand FaqCommand { get; }

        /// <summary>
        /// Navigation waits for the first order load to finish, because Initialize returns the
        /// LoadOrders task.
        /// </summary>
        public override Task Initialize() => LoadOrders();

        /// <summary>
        /// Every open order, whatever its collection date; loaded again when the user comes back home.
        /// </summary>
        public async Task LoadOrders() => Orders = await new Order().ListOpenedByUser(DateTime.MaxValue);

        /// <summary>
        /// Builds a command that opens TViewModel without a parameter; the constraint limits
        /// TViewModel to view model types. Each call creates a new command, and the constructor
        /// calls it once for each screen.
        /// </summary>
        private IMvxAsyncCommand Open<TViewModel>() where TViewModel : IMvxViewModel => new MvxAsyncCommand(() => _navigationService.Navigate<TViewModel>());
    }
}
