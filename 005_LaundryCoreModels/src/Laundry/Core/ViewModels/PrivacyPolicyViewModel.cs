using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The privacy-policy page; its view loads the page itself.
    /// </summary>
    public class PrivacyPolicyViewModel : MvxViewModel
    {
    }
}
