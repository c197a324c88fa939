using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The FAQ sheet; its view loads the page itself.
    /// </summary>
    public class FaqViewModel : MvxViewModel
    {
    }
}
