/*
 * Follows the same album pattern for a second card type: a caption record, a read-only album over
 * a shared static array, and a holder. The holder resolves a divider label, an image, five text
 * labels and a layout once per inflated card, so binding code can set them without repeated
 * lookups. Unlike PhotoViewHolder1, this holder attaches no click handlers.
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
    public class Photo2
    {
        public int mPhotoID { get; set; }
        public string mCaption { get; set; }
    }
    public class PhotoAlbum2
    {
        private Photo2[] photos; // Whole set of Photo objects.
        private Random random;

        // Constructor.
        public PhotoAlbum2()
        {
            // The static array is initialized before any constructor runs, so photos is never null
            // here and is shared by every PhotoAlbum2.
            photos = listPhoto; // Photo objects are implicitly instantiated.
            random = new Random();
        }

        // Retrieve the number of photos.
        public int numPhoto
        {
            get { return photos.Length; }
        }

        /// <summary>
        /// An index outside the array throws IndexOutOfRangeException.
        /// </summary>
        public Photo2 this[int i]
        {
            get
            { return photos[i]; }
        }

        // To instantiate Photo objects stored in the static object array.
        private static Photo2[] listPhoto = new Photo2[]{


    

                                                    };
    }
    public class PhotoViewHolder2 : RecyclerView.ViewHolder
    {
        public TextView div { get; set; }
        public LinearLayout ln1 { get; set; }
        public ImageView img1 { get; set; }
        public TextView txt1 { get; set; }
        public TextView txt2 { get; set; }
        public TextView txt3 { get; set; }
        public TextView txt4 { get; set; }
        public TextView txt5 { get; set; }
        public PhotoViewHolder2(View itemview, Action<int> listener) : base(itemview)
        {
            // FindViewById returns null when the inflated layout lacks that id, so the layout
            // given to this holder must contain all eight ids.
            div = itemview.FindViewById<TextView>(Resource.Id.div);
            img1 = itemview.FindViewById<ImageView>(Resource.Id.img1);
            txt1 = itemview.FindViewById<TextView>(Resource.Id.txt1);
            txt2 = itemview.FindViewById<TextView>(Resource.Id.txt2);
            txt3 = itemview.FindViewById<TextView>(Resource.Id.txt3);
            txt4 = itemview.FindViewById<TextView>(Resource.Id.txt4);
            txt5 = itemview.FindViewById<TextView>(Resource.Id.txt5);
            ln1 = itemview.FindViewById<LinearLayout>(Resource.Id.ln1);
        }
    }
}
