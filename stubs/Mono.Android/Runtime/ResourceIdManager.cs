// Stand-in for Mono.Android's Android.Runtime resource designer support.
using System;

namespace Android.Runtime
{
    /// <summary>Names the app's Resource class; the host's Resources look ids up through it by name.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }

        public string FullName { get; }

        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        // The designer constants are final here: there is no package build whose ids could differ.
        public static void UpdateIdValues() { }
    }
}
