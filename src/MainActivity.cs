/*
 * Launcher screen: inflates the list layout and fills its RecyclerView, stacked vertically, with
 * what DBHelper.getfahras returns, bound through PhotoAlbumAdapter1.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;

namespace germangrammarb1
{
    [Activity(Label = "germangrammarb1", MainLauncher = true)]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.list);

            // Must follow SetContentView, since the view is looked up in the inflated layout.
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(new PhotoAlbumAdapter1(new DBHelper(this).getfahras(), 12));
        }
    }
}
