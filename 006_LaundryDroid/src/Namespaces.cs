// Namespaces the fragments import (BaseFragment.cs, BaseBottomSheetFragment.cs, OrderDetailsFragment.cs, ...)
// from which nothing is used; each needs a type to exist. The names stay clear of MvvmCross's
// presentation attributes, which the same files import.
namespace Laundry.Droid.Presenters.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Laundry.Droid.Adapters
{
    internal static class NamespaceMarker
    {
    }
}

namespace Laundry.Droid.Helper
{
    internal static class NamespaceMarker
    {
    }
}
