// Stand-in for Android.Text: Html, ISpanned, text watchers and their event args.
using System;
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
        ModeCompact = 63,
    }

    public interface ISpanned : ICharSequence
    {
    }

    public static class Html
    {
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        /// <summary>The text of the markup (the headless host draws no styles): line breaks kept, tags dropped.</summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var separator = flags == FromHtmlOptions.ModeCompact ? "\n" : "\n\n";
            // A null source gives empty text in this stub, where Android's Html throws on null.
            var text = Regex.Replace(source ?? "", @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</(p|div|h\d|li)>", separator, RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            return new SpannedString(text.TrimEnd('\n'));
        }
    }

    public class SpannedString : Java.Lang.Object, ISpanned
    {
        readonly string text;

        public SpannedString(string text) { this.text = text; }

        public override string ToString() => text;
    }

    public interface IEditable : ICharSequence
    {
    }

    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(ICharSequence s, int start, int count, int after);

        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }

        public IEditable Editable { get; }
    }
}
