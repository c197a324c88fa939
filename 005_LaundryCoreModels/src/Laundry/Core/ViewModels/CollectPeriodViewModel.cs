/*
 * Drives the collection-scheduling screen: Initialize builds an order from stored preferences and
 * loads the offered dates, choosing a date loads that date's periods, and Confirm checks for an
 * order already opened for the date and then either creates the order at once or asks the user
 * first. Dates and periods are lists of selectable wrappers whose Selected flags hold the choice,
 * and every reload replaces a list with fresh, unselected items. AddOrder sets the collection
 * date, period and address, posts the order and, on success, swaps this screen for the
 * order-created one. _order is built once in Initialize and reused by every later call.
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
    /// Schedules a collection: a date, then one of its periods, then the order is created with the
    /// stored preferences and address.
    /// </summary>
    public class CollectPeriodViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        private Order _order;
        /// <summary>
        /// Starts empty instead of null so that SelectedDate and Refresh can search it before the
        /// first load.
        /// </summary>
        private List<CollectPeriodItem<OrderDateTime>> _dates = new List<CollectPeriodItem<OrderDateTime>>();
        private List<CollectPeriodItem<Period>> _periods = new List<CollectPeriodItem<Period>>();
        private bool _isRefreshing;

        public CollectPeriodViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            SelectDateCommand = new MvxAsyncCommand<CollectPeriodItem<OrderDateTime>>(SelectDate);
            // Marks only the tapped period as selected; an item that is not in the list clears
            // every selection.
            SelectPeriodCommand = new MvxCommand<CollectPeriodItem<Period>>(period => Periods.ForEach(p => p.Selected = p == period));
            RefreshCommand = new MvxAsyncCommand(Refresh);
            ConfirmCommand = new MvxAsyncCommand(Confirm);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();
        public MvxInteraction<ConfirmationInteraction> ConfirmationInteraction { get; } = new MvxInteraction<ConfirmationInteraction>();

        public List<CollectPeriodItem<OrderDateTime>> Dates { get => _dates; set => SetProperty(ref _dates, value); }
        public List<CollectPeriodItem<Period>> Periods { get => _periods; set => SetProperty(ref _periods, value); }
        public bool IsRefreshing { get => _isRefreshing; set => SetProperty(ref _isRefreshing, value); }
        /// <summary>
        /// Plain property without change notification; Confirm sets it before raising
        /// ConfirmationInteraction so the handler can read the finished text.
        /// </summary>
        public string MessagePreviousOrder { get; private set; }

        public IMvxAsyncCommand<CollectPeriodItem<OrderDateTime>> SelectDateCommand { get; }
        public IMvxCommand SelectPeriodCommand { get; }
        public IMvxAsyncCommand RefreshCommand { get; }
        public IMvxAsyncCommand ConfirmCommand { get; }

        /// <summary>
        /// Finds the first date flagged Selected, or null when none is.
        /// </summary>
        private CollectPeriodItem<OrderDateTime> SelectedDate => Dates.Find(d => d.Selected);
        private CollectPeriodItem<Period> SelectedPeriod => Periods.Find(p => p.Selected);

        /// <summary>
        /// The new order carries the stored preferences; its take-out, pieces and service (the
        /// order's defaults) are what the dates and periods are asked for.
        /// </summary>
        public override async Task Initialize()
        {
            // With no stored preferences, a new OrderPreferences supplies the defaults.
            var preferences = await OrderPreferences.GetSessionAsync() ?? new OrderPreferences();
            _order = new Order
            {
                ScentedSoap = preferences.ScentedSoap,
                TShirtHanger = preferences.TShirtHanger,
                PoloHanger = preferences.PoloHanger,
                ShirtHanger = preferences.ShirtHanger,
                LeaveInReception = preferences.LeaveInReception
            };
            await LoadDates();
        }

        private async Task LoadDates()
        {
            // Dates are requested from today, using the take-out, pieces and service values of the
            // new order.
            var dates = await new OrderDateTime().ListCollectDates(_order.TakeOut, _order.IdPiecesQty, _order.PiecesQuantity, _order.Service, DateTime.Today, true);
            var items = new List<CollectPeriodItem<OrderDateTime>>();
            foreach (var date in dates)
                items.Add(new CollectPeriodItem<OrderDateTime>(date));
            // The list is replaced with new items, so any earlier selection is lost; Refresh puts
            // it back.
            Dates = items;
        }

        private async Task LoadPeriods()
        {
            // With no date chosen, the period list is emptied instead of being requested.
            var periods = SelectedDate == null ? null
                : await new Period().List(_order.IdPiecesQty, _order.PiecesQuantity, _order.Service, SelectedDate.Model.DateTime, null, 0);
            var items = new List<CollectPeriodItem<Period>>();
            foreach (var period in periods ?? new List<Period>())
                items.Add(new CollectPeriodItem<Period>(period));
            Periods = items;
        }

        private async Task SelectDate(CollectPeriodItem<OrderDateTime> date)
        {
            // After a date is chosen, the periods are reloaded, which also drops the previously
            // chosen period.
            Dates.ForEach(d => d.Selected = d == date);
            await LoadPeriods();
        }

        /// <summary>
        /// Reloads both lists; the chosen date stays chosen while it is still offered.
        /// </summary>
        private async Task Refresh()
        {
            IsRefreshing = true;
            // The chosen date is remembered before LoadDates, because the reload creates
            // unselected items; a date is chosen again only when its DateTime equals the
            // remembered value, and otherwise the period list ends up empty.
            var date = SelectedDate?.Model.DateTime;
            await LoadDates();
            Dates.ForEach(d => d.Selected = d.Model.DateTime == date);
            await LoadPeriods();
            IsRefreshing = false;
            Interaction.Raise(new ToastInteraction { Type = "RefreshList" });
        }

        /// <summary>
        /// An order not collected yet by the chosen date may take this one along: the user chooses
        /// its collection or the chosen one.
        /// </summary>
        private async Task Confirm()
        {
            var date = SelectedDate?.Model.DateTime;
            var period = SelectedPeriod?.Model.IdPeriod;
            // Both a date and a period must be chosen; otherwise nothing is requested.
            if (date == null || period == null)
            {
                Interaction.Raise(new ToastInteraction { Type = "DateNotSelected" });
                return;
            }

            var opened = await new Order().ListOpenedPeriodByUser(date);
            // Only the first opened order returned for the date is offered for merging; a null or
            // empty result creates the order directly.
            var previous = opened?.Count > 0 ? opened[0] : null;
            if (previous == null)
            {
                await AddOrder(date, period.Value);
                return;
            }

            // Built before ConfirmationInteraction is raised so the view can show it with the
            // question; missing period hours show as blanks.
            MessagePreviousOrder = $"Você já tem uma coleta agendada para {previous.OrderSummaryFormattedCollectDate}, " +
                $"das {previous.CollectPeriod?.FormattedStartHour} às {previous.CollectPeriod?.FormattedEndHour}. Quer juntar este pedido a ela?";
            ConfirmationInteraction.Raise(new ConfirmationInteraction
            {
                Question = "PreviousOrder",
                YesNoCallback = async yes => await (yes ? AddOrder(previous.CollectDateTime, previous.CollectIdPeriod) : AddOrder(date, period.Value))
            });
        }

        private async Task AddOrder(DateTime? collectDate, int collectIdPeriod)
        {
            // The stored address is preferred; otherwise the first listed address is used, and
            // with none at all the order is sent with null address ids.
            var address = await Address.GetSessionAsync();
            if (address == null)
            {
                var addresses = await new Address().List();
                address = addresses?.Count > 0 ? addresses[0] : null;
            }
            _order.CollectDateTime = collectDate;
            _order.CollectIdPeriod = collectIdPeriod;
            // Collection and delivery always share the same address.
            _order.CollectIdAddress = _order.DeliveryIdAddress = address?.IdAddress;
            // When Add returns false, the screen stays open and no toast is raised.
            if (await _order.Add())
            {
                // This screen is closed before the order-created screen opens, so it is not left
                // underneath it.
                await _navigationService.Close(this);
                await _navigationService.Navigate<OrderCreatedViewModel>();
            }
        }
    }
}
