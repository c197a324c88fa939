using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Laundry.Core.Messages;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Price calculator: each category's plus, minus and info buttons publish the category's
    /// messages, handled here.
    /// </summary>
    public class CalculatorViewModel : MvxViewModel
    {
        private readonly MvxSubscriptionToken _plusToken;
        private readonly MvxSubscriptionToken _minusToken;
        private readonly MvxSubscriptionToken _infoToken;

        private List<Category> _categories;
        private decimal _totalPrice;
        private string _subcategoriesText;

        public CalculatorViewModel(IMvxMessenger messenger)
        {
            _plusToken = messenger.Subscribe<CategoryPlusMessage>(m => ChangeQuantity(m.Category, 1));
            _minusToken = messenger.Subscribe<CategoryMinusMessage>(m => ChangeQuantity(m.Category, -1));
            _infoToken = messenger.Subscribe<CategoryInfoMessage>(OnInfo);
            CloseCommand = new MvxCommand(() => Interaction.Raise(new ToastInteraction { Type = "Dismiss" }));
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public List<Category> Categories { get => _categories; set => SetProperty(ref _categories, value); }

        public decimal TotalPrice { get => _totalPrice; set { SetProperty(ref _totalPrice, value); RaisePropertyChanged(() => FormattedTotalPrice); } }

        /// <summary>
        /// Same format as the category prices shown beside it.
        /// </summary>
        public string FormattedTotalPrice => TotalPrice.ToString("n0", new CultureInfo("es-cl"));

        public string SubcategoriesText { get => _subcategoriesText; set => SetProperty(ref _subcategoriesText, value); }

        public IMvxCommand CloseCommand { get; }

        public override async Task Initialize() => Categories = await new Category().List();

        /// <summary>
        /// The messenger keeps subscribers alive, so a closed sheet stops listening here.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            _plusToken.Dispose();
            _minusToken.Dispose();
            _infoToken.Dispose();
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>
        /// Each category is priced at the last tier starting at or below its quantity (tiers come in
        /// order), so a quantity past the last range keeps the last tier's price.
        /// </summary>
        private void ChangeQuantity(Category category, int step)
        {
            category.CalculatorQty = System.Math.Max(0, category.CalculatorQty + step);
            decimal total = 0;
            foreach (var c in Categories)
            {
                CategoryPrice tier = null;
                foreach (var price in c.CategoryPrices)
                    if (price.RangeStart <= c.CalculatorQty)
                        tier = price;
                total += c.CalculatorQty * (tier?.Price ?? 0);
            }
            TotalPrice = total;
        }

        private void OnInfo(CategoryInfoMessage message)
        {
            var names = new List<string>();
            foreach (var subcategory in message.Category.Subcategories)
                names.Add(subcategory.Name);
            SubcategoriesText = string.Join("\n", names);
            Interaction.Raise(new ToastInteraction { Type = "PiecesInfo" });
        }
    }
}
