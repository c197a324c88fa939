using System.Collections.Generic;
using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The user's deliveries: how many each allows, how many are used and how many remain.
    /// </summary>
    public class DeliveryInfoViewModel : MvxViewModel
    {
        private List<Delivery> _deliveries;

        public List<Delivery> Deliveries { get => _deliveries; set => SetProperty(ref _deliveries, value); }

        public override async Task Initialize() => Deliveries = await new Delivery().List();
    }
}
