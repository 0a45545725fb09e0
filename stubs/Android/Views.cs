// Stand-in for Android.Views (Mono.Android): the view tree, its events and the layout inflater.
// Backgrounds are kept by name so that the Device can show them; sizes, paddings and colours of text are not drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        Center = 17
    }

    public enum DragAction
    {
        Started = 1,
        Location = 2,
        Drop = 3,
        Ended = 4,
        Entered = 5,
        Exited = 6
    }

    public class DragEvent
    {
        public DragAction Action { get; }

        internal DragEvent(DragAction action)
        {
            Action = action;
        }
    }

    public class View
    {
        public Context Context { get; }
        public int Id { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public ViewStates Visibility { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        internal string Background { get; private set; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<DragEventArgs> Drag;

        public View(Context context)
        {
            Context = context;
        }

        public void SetBackgroundResource(int resid)
        {
            Background = Device.ResourceName("Drawable", resid);
        }

        public void SetBackgroundColor(Color color)
        {
            Background = color.ToString();
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Find(id);
        }

        internal virtual View Find(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>
        /// Android also sends ACTION_DRAG_STARTED to the views and uses the shadow and local state;
        /// this stub only records the data for the Device and returns true.
        /// </summary>
        public bool StartDrag(ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags)
        {
            Device.Dragging = data;
            return true;
        }

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void PerformLongClick()
        {
            LongClick?.Invoke(this, new LongClickEventArgs(true));
        }

        internal bool DispatchDrag(DragAction action)
        {
            var args = new DragEventArgs(false, new DragEvent(action));
            Drag?.Invoke(this, args);
            return args.Handled;
        }

        // What the screen shows of the view beside its type, id and background.
        internal virtual string Describe()
        {
            return "";
        }

        public class DragShadowBuilder
        {
            public DragShadowBuilder(View view)
            {
            }
        }

        public class LongClickEventArgs : EventArgs
        {
            public bool Handled { get; set; }

            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }
        }

        public class DragEventArgs : EventArgs
        {
            public DragEvent Event { get; }
            public bool Handled { get; set; }

            public DragEventArgs(bool handled, DragEvent e)
            {
                Handled = handled;
                Event = e;
            }
        }
    }

    public class ViewGroup : View
    {
        internal List<View> Children { get; } = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        internal override View Find(int id)
        {
            return base.Find(id) ?? Children.Select(child => child.Find(id)).FirstOrDefault(found => found != null);
        }

        public class LayoutParams
        {
            public const int MatchParent = -1;

            public LayoutParams(int width, int height)
            {
            }
        }
    }

    public class LayoutInflater
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly Context context;

        LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string file = Path.Combine(Device.ResourceFolder, "layout", Device.ResourceName("Layout", resource) + ".xml");
            View view = Build(XElement.Load(file));
            // Android returns root rather than the inflated view when root is given and
            // attachToRoot is true; this stub returns the inflated view in every case.
            if (attachToRoot && root != null)
            {
                root.Children.Add(view);
            }
            return view;
        }

        View Build(XElement element)
        {
            string name = element.Name.LocalName.Split('.').Last();
            Type type = typeof(View).Assembly.GetTypes().Single(t => t.Name == name && typeof(View).IsAssignableFrom(t));
            var view = (View)Activator.CreateInstance(type, context);

            // Only the id, tag and text attributes are read; Android applies the other attributes
            // too, such as visibility and background, which keep their defaults here.
            string id = (string)element.Attribute(XName.Get("id", AndroidNs));
            if (id != null)
            {
                view.Id = Device.ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
            }
            string tag = (string)element.Attribute(XName.Get("tag", AndroidNs));
            if (tag != null)
            {
                view.Tag = tag;
            }
            string text = (string)element.Attribute(XName.Get("text", AndroidNs));
            if (text != null && view is TextView textView)
            {
                textView.Text = text;
            }
            foreach (XElement child in element.Elements())
            {
                ((ViewGroup)view).Children.Add(Build(child));
            }
            return view;
        }
    }
}
