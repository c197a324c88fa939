// Stand-in for Android.Graphics (Color, Bitmap, Typeface) and Android.Graphics.Drawables.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public int ToArgb() => argb;
    }

    public class Bitmap : Java.Lang.Object
    {
        protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public class Config : Java.Lang.Object
        {
            internal Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public class Typeface : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public class Drawable : Java.Lang.Object
    {
        public Drawable() { }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ColorDrawable : Drawable
    {
        /// <summary>
        /// The colour is read-only here; on Android a ColorDrawable's colour can be set after
        /// creation.
        /// </summary>
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }
    }
}
