// Stand-in for Android.Widget (Mono.Android): text, buttons, images, progress, linear layouts and grids of adapter cells.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        List<(int Start, int End)> spans = new List<(int Start, int End)>();

        public GravityFlags Gravity { get; set; }

        public TextView(Context context) : base(context)
        {
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                spans = new List<(int Start, int End)>();
            }
        }

        public void SetText(SpannableString text, BufferType type)
        {
            this.text = text.ToString();
            spans = text.Spans.ToList();
        }

        public void SetTextColor(Color color)
        {
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
        }

        // The text in quotes, each highlighted range in [brackets].
        internal override string Describe()
        {
            var shown = new StringBuilder("\"");
            bool open = false;
            for (int i = 0; i < text.Length; i++)
            {
                bool inside = spans.Any(s => s.Start <= i && i < s.End);
                if (inside != open)
                {
                    shown.Append(inside ? '[' : ']');
                    open = inside;
                }
                shown.Append(text[i]);
            }
            if (open) shown.Append(']');
            return shown.Append('"').ToString();
        }

        public enum BufferType
        {
            Normal,
            Spannable,
            Editable
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public void SetScaleType(ScaleType scaleType)
        {
        }

        public sealed class ScaleType
        {
            public static readonly ScaleType FitXy = new ScaleType();
        }
    }

    public class ProgressBar : View
    {
        /// <summary>
        /// Android clamps Progress to the bar's range; this stub keeps any value, including
        /// negatives and values above the maximum.
        /// </summary>
        public int Progress { get; set; }

        public ProgressBar(Context context) : base(context)
        {
        }

        internal override string Describe()
        {
            return "progress " + Progress;
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
            }

            public LayoutParams(LayoutParams source) : base(0, 0)
            {
            }

            public void SetMargins(int left, int top, int right, int bottom)
            {
            }
        }
    }

    // Setting Adapter builds every cell with convertView null; NotifyDataSetChanged asks again with the old cell.
    public class GridView : ViewGroup
    {
        BaseAdapter adapter;

        public GridView(Context context) : base(context)
        {
        }

        public BaseAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter?.Grids.Remove(this);
                adapter = value;
                // Android accepts a null adapter to clear the grid; here a null value throws at
                // Grids.Add.
                adapter.Grids.Add(this);
                Children.Clear();
                Refresh();
            }
        }

        internal void Refresh()
        {
            var old = Children.ToList();
            Children.Clear();
            for (int i = 0; i < adapter.Count; i++)
            {
                Children.Add(adapter.GetView(i, i < old.Count ? old[i] : null, this));
            }
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        internal List<GridView> Grids { get; } = new List<GridView>();

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>
        /// Android rebuilds the cells on a later layout pass; this stub rebuilds every attached
        /// grid at once, before the call returns.
        /// </summary>
        public void NotifyDataSetChanged()
        {
            foreach (GridView grid in Grids.ToList())
            {
                grid.Refresh();
            }
        }
    }
}
