using System.Collections.Generic;
using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The items of one order, as Item.List() returns them for it.
    /// </summary>
    public class OrderItemsViewModel : MvxViewModel<Order>
    {
        private Order _order;
        private List<Item> _items;

        public List<Item> Items { get => _items; set => SetProperty(ref _items, value); }

        public override void Prepare(Order parameter) => _order = parameter;

        public override async Task Initialize() => Items = (await new Item { IdOrder = _order.IdOrder }.List())?.Items;
    }
}
