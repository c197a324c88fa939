using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// A date or period row of the collect-period sheet: the model, whether it is the chosen one
    /// and the values the row's custom bindings show for that. The core can't reach the app's
    /// resources, so the colour is an ARGB value (secondary from colors.xml when chosen, else white)
    /// and the background a framework colour resource (android.R.color), the same on every device.
    /// </summary>
    public class CollectPeriodItem<TModel> : MvxNotifyPropertyChanged
    {
        private const int FrameworkWhite = 17170443;
        private const int FrameworkTransparent = 17170445;

        private bool _selected;

        public CollectPeriodItem(TModel model) => Model = model;

        public TModel Model { get; }

        public bool Selected
        {
            get => _selected;
            set
            {
                SetProperty(ref _selected, value);
                RaisePropertyChanged(nameof(CardColor));
                RaisePropertyChanged(nameof(BackgroundResource));
            }
        }

        public int CardColor => Selected ? unchecked((int)0xFF00AEEF) : unchecked((int)0xFFFFFFFF);

        public int BackgroundResource => Selected ? FrameworkWhite : FrameworkTransparent;
    }
}
