// Namespaces the files import (Order.cs, OrderDateTime.cs, OrderPreferences.cs; the Droid activities)
// from which nothing is used; each needs a type to exist.
namespace Laundry.Core.Apis
{
    internal static class NamespaceMarker
    {
    }
}

namespace Laundry.Core.Base
{
    internal static class NamespaceMarker
    {
    }
}

namespace Laundry.Core.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Laundry.Core.Interfaces
{
    public static class NamespaceMarker
    {
    }
}
