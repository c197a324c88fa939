// Stand-in for Android.Views.LayoutInflater: builds a view tree from Resources/layout/NAME.xml.
// Element names are Android short names (Android.Widget/Views/Webkit) or full type names (any case);
// a Factory2 may create the views instead (MvvmCross's binding inflater does).
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        public const string AndroidNs = "http://schemas.android.com/apk/res/android";
        public const string AppNs = "http://schemas.android.com/apk/res-auto";

        public LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public IFactory2 Factory2 { get; set; }

        public static LayoutInflater From(Context context) => (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

        public virtual LayoutInflater CloneInContext(Context newContext) => new LayoutInflater(newContext) { Factory2 = Factory2 };

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = Context.Resources.GetLayout(resource);
            var attrs = new XmlAttributeSet(element);
            var view = CreateTree(element, root);
            if (root == null)
                return view;
            var @params = root.GenerateLayoutParams(attrs);
            if (!attachToRoot)
            {
                view.LayoutParameters = @params;
                return view;
            }
            root.AddView(view, @params);
            return root;
        }

        View CreateTree(XElement element, ViewGroup parent)
        {
            var attrs = new XmlAttributeSet(element);
            // Tags that Android's inflater handles itself, such as include, merge and
            // requestFocus, get no special case here. They are looked up as view classes like any
            // other element, so finding one throws.
            var view = Factory2?.OnCreateView(parent, element.Name.LocalName, Context, attrs) ?? CreateView(element.Name.LocalName, attrs);
            foreach (var child in element.Elements())
            {
                var group = view as ViewGroup ?? throw new InvalidOperationException(element.Name.LocalName + " can't hold child views");
                var childView = CreateTree(child, group);
                group.AddView(childView, group.GenerateLayoutParams(new XmlAttributeSet(child)));
            }
            return view;
        }

        /// <summary>Creates the view an element names through its (Context, IAttributeSet) constructor.</summary>
        public View CreateView(string name, IAttributeSet attrs) =>
            (View)Activator.CreateInstance(FindViewType(name, AppDomain.CurrentDomain.GetAssemblies()), Context, attrs);

        public static Type FindViewType(string name, System.Collections.Generic.IEnumerable<System.Reflection.Assembly> assemblies)
        {
            // Android's inflater also tries android.app for a short name, and it tries
            // android.view last. This stub tries only these three namespaces, in this order.
            var names = name.Contains('.') ? new[] { name } : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
            var type = names.Select(n => typeof(View).Assembly.GetType(n)).FirstOrDefault(t => t != null)
                ?? assemblies.Distinct().SelectMany(a => a.GetExportedTypes()).FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
            return type ?? throw new InvalidOperationException("Binary XML file: Error inflating class " + name);
        }

        public interface IFactory2
        {
            /// <summary>Creates the view for an element, or returns null to let the inflater create it.</summary>
            View OnCreateView(View parent, string name, Context context, IAttributeSet attrs);
        }

        sealed class XmlAttributeSet : IAttributeSet
        {
            readonly XAttribute[] attributes;

            public XmlAttributeSet(XElement element) { attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray(); }

            public string GetAttributeValue(string namespaceUri, string name) =>
                attributes.FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName == (namespaceUri ?? ""))?.Value;
        }
    }
}
