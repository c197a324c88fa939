// Stand-in for MvvmCross.Mvx: the static access point to the IoC container.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider => MvxIoCProvider.Instance ?? MvxIoCProvider.Initialize();
    }
}
