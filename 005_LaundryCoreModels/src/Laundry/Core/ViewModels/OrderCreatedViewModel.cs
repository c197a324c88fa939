using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Confirmation shown after an order is created; its view handles the continue button.
    /// </summary>
    public class OrderCreatedViewModel : MvxViewModel
    {
    }
}
