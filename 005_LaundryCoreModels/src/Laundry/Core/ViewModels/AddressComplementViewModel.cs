using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Last address sheet: the complement, then the address is saved on the server and kept as the
    /// address session. The sheet dismisses itself on success.
    /// </summary>
    public class AddressComplementViewModel : MvxViewModel<Address>
    {
        private Address _address;
        private string _complement;

        public AddressComplementViewModel()
        {
            SaveCommand = new MvxAsyncCommand(Save);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public string Complement { get => _complement; set => SetProperty(ref _complement, value); }

        public IMvxAsyncCommand SaveCommand { get; }

        public override void Prepare(Address parameter)
        {
            _address = parameter;
            Complement = parameter.Complement;
        }

        /// <summary>
        /// An address with an id is updated, any other one added.
        /// </summary>
        private async Task Save()
        {
            _address.Complement = Complement;
            var isNew = string.IsNullOrEmpty(_address.IdAddress);
            var saved = isNew ? await _address.Add() : (await _address.Update() ? _address : null);
            if (saved != null)
            {
                saved.SetSession();
                Interaction.Raise(new ToastInteraction { Type = isNew ? "AddressAddSuccess" : "AddressUpdateSuccess" });
            }
            else
                Interaction.Raise(new ToastInteraction
                {
                    Type = _address.HttpStatus switch
                    {
                        RequestReturn.ConnectionError => "ConnectionError",
                        RequestReturn.Conflict => "AddressAddDataError",
                        _ => "AddressAddError"
                    }
                });
        }
    }
}
