using System.Collections.Generic;
using System.Text;
using Android.Text;
using Android.Widget;

namespace Laundry.Droid.Controls
{
    /// <summary>
    /// Formats an edit text by a pattern as the user types: each '#' takes one typed character, the
    /// pattern's other characters are put in between, and input past the pattern is dropped.
    /// </summary>
    public class Mask : Java.Lang.Object, ITextWatcher
    {
        private readonly EditText _editText;
        private readonly string _pattern;
        private bool _updating;

        public Mask(EditText editText, string pattern)
        {
            _editText = editText;
            _pattern = pattern;
        }

        public void AfterTextChanged(IEditable s)
        {
            if (_updating)
                return;

            // The typed characters are the text without the pattern's own characters; a literal
            // goes in only before a typed character, so deleting never stops at one.
            var literals = _pattern.Replace("#", "");
            var typed = new List<char>();
            foreach (var c in s.ToString())
                if (!literals.Contains(c))
                    typed.Add(c);
            var text = new StringBuilder();
            int next = 0;
            foreach (var p in _pattern)
            {
                if (next == typed.Count)
                    break;
                text.Append(p == '#' ? typed[next++] : p);
            }

            var masked = text.ToString();
            if (masked == s.ToString())
                return;
            _updating = true;
            _editText.Text = masked;
            _editText.SetSelection(masked.Length);
            _updating = false;
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }
    }
}
