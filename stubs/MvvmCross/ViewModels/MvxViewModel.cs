// Stand-in for MvvmCross.ViewModels.MvxViewModel, MvxViewModel<TParameter> and MvxNullViewModel.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Lacks MvvmCross's other lifecycle hooks, such as ViewAppearing and ViewDisappearing.
    /// </summary>
    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public virtual void Prepare()
        {
        }

        public virtual Task Initialize() => Task.CompletedTask;

        public virtual void ViewDestroy(bool viewFinishing = true)
        {
        }
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }

    public class MvxNullViewModel : MvxViewModel
    {
    }
}
