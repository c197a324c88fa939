// Stand-in for Android.Content.Res.Resources: the app's ids by name through its Resource class,
// values from Resources/values/*.xml and layouts from Resources/layout/NAME.xml beside the app
// assembly; "android" framework values come from a fixed device (2400 px high, density 2.75).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        const float Density = 2.75f;
        static readonly Dictionary<string, string> NestedClass = new Dictionary<string, string>
        {
            ["id"] = "Id", ["layout"] = "Layout", ["string"] = "String", ["color"] = "Color", ["style"] = "Style",
            ["font"] = "Font", ["anim"] = "Animation", ["dimen"] = "Dimension", ["drawable"] = "Drawable",
            ["bool"] = "Boolean", ["xml"] = "Xml", ["attr"] = "Attribute", ["mipmap"] = "Mipmap",
        };
        // Framework ("android") resources the app reaches: (type, name) -> (id, value).
        static readonly Dictionary<(string, string), (int Id, string Value)> Framework = new Dictionary<(string, string), (int, string)>
        {
            [("color", "white")] = (Android.Resource.Color.White, "#FFFFFFFF"),
            [("color", "black")] = (Android.Resource.Color.Black, "#FF000000"),
            [("color", "transparent")] = (Android.Resource.Color.Transparent, "#00000000"),
            [("dimen", "navigation_bar_height")] = (0x01050246, "48dp"),
        };
        // Ids given to names the Resource class has no constant for (new "@+id/x", layouts and values only XML names).
        static readonly Dictionary<(string Type, string Name), int> newIds = new Dictionary<(string, string), int>();

        readonly Type resourceClass;
        readonly string directory;
        Dictionary<(string, string), string> values;

        public Resources(Type resourceClass)
        {
            this.resourceClass = resourceClass;
            directory = Path.Combine(Path.GetDirectoryName(resourceClass.Assembly.Location), "Resources");
        }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { HeightPixels = 2400 };

        /// <summary>
        /// The mode here is always light and normal; on Android the night bits follow the device's
        /// setting.
        /// </summary>
        public Configuration Configuration { get; } = new Configuration { UiMode = UiMode.NightNo | UiMode.TypeNormal };

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (defPackage == "android")
                return Framework.TryGetValue((defType, name), out var f) ? f.Id : 0;
            var field = NestedClass.TryGetValue(defType, out var nested) ? resourceClass.GetNestedType(nested)?.GetField(name, BindingFlags.Public | BindingFlags.Static) : null;
            if (field != null)
                return (int)field.GetValue(null);
            lock (newIds)
                return newIds.TryGetValue((defType, name), out var id) ? id : 0;
        }

        /// <summary>Resolves "@+id/name", "@type/name" or "@android:type/name"; an app name without a constant gets a new id.</summary>
        public int ResolveReference(string reference)
        {
            var (type, name, package) = Split(reference);
            int id = GetIdentifier(name, type, package);
            if (id == 0 && package == null)
                lock (newIds)
                    if (!newIds.TryGetValue((type, name), out id))
                        newIds[(type, name)] = id = 0x7f008000 + newIds.Count;
            if (id == 0)
                throw new NotFoundException("Resource not found: " + reference);
            return id;
        }

        static (string Type, string Name, string Package) Split(string reference)
        {
            var s = reference.TrimStart('@', '+', '?');
            string package = null;
            int colon = s.IndexOf(':');
            if (colon >= 0)
            {
                package = s.Substring(0, colon);
                s = s.Substring(colon + 1);
            }
            int slash = s.IndexOf('/');
            return (s.Substring(0, slash), s.Substring(slash + 1), package);
        }

        public string GetResourceEntryName(int id) => Entry(id).Name;

        public string GetResourceTypeName(int id) => Entry(id).Type;

        (string Type, string Name) Entry(int id)
        {
            foreach (var f in Framework)
                if (f.Value.Id == id)
                    return f.Key;
            foreach (var n in NestedClass)
                foreach (var field in resourceClass.GetNestedType(n.Value)?.GetFields(BindingFlags.Public | BindingFlags.Static) ?? new FieldInfo[0])
                    if (field.IsLiteral && (int)field.GetRawConstantValue() == id)
                        return (n.Key, field.Name);
            lock (newIds)
                foreach (var n in newIds)
                    if (n.Value == id)
                        return n.Key;
            throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        string Value(int id)
        {
            var (type, name) = Entry(id);
            foreach (var f in Framework)
                if (f.Value.Id == id)
                    return f.Value.Value;
            if (values == null)
            {
                values = new Dictionary<(string, string), string>();
                foreach (var file in Directory.Exists(Path.Combine(directory, "values")) ? Directory.GetFiles(Path.Combine(directory, "values"), "*.xml") : new string[0])
                    foreach (var e in XDocument.Load(file).Root.Elements())
                        values[(e.Name.LocalName, (string)e.Attribute("name"))] = e.Value;
            }
            return values.TryGetValue((type, name), out var value) ? value : throw new NotFoundException($"Resource ID #0x{id:x} ({type}/{name}) has no value");
        }

        public string GetString(int id) => Value(id).Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

        public int GetColor(int id) => ParseColor(Value(id));

        public int GetDimensionPixelSize(int id) => ParseDimension(Value(id));

        /// <summary>A colour resource as a ColorDrawable; other drawables are named only (nothing is drawn).</summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) =>
            GetResourceTypeName(id) == "color" ? new Android.Graphics.Drawables.ColorDrawable(new Android.Graphics.Color(GetColor(id))) : new Android.Graphics.Drawables.Drawable();

        /// <summary>A colour value: #RGB, #ARGB, #RRGGBB, #AARRGGBB or a reference to another colour.</summary>
        public int ParseColor(string value)
        {
            if (value.StartsWith("@"))
                return GetColor(ResolveReference(value));
            var hex = value.TrimStart('#');
            if (hex.Length <= 4)
                hex = string.Concat(hex.Select(c => $"{c}{c}"));
            if (hex.Length == 6)
                hex = "FF" + hex;
            return unchecked((int)uint.Parse(hex, NumberStyles.HexNumber));
        }

        /// <summary>A dimension in pixels: "16dp", "14sp", "3px", match_parent/fill_parent (-1), wrap_content (-2).</summary>
        public int ParseDimension(string value)
        {
            switch (value)
            {
                case "match_parent":
                case "fill_parent":
                    return -1;
                case "wrap_content":
                    return -2;
            }
            if (value.StartsWith("@"))
                return GetDimensionPixelSize(ResolveReference(value));
            int unit = value.Length;
            while (unit > 0 && char.IsLetter(value[unit - 1])) unit--;
            float number = float.Parse(value.Substring(0, unit), CultureInfo.InvariantCulture);
            // For example, "16dp" gives 44 × 1 + 0.5 → 44, as on Android. Android rounds negatives
            // away from zero and never turns a nonzero value into 0. Here "-1dp" gives
            // (int)(-2.25) = -2, where Android gives -3, and "0.1dp" gives 0, where Android gives
            // 1.
            return value.Substring(unit) == "px" ? (int)number : (int)(number * Density + 0.5f);
        }

        /// <summary>The layout file of a layout id.</summary>
        public XElement GetLayout(int id)
        {
            var path = Path.Combine(directory, "layout", GetResourceEntryName(id) + ".xml");
            return File.Exists(path) ? XDocument.Load(path).Root : throw new NotFoundException("Layout file not found: " + path);
        }

        /// <summary>
        /// This derives from System.Exception here, whereas on Android it is a Java
        /// RuntimeException.
        /// </summary>
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    public class ColorStateList : Java.Lang.Object
    {
        ColorStateList(int color) { DefaultColor = color; }

        public int DefaultColor { get; }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color.ToArgb());
    }

    public class Configuration : Java.Lang.Object
    {
        public UiMode UiMode { get; set; }
    }

    [Flags]
    public enum UiMode
    {
        NightUndefined = 0,
        TypeNormal = 1,
        NightNo = 16,
        NightYes = 32,
        NightMask = 48,
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public int HeightPixels { get; set; }
    }

    /// <summary>The attributes of one layout element, by namespace URI and name.</summary>
    public interface IAttributeSet
    {
        string GetAttributeValue(string namespaceUri, string name);
    }
}

namespace Android
{
    /// <summary>The framework's R class: the ids the app names.</summary>
    public sealed partial class Resource
    {
        public sealed partial class Color
        {
            public const int White = 17170443;
            public const int Black = 17170444;
            public const int Transparent = 17170445;
        }

        public sealed partial class Id
        {
            public const int Content = 16908290;
        }
    }
}
