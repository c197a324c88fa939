/*
 * Shows a bottom sheet for entering a credit card, formatting the card number and expiry fields as
 * the user types and tinting the expiry date by whether it has passed. OnCreate switches the
 * window to resize for the keyboard and OnDestroy restores the saved mode, so the two stay paired.
 * OnViewCreated binds the view model's Interaction and hooks the text handlers; toast requests
 * come back through OnInteractionRequested, and a success closes the sheet by popping the back
 * stack.
 */
using System;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using Laundry.Core.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    [Register("laundry.droid.fragments.AddCreditCardFragment")]
    public partial class AddCreditCardFragment : BaseBottomSheetFragment<AddCreditCardViewModel>
    {
        protected override int FragmentId => Resource.Layout.fragment_add_creditcard;
        protected override float BottomSheetHeight => 0.93f;

        /// <summary>
        /// Soft input mode the activity window had before this sheet opened; OnDestroy puts it back
        /// so AdjustResize does not carry over to later screens.
        /// </summary>
        SoftInput originalMode;
        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            originalMode = Activity.Window.Attributes.SoftInputMode; 
            // AdjustResize shrinks the window when the keyboard opens, so the lower part of this
            // tall sheet is laid out above the keyboard.
            Activity?.Window?.SetSoftInputMode(SoftInput.AdjustResize);
        }

        const char space = ' ';
        const char separator = '/';
        EditText txtcardnumber;
        EditText txtexpires;
        AppCompatButton btnnext;
        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var set = this.CreateBindingSet<AddCreditCardFragment, AddCreditCardViewModel>();
            // One-way binding: the view model raises toast interactions and this fragment only
            // listens, handling them in OnInteractionRequested.
            set.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();
            set.Apply();

            txtcardnumber = view.FindViewById<EditText>(Resource.Id.txtcardnumber);
            txtcardnumber.AfterTextChanged += TextCardNumber_AfterTextChanged;
            txtexpires = view.FindViewById<EditText>(Resource.Id.txtexpires);
            txtexpires.AfterTextChanged += TxtExpires_AfterTextChanged;
            btnnext = view.FindViewById<AppCompatButton>(Resource.Id.btnnext);
            btnnext.Click += Btnnext_Click;
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
            Activity?.Window?.SetSoftInputMode(originalMode);
        }
        public override void OnInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<Core.Models.ToastInteraction> eventArgs)
        {
            // Requests are matched by type string and any other type is ignored; only a successful
            // add also pops the back stack, dismissing this sheet.
            switch (eventArgs.Value.Type)
            {
                case "CreditCardDataError":
                    Toast.MakeText(Application.Context, Resource.String.card_data_error, ToastLength.Short).Show(); break;
                case "AddCreditCardError":
                    Toast.MakeText(Application.Context, Resource.String.card_error_adding, ToastLength.Short).Show(); break;
                case "AddCreditCardSuccess":
                    Toast.MakeText(Application.Context, Resource.String.card_successfully_added, ToastLength.Short).Show();
                    Activity.SupportFragmentManager.PopBackStack();
                    break;
                default:
                    break;
            }

        }
        private void TextCardNumber_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            // One space is added (between every 4 characters)
            var edit = (EditText)sender;
            // Setting Text raises AfterTextChanged again, so this handler re-enters; the lengths
            // it produces are one off a multiple of 5, which ends the recursion. This block drops
            // a trailing space: deleting the 5 in "1234 5" leaves "1234 ", which becomes "1234".
            if (edit.Text.Length > 0 && edit.Text.Length % 5 == 0)
            {
                var ch = edit.Text[edit.Text.Length - 1];
                if (space == ch)
                {
                    edit.Text = edit.Text.Remove(edit.Text.Length - 1, 1);
                    edit.SetSelection(edit.Text.Length);
                }
            }

            if (edit.Text.Length > 0 && edit.Text.Length % 5 == 0)
            {
                var ch = edit.Text[edit.Text.Length - 1];
                // A fifth digit in a group moves behind a new space, so "12345" becomes "1234 5".
                // The split check allows this only while there are at most three groups: at "1234
                // 5678 9012 34567" the split gives four parts and nothing is inserted.
                if (Char.IsDigit(ch) && edit.Text.Split(space).Length <= 3)
                {
                    edit.Text = edit.Text.Insert(edit.Text.Length - 1, space.ToString());
                    edit.SetSelection(edit.Text.Length);
                }
            }
        }

        private void TxtExpires_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            // One slash is added (between every 2 characters)
            var edit = (EditText)sender;
            edit.SetTextColor(new Color(ContextCompat.GetColor(Activity, Resource.Color.light_gray)));
            // Reset to light gray on every change; it turns black or red only when the text is two
            // 2-character parts around one slash.
            if (edit.Text.Length > 0 && edit.Text.Length % 3 == 0)
            {
                var ch = edit.Text[edit.Text.Length - 1];
                if (separator == ch)
                {
                    edit.Text = edit.Text.Remove(edit.Text.Length - 1, 1);
                    edit.SetSelection(edit.Text.Length);
                }
            }

            if (edit.Text.Length > 0 && edit.Text.Length % 3 == 0)
            {
                // Same pattern as the card number with groups of 2: "123" becomes "12/3", and
                // deleting the 3 leaves "12/", which the block above turns back into "12".
                if (Char.IsDigit(edit.Text[edit.Text.Length - 1]) && edit.Text.Split(separator).Length <= 3)
                {
                    edit.Text = edit.Text.Insert(edit.Text.Length - 1, separator.ToString());
                    edit.SetSelection(edit.Text.Length);
                }
            }

            string[] numbers = Regex.Split(edit.Text, "/");
            if (numbers.Length == 2 && numbers[0].Length == 2 && numbers[1].Length == 2)
            {
                try
                {
                    // The card counts as valid through its expiry month: the 1st of the month after
                    // it is compared with now, so "05/30" is valid until 1 June 2030. A month outside 1..12
                    // makes the DateTime constructor throw, which the catch turns red.
                    if (new DateTime(2000 + Convert.ToInt16(numbers[1]), Convert.ToInt16(numbers[0]), 1).AddMonths(1) > DateTime.Now)
                    {
                        edit.SetTextColor(new Color(ContextCompat.GetColor(Activity, Resource.Color.black)));
                    }
                    else
                    {
                        edit.SetTextColor(new Color(ContextCompat.GetColor(Activity, Resource.Color.red)));
                    }
                }
                catch
                {
                    // Convert.ToInt16 throws on parts that are not numbers, such as "1a/25", and
                    // those also end up red here.
                    edit.SetTextColor(new Color(ContextCompat.GetColor(Activity, Resource.Color.red)));
                }
            }
        }
    }
}
