/*
 * Lesson screen for one fahrasnum taken from the starting intent: lists DBHelper.getlesson's
 * result through PhotoAlbumAdapter2, and its three buttons each start a different exercise
 * activity with the same fahrasnum passed on.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;

namespace germangrammarb1
{
    [Activity(Label = "lessonActivity2")]
    public class lessonActivity2 : Activity
    {
        /// <summary>
        /// Kept in a field because the click handlers run after OnCreate returns and hand it to
        /// openexercise.
        /// </summary>
        int fahrasnum;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.lesson);
            // The starter must set extras, as openexercise does; a missing key reads as 0.
            fahrasnum = Intent.Extras.GetInt("fahrasnum");

            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(new PhotoAlbumAdapter2(new DBHelper(this).getlesson(fahrasnum)));

            FindViewById<Button>(Resource.Id.btnsort).Click += (e, i) => { openexercise(typeof(Activity1)); };
            FindViewById<Button>(Resource.Id.btnwrite).Click += (e, i) => { openexercise(typeof(writeActivity)); };
            FindViewById<Button>(Resource.Id.btntest).Click += (e, i) => { openexercise(typeof(testActivity2)); };
        }

        void openexercise(Type activity)
        {
            Intent intent = new Intent(this, activity);
            Bundle b = new Bundle();
            b.PutInt("fahrasnum", fahrasnum);
            intent.PutExtras(b);
            StartActivity(intent);
        }
    }
}
