/*
 * Follows the album pattern for a quiz-style card whose holder exposes a number label, two text
 * labels and four buttons. The holder only resolves views and registers no clicks, so any handling
 * of the buttons must be attached by the code that binds it.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
    public class Photo4
    {
        public int mPhotoID { get; set; }
        public string mCaption { get; set; }
    }
    public class PhotoAlbum4
    {
        private Photo4[] photos; // Whole set of Photo objects.
        private Random random;

        // Constructor.
        public PhotoAlbum4()
        {
            // Assigns the single static array, which is initialized before this body runs and is
            // shared across all PhotoAlbum4 instances.
            photos = listPhoto; // Photo objects are implicitly instantiated.
            random = new Random();
        }

        // Retrieve the number of photos.
        public int numPhoto
        {
            get { return photos.Length; }
        }

        /// <summary>
        /// Throws IndexOutOfRangeException for indexes outside the array.
        /// </summary>
        public Photo4 this[int i]
        {
            get
            { return photos[i]; }
        }

        // To instantiate Photo objects stored in the static object array.
        private static Photo4[] listPhoto = new Photo4[]{


    

                                                    };
    }
    public class PhotoViewHolder4 : RecyclerView.ViewHolder
    {
        public TextView qtextnum { get; set; }
        public TextView qtextantwort { get; set; }
        public TextView qtextw1 { get; set; }
        public TextView qtextw2 { get; set; }
        public Button btn1 { get; set; }
        public Button btn2 { get; set; }
        public Button btn3 { get; set; }
        public Button btn4 { get; set; }
        public PhotoViewHolder4(View itemview, Action<int> listener) : base(itemview)
        {
            // Lookups run once per created holder, and any id missing from the inflated layout
            // leaves the matching property null.
            qtextnum = itemview.FindViewById<TextView>(Resource.Id.qtextnum);
            qtextw1 = itemview.FindViewById<TextView>(Resource.Id.qtextw1);
            qtextw2= itemview.FindViewById<TextView>(Resource.Id.qtextw2);
            // The four buttons are separate Button views, so callers can attach a Click handler to
            // each one separately.
            btn1 = itemview.FindViewById<Button>(Resource.Id.btn1);
            btn2 = itemview.FindViewById<Button>(Resource.Id.btn2);
            btn3 = itemview.FindViewById<Button>(Resource.Id.btn3);
            btn4 = itemview.FindViewById<Button>(Resource.Id.btn4);
        }
    }
}
