using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The terms page; its view loads the page itself.
    /// </summary>
    public class TermsViewModel : MvxViewModel
    {
    }
}
