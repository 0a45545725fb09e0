// Stand-in for the phone itself: it starts the app's launcher activity, keeps the activity stack, prints the
// current screen and takes the user's taps, long-press drags and back presses, from code or from a text stream.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android
{
    public static class Device
    {
        static readonly List<Activity> stack = new List<Activity>();
        static Type resource;
        internal static ClipData Dragging;

        public static Activity Current => stack.LastOrDefault();

        internal static string ResourceFolder => Path.Combine(AppContext.BaseDirectory, "Resources");

        // Starts the activity that the app marks MainLauncher, on a new stack.
        public static Activity Launch(Assembly app)
        {
            stack.Clear();
            resource = app.GetTypes().Single(t => t.Name == "Resource" && t.DeclaringType == null);
            Application.Context = new Application();
            StartActivity(new Intent(Application.Context, app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
            return Current;
        }

        internal static void StartActivity(Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            stack.Add(activity);
            activity.Create();
        }

        // Leaves the current activity; false once the app has closed.
        public static bool Back()
        {
            stack.RemoveAt(stack.Count - 1);
            return stack.Count > 0;
        }

        // The visible views of the current screen, in the order the screen numbers them from 1.
        public static List<View> Views()
        {
            return Visible(Current.Content, 0).Select(v => v.View).ToList();
        }

        public static string Screen()
        {
            var screen = new StringBuilder("== " + Current.Label + " ==\n");
            int number = 0;
            foreach (var (view, depth) in Visible(Current.Content, 0))
            {
                string id = view.Id == 0 ? "" : " " + ResourceName("Id", view.Id);
                string text = view.Describe();
                string background = view.Background == null ? "" : " bg=" + view.Background;
                screen.Append($"{++number,3} {new string(' ', 2 * depth)}{view.GetType().Name}{id}{(text == "" ? "" : " " + text)}{background}\n");
            }
            return screen.ToString();
        }

        public static void Tap(int number)
        {
            Views()[number - 1].PerformClick();
        }

        // Long-presses view n, then drops what it started dragging on view m.
        public static void Drag(int n, int m)
        {
            List<View> views = Views();
            Dragging = null;
            views[n - 1].PerformLongClick();
            if (Dragging != null && views[m - 1].DispatchDrag(DragAction.Started))
            {
                views[m - 1].DispatchDrag(DragAction.Drop);
                views[m - 1].DispatchDrag(DragAction.Ended);
            }
            Dragging = null;
        }

        // Launches the app and runs it on the commands read from input ("tap N", "drag N M", "back") until input ends or the app closes.
        public static void Run(Assembly app, TextReader input, TextWriter output)
        {
            Launch(app);
            output.Write(Screen());
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                int count = Views().Count;
                if (words.Length == 2 && words[0] == "tap" && int.TryParse(words[1], out int n) && n >= 1 && n <= count)
                {
                    Tap(n);
                }
                else if (words.Length == 3 && words[0] == "drag" && int.TryParse(words[1], out n) && int.TryParse(words[2], out int m)
                         && n >= 1 && n <= count && m >= 1 && m <= count)
                {
                    Drag(n, m);
                }
                else if (words.Length == 1 && words[0] == "back")
                {
                    if (!Back())
                    {
                        return;
                    }
                }
                else
                {
                    output.WriteLine("commands: tap N, drag N M, back (N and M from 1 to " + count + ")");
                    continue;
                }
                output.Write(Screen());
            }
        }

        static IEnumerable<(View View, int Depth)> Visible(View view, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return (view, depth);
            if (view is ViewGroup group)
            {
                foreach (View child in group.Children)
                {
                    foreach (var inner in Visible(child, depth + 1))
                    {
                        yield return inner;
                    }
                }
            }
        }

        internal static string ResourceName(string kind, int id)
        {
            return Fields(kind).First(f => (int)f.GetValue(null) == id).Name;
        }

        internal static int ResourceId(string kind, string name)
        {
            return (int)Fields(kind).Single(f => f.Name == name).GetValue(null);
        }

        static IEnumerable<FieldInfo> Fields(string kind)
        {
            return resource.GetNestedType(kind).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int));
        }
    }
}
