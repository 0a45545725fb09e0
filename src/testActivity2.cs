/*
 * Test screen: reads fahrasnum from the starting intent's extras, as lessonActivity2 passes it,
 * and lists DBHelper.getquestiontype's result for it through PhotoAlbumAdapter4 in a vertical
 * RecyclerView.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;

namespace germangrammarb1
{
    [Activity(Label = "testActivity2")]
    public class testActivity2 : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.list);
            // Reads as 0 if the key is absent.
            int fahrasnum = Intent.Extras.GetInt("fahrasnum");

            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(new PhotoAlbumAdapter4(new DBHelper(this).getquestiontype(fahrasnum)));
        }
    }
}
