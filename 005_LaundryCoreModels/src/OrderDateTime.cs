/*
 * Models one pickup or delivery slot for binding and fetches lists of such slots from the service.
 * The three list methods share one flow: read the session token from SecureStorage, fill a service
 * URL template with the order details (booleans sent as 1 or 0), call ListAsync, and wrap each
 * returned value in a new OrderDateTime. Only DateTime is set on the new items, so Enabled and
 * Selected start false. ListTimes also reads this instance's own DateTime as the day to query, so
 * the caller must set it first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Laundry.Core.Common;
using Laundry.Core.Services;

namespace Laundry.Core.Models
{
    public class OrderDateTime : MvxModel
    {
        DateTime dateTime;
        bool enabled;
        bool selected;

        /// <summary>
        /// Slot start. The three formatted strings below are derived from it, so change
        /// notifications are raised for them too, letting bound views refresh when only DateTime is
        /// assigned.
        /// </summary>
        public DateTime DateTime
        {
            get => dateTime;
            set
            {
                SetProperty(ref dateTime, value);
                RaisePropertyChanged(() => FormattedHourMinute);
                RaisePropertyChanged(() => FormattedHourMinuteEnd);
                RaisePropertyChanged(() => FormattedDay);
            }
        }

        public string FormattedHourMinute
        {
            // 12-hour clock with an AM/PM designator taken from the current culture.
            get => DateTime.ToString("hh:mm tt");
        }

        public string FormattedHourMinuteEnd
        {
            // Slots are shown as half-hour ranges: a start of 09:45 AM displays an end of 10:15
            // AM.
            get => DateTime.AddMinutes(30).ToString("hh:mm tt");
        }

        public string FormattedDay
        {
            // Short weekday plus month/day/year; the '/' is replaced by the current culture's date
            // separator.
            get => DateTime.ToString("ddd M/d/yyyy");
        }

        public bool Enabled
        {
            get => enabled;
            set => SetProperty(ref enabled, value);
        }

        public bool Selected
        {
            get => selected;
            set => SetProperty(ref selected, value);
        }

        /// <summary>
        /// maxDate must have a value, because .Value is read directly to supply its day, month and
        /// year.
        /// </summary>
        public async Task<List<OrderDateTime>> ListCollectDates(bool takeOut, string idPiecesQty, int piecesQty, int service, DateTime? maxDate, bool period)
        {
            var token = await SecureStorage.GetAsync(Constants.Session.TokenName);

            var dateListStr = await this.ListAsync<List<string>>(string.Format(Constants.Service.CollectDate, token, (takeOut ? 1 : 0), idPiecesQty, piecesQty, service, maxDate.Value.Day
                , maxDate.Value.Month, maxDate.Value.Year, (period ? 1 : 0)));

            var list = new List<OrderDateTime>();
            if (dateListStr != null)
            {
                // Each string is expected as year-month-day joined by '-'. Fewer than three parts,
                // or a non-numeric part, makes the conversion or the DateTime constructor throw.
                foreach (var date in dateListStr)
                {
                    var split = date.Split('-');
                    list.Add(new OrderDateTime()
                    {
                        DateTime = new DateTime(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]), Convert.ToInt32(split[2]))
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Like ListCollectDates, but sends the chosen collect day and no period flag. collectDate
        /// must have a value.
        /// </summary>
        public async Task<List<OrderDateTime>> ListDeliveryDates(bool takeOut, string idPiecesQty, int piecesQty, int service, DateTime? collectDate)
        {
            var token = await SecureStorage.GetAsync(Constants.Session.TokenName);

            var dateListStr = await this.ListAsync<List<string>>(string.Format(Constants.Service.DeliveryDate, token, (takeOut ? 1 : 0), idPiecesQty, piecesQty, service, collectDate.Value.Day
                , collectDate.Value.Month, collectDate.Value.Year));

            var list = new List<OrderDateTime>();
            if (dateListStr != null)
            {
                foreach (var date in dateListStr)
                {
                    var split = date.Split('-');
                    list.Add(new OrderDateTime()
                    {
                        DateTime = new DateTime(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]), Convert.ToInt32(split[2]))
                    });
                }
            }
            return list;
        }

        public async Task<List<OrderDateTime>> ListTimes(bool takeOut, string idPiecesQty, int piecesQty, int service, DateTime? collectDate)
        {
            var token = await SecureStorage.GetAsync(Constants.Session.TokenName);

            List<DateTime> dateList;
            // Without a collect date, only this instance's day is sent. With one, the collect day,
            // hour and minute are sent as well, so the times offered can be fixed relative to the
            // pickup.
            if (!collectDate.HasValue)
                dateList = await this.ListAsync<List<DateTime>>(string.Format(Constants.Service.DeliveryTime, token, (takeOut ? 1 : 0), idPiecesQty, piecesQty, service, DateTime.Day
                , DateTime.Month, DateTime.Year));
            else
                dateList = await this.ListAsync<List<DateTime>>(string.Format(Constants.Service.DeliveryTimeWithCollect, token, (takeOut ? 1 : 0), idPiecesQty, piecesQty, service, collectDate.Value.Day
                , collectDate.Value.Month, collectDate.Value.Year, collectDate.Value.Hour, collectDate.Value.Minute, DateTime.Day
                , DateTime.Month, DateTime.Year));

            var list = new List<OrderDateTime>();
            // The service returns DateTime values directly, so no string parsing is needed. A null
            // response still gives an empty list.
            if (dateList != null)
            {
                foreach (var date in dateList)
                {
                    list.Add(new OrderDateTime()
                    {
                        DateTime = date
                    });
                }
            }
            return list;
        }
    }
}
