// The Android host (no Android counterpart): it launches the app's MainLauncher activity, runs the
// activity stack and the main looper, and gives the tests and the launcher the same driving
// commands: screen, tap, type, check, item, dialog, back, wait.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

namespace Android.Host
{
    public static class Device
    {
        static readonly List<Activity> activities = new List<Activity>();
        static HostContext context;

        /// <summary>What the app showed, one line each (SHOW:, TOAST:, DIALOG:, WEB:), since launch.</summary>
        public static List<string> Output { get; } = new List<string>();

        public static event Action<string> Printed;

        public static void Print(string line)
        {
            lock (Output) Output.Add(line);
            Printed?.Invoke(line);
        }

        public static Looper Looper => Looper.MainLooper;

        public static Resources Resources => context.Resources;

        /// <summary>The activity stack, bottom to top.</summary>
        public static IReadOnlyList<Activity> Activities => activities;

        /// <summary>The resumed activity on top of the stack, or null once the app has closed.</summary>
        public static Activity Foreground => activities.LastOrDefault(a => !a.IsFinishing);

        /// <summary>Starts the app: its MainLauncher activity, then runs the looper until idle.</summary>
        public static Activity Launch(Assembly app)
        {
            var designer = app.GetCustomAttribute<ResourceDesignerAttribute>() ?? throw new InvalidOperationException(app.GetName().Name + " has no ResourceDesigner attribute");
            Looper.Clear();
            activities.Clear();
            lock (Output) Output.Clear();
            context = new HostContext(new Resources(app.GetType(designer.FullName, true)));
            var application = new Application();
            application.Attach(context);
            Application.Context = application;
            var launcher = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Looper.Run(() => StartActivity(new Intent(application, launcher)));
            Wait();
            return Foreground;
        }

        internal static void StartActivity(Intent intent) => new Handler(Looper).Post(() =>
        {
            var previous = Foreground;
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Attach(context, intent);
            if (previous?.LifecycleState == Activity.State.Resumed)
                previous.PerformPause();
            activities.Add(activity);
            activity.PerformCreate(null);
            if (!activity.IsFinishing)
            {
                activity.PerformStart();
                Resume(activity);
            }
            if (previous != null)
            {
                previous.PerformStop();
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    previous.Finish();
            }
        });

        static void Resume(Activity activity)
        {
            activity.PerformResume();
            Print("SHOW: " + activity.GetType().Name);
        }

        internal static void Finish(Activity activity) => new Handler(Looper).Post(() =>
        {
            if (!activities.Contains(activity))
                return;
            bool resumed = activity.LifecycleState == Activity.State.Resumed;
            if (resumed)
                activity.PerformPause();
            activities.Remove(activity);
            if (resumed && Foreground is Activity next)
            {
                // The activity coming back gets only OnStart and OnResume here; Android calls
                // OnRestart first when a stopped activity returns, and this Activity has no such
                // hook.
                next.PerformStart();
                Resume(next);
            }
            if (activity.LifecycleState != Activity.State.Stopped)
                activity.PerformStop();
            activity.PerformDestroy();
        });

        static Activity Owner(Context c)
        {
            while (c is ContextWrapper w && !(c is Activity))
                c = w.BaseContext;
            return c as Activity ?? Foreground;
        }

        internal static void AddDialog(Dialog dialog) => Owner(dialog.Context)?.Dialogs.Add(dialog);

        internal static void RemoveDialog(Dialog dialog) => Owner(dialog.Context)?.Dialogs.Remove(dialog);

        /// <summary>The dialogs shown over the foreground activity, bottom to top.</summary>
        public static IReadOnlyList<Dialog> Dialogs => (IReadOnlyList<Dialog>)Foreground?.Dialogs ?? new Dialog[0];

        static Window TopWindow
        {
            get
            {
                var top = Dialogs.LastOrDefault();
                if (top is AlertDialog alert)
                    throw new InvalidOperationException($"A dialog is open: {alert.Title} | {alert.Message}");
                return top?.Window ?? Foreground?.Window ?? throw new InvalidOperationException("The app is closed");
            }
        }

        /// <summary>The view with id NAME in the top window (a shown sheet or dialog, else the activity).</summary>
        public static View Find(string name)
        {
            int id = Resources.GetIdentifier(name, "id", null);
            var view = id == 0 ? null : TopWindow.FindViewById(id);
            if (view == null || !Shown(view))
                throw new InvalidOperationException($"No view '{name}' on screen");
            return view;
        }

        static bool Shown(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
                if (v.Visibility != ViewStates.Visible)
                    return false;
            return true;
        }

        public static void Tap(string id) => Looper.Run(() =>
        {
            var view = Find(id);
            if (!view.Enabled)
                throw new InvalidOperationException($"'{id}' is disabled");
            view.PerformClick();
        });

        /// <summary>Types TEXT into an edit text, one character at a time, as the keyboard does.</summary>
        public static void Type(string id, string text) => Looper.Run(() =>
        {
            var edit = Find(id) as EditText ?? throw new InvalidOperationException($"'{id}' is not an edit text");
            edit.RequestFocus();
            ((InputMethodManager)context.GetSystemService(Context.InputMethodService)).ShowSoftInput(edit, ShowFlags.Implicit);
            foreach (var c in text)
                edit.Append(c.ToString());
        });

