/*
 * Defines a plain caption record, a read-only album that indexes into a fixed static array, and
 * the card holder used by PhotoAlbumAdapter1. The holder looks up its child views once and then
 * wires two click paths. Tapping ln1 reads the id that setValueToTools wrote into fahrasnum and
 * opens lessonActivity2 with it. Tapping the card itself reports the card's adapter position
 * through the listener the adapter supplies.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
    public class Photo1
    {
        public int mPhotoID { get; set; }
        public string mCaption { get; set; }
    }
    public class PhotoAlbum1
    {
        private Photo1[] photos; // Whole set of Photo objects.
        private Random random;

        // Constructor.
        public PhotoAlbum1()
        {
            // listPhoto is static, so its initializer has run before this constructor, and every
            // album shares the same array reference.
            photos = listPhoto; // Photo objects are implicitly instantiated.
            random = new Random();
        }

        // Retrieve the number of photos.
        public int numPhoto
        {
            get { return photos.Length; }
        }

        /// <summary>
        /// Indexes straight into the shared array, so an index outside 0 to numPhoto - 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Photo1 this[int i]
        {
            get
            { return photos[i]; }
        }

        // To instantiate Photo objects stored in the static object array.
        private static Photo1[] listPhoto = new Photo1[]{


    

                                                    };
    }
    public class PhotoViewHolder1 : RecyclerView.ViewHolder
    {
        private DBHelper db;
        public TextView rootregel { get; set; }
        public TextView mainregel { get; set; }
        public TextView regel { get; set; }
        public TextView leveltxt { get; set; }
        public TextView fahrasnum { get; set; }
        public TextView rootnumtxt { get; set; }
        public LinearLayout ln1 { get; set; }
        public ProgressBar prg1 { get; set; }
        public PhotoViewHolder1(View itemview, Action<int> listener) : base(itemview)
        {

            db = new DBHelper(Android.App.Application.Context);

            rootregel = itemview.FindViewById<TextView>(Resource.Id.rootregel);
            mainregel = itemview.FindViewById<TextView>(Resource.Id.mainregel);
            regel = itemview.FindViewById<TextView>(Resource.Id.regel);
            leveltxt = itemview.FindViewById<TextView>(Resource.Id.leveltxt);
            fahrasnum  = itemview.FindViewById<TextView>(Resource.Id.fahrasnum);
            ln1 = itemview.FindViewById<LinearLayout>(Resource.Id.ln1);
            prg1 = itemview.FindViewById<ProgressBar>(Resource.Id.prg1);
            rootnumtxt = itemview.FindViewById<TextView>(Resource.Id.rootnumtxt);

            ln1.Click += (e, i) =>
            {
                // Convert.ToInt32 throws FormatException if the label holds non-numeric text, so
                // fahrasnum must be filled before the user can tap.
                int fahrasnumm = System.Convert.ToInt32(fahrasnum.Text);
                Intent intent = new Intent(itemview.Context, typeof(lessonActivity2));
                Bundle b = new Bundle();
                b.PutInt("fahrasnum", fahrasnumm);
                intent.PutExtras(b);
                itemview.Context.StartActivity(intent);

            };

            // base.Position is read when the click happens, so it reflects where the card sits
            // when tapped, not where it was when built.
            itemview.Click += (sender, e) => listener(base.Position);
        }
    }

}
