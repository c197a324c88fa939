// Stand-in for MvvmCross.ViewModels.IMvxViewModel and IMvxViewModel<TParameter>: the view-model lifecycle.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Declares fewer members than MvvmCross's IMvxViewModel, which also has ViewAppearing, Start
    /// and SaveState.
    /// </summary>
    public interface IMvxViewModel
    {
        void Prepare();
        Task Initialize();
        void ViewDestroy(bool viewFinishing = true);
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }
}