        public static void Check(string id) => Looper.Run(() =>
        {
            var button = Find(id) as CompoundButton ?? throw new InvalidOperationException($"'{id}' can't be checked");
            button.PerformClick();
        });

        /// <summary>Taps item N (from 0) of list LIST, or the view ID inside that item.</summary>
        public static void Item(string list, int n, string id = null) => Looper.Run(() =>
        {
            var item = (Find(list) as ViewGroup)?.GetChildAt(n) ?? throw new InvalidOperationException($"'{list}' has no item {n}");
            var view = id == null ? item : item.FindViewById(Resources.GetIdentifier(id, "id", null)) ?? throw new InvalidOperationException($"Item {n} of '{list}' has no '{id}'");
            view.PerformClick();
        });

        /// <summary>Presses the button with TEXT on the dialog on top.</summary>
        public static void Dialog(string text) => Looper.Run(() =>
        {
            var alert = Dialogs.LastOrDefault() as AlertDialog ?? throw new InvalidOperationException("No dialog is open");
            alert.Click(text);
        });

        /// <summary>The back key: the top dialog gets it, else the foreground activity.</summary>
        public static void Back() => Looper.Run(() =>
        {
            if (Dialogs.LastOrDefault() is Dialog dialog)
                dialog.OnBackPressed();
            else
                (Foreground ?? throw new InvalidOperationException("The app is closed")).OnBackPressed();
        });

        /// <summary>Runs queued looper work until idle.</summary>
        public static void Wait() => Looper.RunUntilIdle();

        /// <summary>Runs one launcher command line; returns the text it prints, if any.</summary>
        public static string Execute(string line)
        {
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int i) => words.Length > i ? words[i] : throw new InvalidOperationException("Missing argument: " + line);
            switch (words.FirstOrDefault())
            {
                case null: return null;
                case "screen": return Screen();
                case "tap": Tap(Arg(1)); break;
                case "type": Type(Arg(1), Arg(2)); break;
                case "check": Check(Arg(1)); break;
                case "item":
                    var rest = Arg(2).Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Item(Arg(1), int.Parse(rest[0]), rest.Length > 1 ? rest[1] : null);
                    break;
                case "dialog": Dialog(line.Trim().Substring("dialog".Length).Trim()); break;
                case "back": Back(); break;
                case "wait": Wait(); break;
                default: throw new InvalidOperationException("Unknown command: " + words[0]);
            }
            return null;
        }

        /// <summary>The foreground activity and the sheets/dialogs over it as view trees.</summary>
        public static string Screen()
        {
            var text = new StringBuilder();
            var activity = Foreground;
            if (activity == null)
                return "(closed)";
            text.AppendLine(activity.GetType().Name);
            Dump(((ViewGroup)activity.Window.DecorView).GetChildAt(0), 1, text);
            foreach (var dialog in activity.Dialogs)
            {
                if (dialog is AlertDialog alert)
                    text.AppendLine($"DIALOG: {alert.Title} | {alert.Message} | {string.Join(" / ", alert.Buttons)}");
                else
                {
                    text.AppendLine("SHEET " + (dialog.Window.Attributes.Title ?? dialog.GetType().Name));
                    Dump(((ViewGroup)dialog.Window.DecorView).GetChildAt(0), 1, text);
                }
            }
            return text.ToString().TrimEnd();
        }

        static void Dump(View view, int depth, StringBuilder text)
        {
            if (view == null)
                return;
            text.Append(' ', depth * 2).Append(view.GetType().Name);
            if (view.Id != View.NoId)
            {
                try { text.Append(" #").Append(Resources.GetResourceEntryName(view.Id)); }
                catch (Resources.NotFoundException) { }
            }
            if (view is TextView tv)
            {
                if (tv.Text.Length > 0)
                    text.Append(" \"").Append(tv.Text.Replace("\n", "\\n")).Append('"');
                else if (tv.Hint != null)
                    text.Append(" hint=\"").Append(tv.Hint).Append('"');
            }
            if (view is CompoundButton cb)
                text.Append(cb.Checked ? " [x]" : " [ ]");
            if (view is ProgressBar pb)
                text.Append($" {pb.Progress}/{pb.Max}");
            if (view is WebView web && web.Url != null)
                text.Append(" url=").Append(web.Url);
            if (!view.Enabled)
                text.Append(" (disabled)");
            if (view.Visibility != ViewStates.Visible)
            {
                text.AppendLine(view.Visibility == ViewStates.Gone ? " (gone)" : " (invisible)");
                return;
            }
            text.AppendLine();
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    Dump(group.GetChildAt(i), depth + 1, text);
        }

        /// <summary>The device's own context: resources and system services.</summary>
        sealed class HostContext : Context
        {
            readonly InputMethodManager inputMethodManager = new InputMethodManager();

            public HostContext(Resources resources) { Resources = resources; }

            public override Resources Resources { get; }

            public override Context ApplicationContext => Application.Context;

            public override Java.Lang.Object GetSystemService(string name) => name switch
            {
                InputMethodService => inputMethodManager,
                LayoutInflaterService => new LayoutInflater(this),
                _ => null,
            };

            public override void StartActivity(Intent intent) => Device.StartActivity(intent);
        }
    }
}
