// Stand-in for Android.App.Dialog and AlertDialog: a shown dialog is a window over its activity
// (the host lists it on screen, gives it the back key and, for an alert, its buttons).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Views;

namespace Android.Content
{
    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Cancel();

        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        bool created;

        public Dialog(Context context) : this(context, 0) { }

        /// <summary>
        /// The theme id is ignored here, unlike Android, which wraps the context in the given theme
        /// for the dialog's window.
        /// </summary>
        public Dialog(Context context, int themeResId)
        {
            Context = context;
            Window = new Window(context);
        }

        public Context Context { get; }

        public Window Window { get; }

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public event EventHandler CancelEvent;

        public event EventHandler DismissEvent;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnStop() { }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            if (!created)
            {
                created = true;
                OnCreate(null);
            }
            IsShowing = true;
            OnStart();
            Device.AddDialog(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Device.RemoveDialog(this);
            OnStop();
            // DismissEvent, like CancelEvent in Cancel, fires synchronously here, before the
            // caller goes on; Android posts both listeners as messages to the dialog's handler, so
            // they run later on the looper.
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        public virtual void OnBackPressed()
        {
            if (Cancelable)
                Cancel();
        }
    }

    public class AlertDialog : Dialog
    {
        readonly List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons;

        AlertDialog(Builder builder) : base(builder.Context)
        {
            Title = builder.title;
            Message = builder.message;
            buttons = builder.buttons.OrderBy(b => b.Item1).ToList();
        }

        public string Title { get; }

        public string Message { get; }

        /// <summary>The button texts in screen order: negative, positive.</summary>
        public IEnumerable<string> Buttons => buttons.Select(b => b.Text);

        protected override void OnStart() => Device.Print($"DIALOG: {Title} | {Message} | {string.Join(" / ", Buttons)}");

        /// <summary>Presses a button: its handler runs and the dialog closes.</summary>
        public void Click(string text)
        {
            var button = buttons.FirstOrDefault(b => b.Text == text);
            if (button.Text == null)
                throw new InvalidOperationException($"The dialog has no button '{text}'");
            button.Handler?.Invoke(this, new DialogClickEventArgs(button.Which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            internal string title, message;
            internal readonly List<(int, string, EventHandler<DialogClickEventArgs>)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context) { Context = context; }

            public Context Context { get; }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetMessage(int messageId) => SetMessage(Context.Resources.GetString(messageId));

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(-1, text, handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(-2, text, handler);

            Builder SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.RemoveAll(b => b.Item1 == which);
                buttons.Add((which, text, handler));
                return this;
            }

            public AlertDialog Create() => new AlertDialog(this);

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
