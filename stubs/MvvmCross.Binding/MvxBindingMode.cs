// Stand-in for MvvmCross's binding engine: MvvmCross.Binding.MvxBindingMode.
namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay
    }
}
