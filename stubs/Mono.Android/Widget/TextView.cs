// Stand-in for Android.Widget text views: TextView, EditText, Button and the compound buttons.
// Changing the text runs the text watchers and events, as typing or SetText does on a device.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public class TextView : View
    {
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        string text = "";

        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            text = Resolve(attrs.GetAttributeValue(LayoutInflater.AndroidNs, "text")) ?? "";
            Hint = Resolve(attrs.GetAttributeValue(LayoutInflater.AndroidNs, "hint"));
            var color = attrs.GetAttributeValue(LayoutInflater.AndroidNs, "textColor");
            if (color != null)
                CurrentTextColor = context.Resources.ParseColor(color);
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        string Resolve(string value) => value != null && value.StartsWith("@string/") ? Context.Resources.GetString(Context.Resources.ResolveReference(value)) : value;

        public string Text
        {
            get => text;
            set => ChangeText(0, text.Length, value ?? "");
        }

        public ICharSequence TextFormatted
        {
            get => new SpannedString(text);
            set => Text = value?.ToString();
        }

        public string Hint { get; set; }

        public int CurrentTextColor { get; private set; } = unchecked((int)0xFF000000);

        public TypefaceStyle TypefaceStyle { get; private set; }

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        /// <summary>
        /// Only the text is kept in this stub. The buffer type is ignored.
        /// </summary>
        public void SetText(string text, BufferType type) => Text = text;

        public void Append(string text) => ChangeText(this.text.Length, this.text.Length, text);

        public void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();

        /// <summary>
        /// Android applies tf as the view's typeface. This stub ignores tf and records only the
        /// style.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => TypefaceStyle = style;

        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);

        /// <summary>Replaces text[start..end) with <paramref name="replacement"/>, telling watchers before, on and after.</summary>
        void ChangeText(int start, int end, string replacement)
        {
            var old = new SpannedString(text);
            foreach (var w in watchers.ToArray())
                w.BeforeTextChanged(old, start, end - start, replacement.Length);
            text = text.Substring(0, start) + replacement + text.Substring(end);
            foreach (var w in watchers.ToArray())
                w.OnTextChanged(new SpannedString(text), start, end - start, replacement.Length);
            var editable = new Editable(this);
            foreach (var w in watchers.ToArray())
                w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        public sealed class BufferType : Java.Lang.Object
        {
            BufferType() { }

            public static BufferType Normal { get; } = new BufferType();
        }

        /// <summary>The editable text of the view: it reads as the view's current text.</summary>
        sealed class Editable : Java.Lang.Object, IEditable
        {
            readonly TextView view;

            public Editable(TextView view) { this.view = view; }

            public override string ToString() => view.text;
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>Moves the cursor: the headless host keeps no cursor, but an index past the text throws as on a device.</summary>
        public void SetSelection(int index)
        {
            // Android throws Java's IndexOutOfBoundsException here. This stub throws .NET's
            // IndexOutOfRangeException, so a catch written for one type misses the other.
            if (index < 0 || index > Text.Length)
                throw new IndexOutOfRangeException($"setSelection({index}) out of bounds (length {Text.Length})");
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CompoundButton : Button
    {
        bool @checked;

        public CompoundButton(Context context) : base(context) { }

        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            @checked = attrs.GetAttributeValue(LayoutInflater.AndroidNs, "checked") == "true";
        }

        public bool Checked
        {
            get => @checked;
            set
            {
                if (@checked == value)
                    return;
                @checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            // Android returns whether a click listener ran, so an unhandled click gives false.
            // This stub always returns true, even when Click has no handlers.
            return true;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
