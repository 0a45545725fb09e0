// Stand-in for the Support Library's RecyclerView (Android.Support.V7.Widget): with a LinearLayoutManager and an
// adapter it creates and binds one holder per item, all at once, since the stand-in's screen does not scroll.
using Android.Content;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        LayoutManager layout;
        Adapter adapter;

        public RecyclerView(Context context) : base(context)
        {
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            Bind();
        }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter = adapter;
            Bind();
        }

        void Bind()
        {
            Children.Clear();
            if (layout == null || adapter == null)
            {
                return;
            }
            for (int position = 0; position < adapter.ItemCount; position++)
            {
                // Always passes view type 0 and creates one holder per item up front; RecyclerView
                // asks the adapter's GetItemViewType and creates only enough holders to fill the
                // screen, reusing them.
                ViewHolder holder = adapter.OnCreateViewHolder(this, 0);
                holder.Position = position;
                adapter.OnBindViewHolder(holder, position);
                Children.Add(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            public View ItemView { get; }
            public int Position { get; internal set; }

            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }
    }
}
