/*
 * Models a time slot with an id and start and end times stored as strings, plus a Selected flag
 * that has no JSON mapping. Setting either time also raises a change for its formatted
 * counterpart, so views bound to the five-character display form refresh. List reads the stored
 * user token and builds one of two query strings for ListAsync, depending on whether a collection
 * date is given.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    public class Period : MvxModel
    {
        [JsonProperty("idPeriod")]
        private int _idPeriod;
        public int IdPeriod
        {
            get { return _idPeriod; }
            set { SetProperty(ref _idPeriod, value); }
        }

        [JsonProperty("startHour")]
        private string _startHour;
        public string StartHour
        {
            get { return _startHour; }
            set
            {
                SetProperty(ref _startHour, value);
                // FormattedStartHour has no setter of its own, so this raise is the only way its
                // bindings learn that the derived value changed.
                RaisePropertyChanged("FormattedStartHour");
            }
        }

        public string FormattedStartHour
        {
            // Keeps the first five characters, so "08:30:00" becomes "08:30". A null StartHour
            // yields null, and a non-null value shorter than five characters throws
            // ArgumentOutOfRangeException.
            get { return StartHour?.Substring(0, 5); }
        }

        [JsonProperty("endHour")]
        private string _endHour;
        public string EndHour
        {
            get { return _endHour; }
            set
            {
                SetProperty(ref _endHour, value);
                RaisePropertyChanged("FormattedEndHour");
            }
        }

        public string FormattedEndHour
        {
            // Follows the same five-character rule as FormattedStartHour, refreshed by the raise
            // in the EndHour setter.
            get { return EndHour?.Substring(0, 5); }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        public async Task<List<Period>> List(
            string idPiecesQty,
            int piecesQty,
            int service,
            DateTime selectedDate,
            DateTime? collectDate,
            int collectIdPeriod
            )
        {
            // SecureStorage returns null when no token is stored, and the null is then
            // interpolated as an empty userToken value.
            string userToken = await SecureStorage.GetAsync(Laundry.Core.Utils.Utils.UserTokenKey);

            // Without a collect date, only the selected day is sent and collectIdPeriod is
            // ignored. With one, the collect day, month, year and period id come before the
            // selected day. Date parts are not zero-padded, so day 5 of month 3 yields
            // day=5&month=3.
            if (collectDate == null)
            {
                return await ListAsync<List<Period>>($"?userToken={userToken}" +
                    $"&idPiecesQty={idPiecesQty}" +
                    $"&piecesQty={piecesQty}" +
                    $"&service={service}" +
                    $"&day={selectedDate.Day}" +
                    $"&month={selectedDate.Month}" +
                    $"&year={selectedDate.Year}");
            }

            return await ListAsync<List<Period>>($"?userToken={userToken}" +
                $"&idPiecesQty={idPiecesQty}" +
                $"&piecesQty={piecesQty}" +
                $"&service={service}" +
                $"&collectDay={collectDate.Value.Day}" +
                $"&collectMonth={collectDate.Value.Month}" +
                $"&collectYear={collectDate.Value.Year}" +
                $"&idCollectPeriod={collectIdPeriod}" +
                $"&day={selectedDate.Day}" +
                $"&month={selectedDate.Month}" +
                $"&year={selectedDate.Year}");
        }
    }
}
