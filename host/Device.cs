// The host's device: starts an app as Android would (the application object, then the launcher activity), shows the
// views of the screen on top with the values bound to them, and turns typed commands into taps, typing and back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace PointOfSale.Host
{
    public class Device
    {
        /// <summary>The apps: name -> their AndroidApp class.</summary>
        public static readonly Dictionary<string, string> Apps = new Dictionary<string, string>
        {
            { "express", "norroRen.Android.Infrastructure.AndroidApp, cymeTia.Android" },
            { "fnb", "norroRen.Android.Infrastructure.AndroidApp, pelleNor.Android" },
            { "reporting", "cyleTec.Android.Infrastructure.AndroidApp, cyleTec.Android" },
            { "kitchen", "telriTix.Android.Infrastructure.AndroidApp, telriTix.Android" },
        };

        /// <summary>The names of the view ids of each assembly (its Resource.Id class); the app's assembly's are the fallback.</summary>
        readonly Dictionary<Assembly, Dictionary<int, string>> idNames = new Dictionary<Assembly, Dictionary<int, string>>();
        Assembly appAssembly;

        Device()
        {
        }

        public AndroidApplication Application { get; private set; }

        /// <summary>Reads the hosts setting: lines "origin target"; '#' starts a comment.</summary>
        public static void LoadHosts(string path)
        {
            if (!File.Exists(path))
                return;
            foreach (string raw in File.ReadAllLines(path))
            {
                string[] parts = raw.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2)
                    Intersoft.Fensalix.RestClient.NetworkHosts.Add(parts[0], parts[1]);
            }
        }

        /// <summary>Creates the app's application object, runs its start and opens its launcher activity.</summary>
        public static Device Start(string app)
        {
            Type type = Type.GetType(Apps[app], true);
            var device = new Device();
            device.Application = (AndroidApplication)Activator.CreateInstance(type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            device.appAssembly = type.Assembly;
            device.Application.OnCreate();

            Type launcher = type.Assembly.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher)) ?? typeof(StartActivity);
            device.Application.StartActivity(new Intent(device.Application, launcher));
            return device;
        }

        /// <summary>Runs one typed command; null for quit.</summary>
        public string Run(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return "";
            try
            {
                switch (words[0])
                {
                    case "quit":
                        return null;
                    case "show":
                        return Screen();
                    case "back":
                        Activity.Current?.OnBackPressed();
                        return Screen();
                    case "tap":
                        if (words.Length < 2)
                            return "usage: tap VIEW";
                        var alert = Alerts().LastOrDefault();
                        int action = alert == null ? -1 : Array.FindIndex(alert.Actions, a => string.Equals(a, string.Join(" ", words.Skip(1)), StringComparison.OrdinalIgnoreCase));
                        if (action >= 0)
                        {
                            ((MessagePresenter)Intersoft.AppFramework.Container.Current.Resolve<IMessagePresenter>()).Choose(alert, action);
                            return Screen();
                        }
                        var target = Find(string.Join(" ", words.Skip(1)));
                        if (target != null)
                        {
                            // A touch goes first to a view drawn over the one tapped (a table's button over its name); one that the view
                            // doesn't handle goes on to the views around it (a row's label to its row).
                            for (var touched = target; touched != null && !(Over(touched) != null && Over(touched).PerformClick()) && !touched.PerformClick(); touched = touched.Parent as View)
                            {
                            }
                        }
                        else if (!TapMenuItem(string.Join(" ", words.Skip(1))))
                            return "no view " + string.Join(" ", words.Skip(1));
                        return Screen();
                    case "type":
                        if (words.Length < 3)
                            return "usage: type VIEW TEXT";
                        var search = Find(words[1]) as Android.Support.V7.Widget.SearchView;
                        if (search != null)
                        {
                            search.SetQuery(words[2], false);
                            return Screen();
                        }
                        var field = Find(words[1]) as TextView;
                        if (field == null)
                            return "no text view " + words[1];
                        // A field that reads its keys itself (the currency editor) gets the text key by key, as a keyboard sends it.
                        if (field.GetType().GetMethod("OnKeyDown", new[] { typeof(Keycode), typeof(KeyEvent) }).DeclaringType != typeof(View))
                            foreach (char key in words[2])
                                field.OnKeyDown(key == '.' ? Keycode.Period : key == ',' ? Keycode.Comma : Keycode.Num0 + (key - '0'), null);
                        else
                            field.Text = words[2];
                        BindingAdapter.UpdateSource(field, BindableProperties.TextProperty);
                        return Screen();
                    case "script":
                        // The page's script calling an object the app put on a web view: script VIEW OBJECT.METHOD ARGUMENT
                        var web = Find(words.Length > 1 ? words[1] : "") as Android.Webkit.WebView;
                        string[] call = words.Length > 2 ? words[2].Split(new[] { ' ' }, 2) : new string[0];
                        Java.Lang.Object scriptObject;
                        if (web == null || call.Length < 1 || call[0].IndexOf('.') < 0 || !web.JavascriptInterfaces.TryGetValue(call[0].Split('.')[0], out scriptObject))
                            return "usage: script WEBVIEW OBJECT.METHOD ARGUMENT";
                        var method = scriptObject.GetType().GetMethods().FirstOrDefault(m => m.Name == call[0].Split('.')[1]
                            || m.GetCustomAttributes<Java.Interop.ExportAttribute>().Any(a => a.Name == call[0].Split('.')[1]));
                        method.Invoke(scriptObject, method.GetParameters().Length == 0 ? new object[0] : new object[] { new Java.Lang.String(call.Length > 1 ? call[1] : "") });
                        return Screen();
                    case "swipe":
                        string swipe = words.Length < 3 ? "" : words[1] + " " + words[2], way = swipe.Substring(swipe.LastIndexOf(' ') + 1);
                        if (way != "left" && way != "right")
                            return "usage: swipe VIEW left|right";
                        var swiped = Find(swipe.Substring(0, swipe.LastIndexOf(' ')));
                        if (swiped == null)
                            return "no view " + swipe.Substring(0, swipe.LastIndexOf(' '));
                        Swipe(swiped, way == "left" ? -1 : 1);
                        return Screen();
                    case "nfc":
                        // A card (by its name) held to the device's NFC reader.
                        return words.Length < 2 ? "usage: nfc CARD" : Android.Nfc.NfcAdapter.Hold(string.Join(" ", words.Skip(1))) ? Screen() : "no screen reads NFC";
                    case "scan":
                        // A code held to the camera of the scanner screen shown: the code it decodes.
                        var screen = Activity.Current as Android.Support.V4.App.FragmentActivity;
                        return words.Length < 2 ? "usage: scan CODE" : screen != null && Scan(screen.SupportFragmentManager, string.Join(" ", words.Skip(1))) ? Screen() : "no screen scans";
                    default:
                        return "commands: show | tap VIEW | type VIEW TEXT | swipe VIEW left|right | script WEBVIEW OBJECT.METHOD ARGUMENT | nfc CARD | scan CODE | back | quit";
                }
            }
            catch (Exception e)
            {
                return "error: " + e.GetBaseException().Message;
            }
        }

        /// <summary>The view that a frame draws over this one and over all of it (added after it, filling the frame), or null.</summary>
        static View Over(View view)
        {
            var frame = view.Parent as FrameLayout;
            for (int i = frame == null ? -1 : frame.ChildCount - 1; frame != null && i > frame.IndexOfChild(view); i--)
            {
                var over = frame.GetChildAt(i);
                var size = over.LayoutParameters;
                if (over.Visibility == ViewStates.Visible && over.TranslationX == 0 && size != null && size.Width == ViewGroup.LayoutParams.MatchParent && size.Height == ViewGroup.LayoutParams.MatchParent)
                    return over;
            }
            return null;
        }

        /// <summary>Hands a decoded code to the barcode scanner screen shown (the fragment that takes scan results); false when none is.</summary>
        static bool Scan(Android.Support.V4.App.FragmentManager manager, string code)
        {
            foreach (var fragment in manager.Fragments.Where(f => f.View != null && !f.IsHidden))
            {
                var onScan = fragment.GetType().GetMethod("OnScanResult", new[] { typeof(string) });
                if (onScan != null)
                    onScan.Invoke(fragment, new object[] { code });
                if (onScan != null || Scan(fragment.ChildFragmentManager, code))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A finger's swipe across the view: down, a move of a screen's width to one side, up, each to the first touch
        /// listener on the way out from the view (a row's label to its row).
        /// </summary>
        static void Swipe(View view, int direction)
        {
            while (view.TouchListener == null && view.Parent is View)
                view = (View)view.Parent;
            float x = 400, to = x + direction * 400;
            foreach (var touch in new[] { new MotionEvent(MotionEventActions.Down, x, 10), new MotionEvent(MotionEventActions.Move, (x + to) / 2, 10),
                new MotionEvent(MotionEventActions.Move, to, 10), new MotionEvent(MotionEventActions.Up, to, 10) })
                view.DispatchTouchEvent(touch);
        }

        /// <summary>The screen on top: the activity, then each view it shows with its value.</summary>
        public string Screen()
        {
            var activity = Activity.Current;
            if (activity == null)
                return "(no screen)";
            var text = new StringBuilder();
            text.Append("== ").Append(activity.GetType().Name);
            if (!string.IsNullOrEmpty(activity.Title))
                text.Append(" \"").Append(activity.Title).Append('"');
            text.AppendLine();
            foreach (var view in Views(activity))
                text.AppendLine("  " + Describe(view));
            foreach (var item in MenuItems(activity))
                text.AppendLine("  " + ItemName(item.Key) + " (MenuItem): " + item.Key.TitleFormatted + (item.Key.IsCheckable ? (item.Key.IsChecked ? " [x]" : " [ ]") : "")
                    + (item.Key.IsEnabled ? "" : "  (disabled)"));
            foreach (var alert in Alerts())
                text.AppendLine("  ! " + (string.IsNullOrEmpty(alert.Title) ? "" : alert.Title + ": ") + alert.Message + "  [" + string.Join("] [", alert.Actions) + "]");
            // A toast shows once, on the first screen read after it appeared.
            if (Android.Widget.Toast.LastShownText != null)
                text.AppendLine("  ~ " + Android.Widget.Toast.LastShownText);
            Android.Widget.Toast.LastShownText = null;
            return text.ToString().TrimEnd();
        }

        /// <summary>The messages shown over the screen (the platform's message presenter's alerts), latest last.</summary>
        static IList<MessagePresenter.Alert> Alerts()
        {
            var presenter = Intersoft.AppFramework.Container.Current.CanResolve<IMessagePresenter>() ? Intersoft.AppFramework.Container.Current.Resolve<IMessagePresenter>() as MessagePresenter : null;
            return presenter != null ? presenter.Alerts : new List<MessagePresenter.Alert>();
        }

        /// <summary>
        /// The menu items on screen, each with what a tap on it does: those of each toolbar shown (a fragment's own), then
        /// the activity's options menu (its fragments' bar items).
        /// </summary>
        IEnumerable<KeyValuePair<IMenuItem, Func<bool>>> MenuItems(Activity activity)
        {
            var menus = Views(activity).OfType<Android.Support.V7.Widget.Toolbar>().Where(t => t.Visibility == ViewStates.Visible)
                .Select(t => new KeyValuePair<IMenu, Func<IMenuItem, bool>>(t.Menu, t.PerformMenuItemClick)).ToList();
            menus.Add(new KeyValuePair<IMenu, Func<IMenuItem, bool>>(activity.OptionsMenu, item => activity.OnMenuItemSelected(0, item)));
            foreach (var menu in menus)
                for (int i = 0; i < menu.Key.Size(); i++)
                {
                    var item = menu.Key.GetItem(i);
                    var tap = menu.Value;
                    if (item.IsVisible)
                        yield return new KeyValuePair<IMenuItem, Func<bool>>(item, () => tap(item));
                }
        }

        /// <summary>A menu item's name: the name of the fragment's bar item it shows, else its title.</summary>
        string ItemName(IMenuItem item)
        {
            string name;
            return barItems.TryGetValue(item, out name) ? name : Convert.ToString(item.TitleFormatted);
        }

        bool TapMenuItem(string name)
        {
            var activity = Activity.Current;
            var items = activity == null ? new List<KeyValuePair<IMenuItem, Func<bool>>>() : MenuItems(activity).Where(i => i.Key.IsEnabled).ToList();
            var item = items.FirstOrDefault(i => ItemName(i.Key) == name);
            if (item.Key == null)
                item = items.FirstOrDefault(i => string.Equals(Convert.ToString(i.Key.TitleFormatted), name, StringComparison.OrdinalIgnoreCase));
            if (item.Key == null)
                return false;
            item.Value();
            // An item that collapses to an action view (a search item) shows it in the bar, as the menu does after the tap.
            item.Key.ExpandActionView();
            return true;
        }

        View Find(string name)
        {
            var activity = Activity.Current;
            if (activity == null)
                return null;
            var views = Views(activity).Where(v => v.IsShown).ToList();
            return views.FirstOrDefault(v => Name(activity, v) == name)
                ?? views.Where(v => string.Equals(RowText(v), name, StringComparison.OrdinalIgnoreCase)).OrderBy(v => Row(v) is IGroupItem).FirstOrDefault()
                ?? views.FirstOrDefault(v => v is TextView && string.Equals(((TextView)v).Text, name, StringComparison.OrdinalIgnoreCase));
        }

        IEnumerable<View> Views(Activity activity)
        {
            var seen = new HashSet<View>();
            var roots = new List<View>(activity.RegisteredViews);
            if (activity.ContentView != null)
                roots.Insert(0, activity.ContentView);
            var fragmentActivity = activity as Android.Support.V4.App.FragmentActivity;
            fragments.Clear();
            owners.Clear();
            fragmentAssemblies.Clear();
            barItems.Clear();
            // The options menu's action views shown in the bar (an expanded search item's search view), named by their item.
            actionViews.Clear();
            for (int i = 0; i < activity.OptionsMenu.Size(); i++)
            {
                var item = activity.OptionsMenu.GetItem(i);
                if (item.IsActionViewExpanded)
                {
                    actionViews[item.ActionView] = item;
                    roots.Add(item.ActionView);
                }
            }
            if (fragmentActivity != null)
            {
                roots.AddRange(fragmentActivity.SupportFragmentManager.Fragments.Where(f => f.View != null && !f.IsHidden).Select(f => f.View));
                NoteFragments(fragmentActivity.SupportFragmentManager);
            }
            foreach (var root in roots)
                foreach (var view in Tree(root, activity.GetType().Assembly))
                    if (seen.Add(view))
                        yield return view;
        }

        /// <summary>The fragments on screen, by their view (a fragment's view shows under its class's name).</summary>
        readonly Dictionary<View, string> fragments = new Dictionary<View, string>();
        /// <summary>The assembly of the fragment or activity that shows each view (its ids name the view).</summary>
        readonly Dictionary<View, Assembly> owners = new Dictionary<View, Assembly>();
        readonly Dictionary<View, Assembly> fragmentAssemblies = new Dictionary<View, Assembly>();
        readonly Dictionary<IMenuItem, string> barItems = new Dictionary<IMenuItem, string>();
        readonly Dictionary<View, IMenuItem> actionViews = new Dictionary<View, IMenuItem>();

        void NoteFragments(Android.Support.V4.App.FragmentManager manager)
        {
            foreach (var fragment in manager.Fragments.Where(f => f.View != null))
            {
                fragments[fragment.View] = fragment.GetType().Name;
                fragmentAssemblies[fragment.View] = fragment.GetType().Assembly;
                var items = fragment.GetType().GetProperty("BarItems") == null ? null : fragment.GetType().GetProperty("BarItems").GetValue(fragment) as IEnumerable<Intersoft.Fensalix.Android.v7.BarItem>;
                foreach (var barItem in items ?? Enumerable.Empty<Intersoft.Fensalix.Android.v7.BarItem>())
                    if (barItem.MenuItem != null)
                        barItems[barItem.MenuItem] = barItem.Name;
                NoteFragments(fragment.ChildFragmentManager);
            }
        }

        IEnumerable<View> Tree(View view, Assembly owner)
        {
            Assembly own;
            if (fragmentAssemblies.TryGetValue(view, out own))
                owner = own;
            if (!owners.ContainsKey(view))
                owners[view] = owner;
            yield return view;
            var group = view as ViewGroup;
            if (group == null)
                yield break;
            for (int i = 0; i < group.ChildCount; i++)
                foreach (var child in Tree(group.GetChildAt(i), owner))
                    yield return child;
        }

        string Describe(View view)
        {
            string fragment;
            var text = new StringBuilder(Name(Activity.Current, view) ?? (fragments.TryGetValue(view, out fragment) ? "[" + fragment + "]" : "-")).Append(" (").Append(view.GetType().Name).Append(')');
            var compound = view as CompoundButton;
            if (compound != null)
                text.Append(compound.Checked ? " [x]" : " [ ]");
            var checkedText = view as CheckedTextView;
            if (checkedText != null)
                text.Append(checkedText.Checked ? " [x]" : " [ ]");
            var textView = view as TextView;
            if (textView != null && textView.Text != null)
                text.Append(": ").Append(textView.Text);
            var search = view as Android.Support.V7.Widget.SearchView;
            if (search != null)
                text.Append(": ").Append(search.Query);
            // A chart (033's ChartView keeps the Chart bound to it): each series' count of points and those that are not 0, category=value.
            var chart = view.GetType().GetProperty("Chart", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (chart != null && chart.GetValue(view) is Intersoft.Fensalix.UI.DataVisualization.Chart shown)
                foreach (var series in shown.Series)
                    text.Append(" [").Append(series.Title).Append(": ").Append(series.Items.Count).Append(" points")
                        .Append(string.Concat(series.Items.Where(p => p.IndependentValue != 0).Select(p => ", " + p.DependentValue + "=" + p.IndependentValue))).Append(']');
            var page = view as Android.Webkit.WebView;
            if (page != null && page.Url != null)
                text.Append(": ").Append(page.Url);
            if (page != null && page.EvaluatedScripts.Count > 0)
                text.Append(" script: ").Append(page.EvaluatedScripts[page.EvaluatedScripts.Count - 1]);
            string row = RowText(view);
            if (row != null)
                text.Append(" row: ").Append(row);
            if (view.Visibility != ViewStates.Visible)
                text.Append("  (").Append(view.Visibility.ToString().ToLowerInvariant()).Append(')');
            return text.ToString();
        }

        /// <summary>A list row (no layout draws its cells here): the name (a menu item's title) of the item it is bound to.</summary>
        static string RowText(View view)
        {
            var item = Row(view);
            if (item == null)
                return null;
            var name = item.GetType().GetProperty("FullName") ?? item.GetType().GetProperty("Name") ?? item.GetType().GetProperty("Title")
                ?? item.GetType().GetProperties().FirstOrDefault(p => p.PropertyType == typeof(string) && p.Name.Contains("Name") && p.GetIndexParameters().Length == 0);
            return Convert.ToString(name != null ? name.GetValue(item) : item);
        }

        /// <summary>The item a list row is bound to (a group's header row: the group), or null.</summary>
        static object Row(View view)
        {
            var list = view.Parent as Android.Support.V7.Widget.RecyclerView;
            var holder = list == null ? null : list.FindContainingViewHolder(view) as Intersoft.Fensalix.Android.v7.RecyclerViewHolder;
            return holder == null ? null : holder.Item;
        }

        /// <summary>
        /// A view's name: the activity's property that holds it (a framework screen such as DialogActivity keeps its buttons
        /// so; its ids are not the app's), else the name of its id, else the name of the menu item it is the action view of,
        /// else its content description (a form field's property).
        /// </summary>
        string Name(Activity activity, View view)
        {
            var holder = activity == null ? null : activity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => typeof(View).IsAssignableFrom(p.PropertyType) && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetValue(activity) == view);
            return holder != null ? holder.Name : IdName(view) ?? (actionViews.ContainsKey(view) ? ItemName(actionViews[view]) : view.ContentDescription);
        }

        /// <summary>The name of a view's id in the Resource.Id of the assembly that shows it, else in the app's.</summary>
        string IdName(View view)
        {
            string name;
            Assembly owner;
            if (view.Id == 0)
                return null;
            if (owners.TryGetValue(view, out owner) && IdNames(owner).TryGetValue(view.Id, out name))
                return name;
            return IdNames(appAssembly).TryGetValue(view.Id, out name) ? name : null;
        }

        /// <summary>The names of an assembly's view ids, from its Resource.Id class.</summary>
        Dictionary<int, string> IdNames(Assembly assembly)
        {
            Dictionary<int, string> names;
            if (idNames.TryGetValue(assembly, out names))
                return names;
            idNames[assembly] = names = new Dictionary<int, string>();
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var ids in types.Where(t => t.Name == "Id" && t.DeclaringType != null && t.DeclaringType.Name == "Resource"))
                foreach (var field in ids.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    names[(int)field.GetValue(null)] = field.Name;
            return names;
        }
    }
}
