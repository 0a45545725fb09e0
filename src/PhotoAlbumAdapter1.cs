/*
 * Binds a list of fahras records to CardView1 cards for a RecyclerView. The layout manager calls
 * OnCreateViewHolder to inflate a card and build a PhotoViewHolder1 wired to OnClick. It then
 * calls OnBindViewHolder for each visible position, which hands off to setValueToTools to fill the
 * labels and pick a card style from the level given at construction. Card taps travel from the
 * holder to OnClick and leave through ItemClick as the row position.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using static Android.Speech.Tts.TextToSpeech;

namespace germangrammarb1
{
    public class PhotoAlbumAdapter1 : RecyclerView.Adapter
    {

        public PhotoAlbum1 mPhotoAlbum1;
        public List<fahras> mQuestion;
        public int mlevel;
        public TextToSpeech tts;
        // Create an Event for the item click
        public event EventHandler<int> ItemClick;
        /// <summary>
        /// Keeps a reference to the caller's list, so later changes to it appear on the next bind.
        /// It must not be null, since ItemCount reads Count.
        /// </summary>
        public PhotoAlbumAdapter1(List<fahras> photoAlbum,int level)
        {
            mQuestion = photoAlbum;
            mlevel = level;
        }
        // The number of photos.
        public override int ItemCount
        {
            get { return mQuestion.Count; }
        }


        // Fill in the contents of the photo card (invoked by the layout manager.
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The as cast yields null for any other holder type, and setValueToTools would then
            // throw NullReferenceException.
            PhotoViewHolder1 vh = holder as PhotoViewHolder1;
            setValueToTools(position, vh, this.mQuestion);
        }

        // Create a new photo card view (invoked by the layout manager).
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView adds the card to its parent itself.
            View itemView = LayoutInflater.From(parent.Context).
                        Inflate(Resource.Layout.CardView1, parent, false);

            PhotoViewHolder1 vh = new PhotoViewHolder1(itemView, OnClick);

            return vh;
        }


        // Raise an event when the item-click takes place.
        void OnClick(int obj)
        {
            // With no subscribers the click is dropped.
            if (ItemClick != null)
                ItemClick(this, obj);
        }
        public void setValueToTools(int index, PhotoViewHolder1 vh, List<fahras> questionPlay)
        {

            vh.rootregel.Text = questionPlay[index].fahrasname;
            vh.mainregel.Text = questionPlay[index].rootname;
            vh.regel.Text = questionPlay[index].bookname;
            vh.rootnumtxt.Text = questionPlay[index].rootnum.ToString();
            int levelnum = questionPlay[index].levelnum;

            // Only the background and label color depend on mlevel. Levels 10 and 11 share one
            // color, 12 and 13 another, and 14 and any other value a third. The label always shows
            // the 1-based row, so position 0 shows "1".
            if (mlevel == 10)
            {            

                vh.leveltxt.Text = (index + 1).ToString() ?? "";
                vh.ln1.SetBackgroundResource(Resource.Drawable.fahrasx10);
                vh.leveltxt.SetTextColor(Color.ParseColor("#FF8C00"));

            }
            else  if (mlevel == 11)
            {

                vh.leveltxt.Text = (index + 1).ToString() ?? "";
                vh.ln1.SetBackgroundResource(Resource.Drawable.fahrasx12);
                vh.leveltxt.SetTextColor(Color.ParseColor("#FF8C00"));

            }
            else if (mlevel == 12)
            {

                vh.leveltxt.Text = (index + 1).ToString() ?? "";
                vh.ln1.SetBackgroundResource(Resource.Drawable.testx5tat);
                vh.leveltxt.SetTextColor(Color.ParseColor("#35B135"));

            }
            else if (mlevel == 13)
            {

                vh.leveltxt.Text = (index + 1).ToString() ?? "";
                vh.ln1.SetBackgroundResource(Resource.Drawable.testx5tabit);
                vh.leveltxt.SetTextColor(Color.ParseColor("#35B135"));

            }
            else if (mlevel == 14)
            {

                vh.leveltxt.Text = (index + 1).ToString() ?? "";
                vh.ln1.SetBackgroundResource(Resource.Drawable.testx10);
                vh.leveltxt.SetTextColor(Color.ParseColor("#2688FF"));

            }
            else
            {

                vh.leveltxt.Text = (index + 1).ToString() ?? "";
                vh.ln1.SetBackgroundResource(Resource.Drawable.testx20);
                vh.leveltxt.SetTextColor(Color.ParseColor("#2688FF"));

            }

            // The record id stored here is what PhotoViewHolder1 parses on tap and passes to
            // lessonActivity2.
            vh.fahrasnum.Text = questionPlay[index].id.ToString() ?? "";
            // ProgressBar clamps the score to its min and max range.
            vh.prg1.Progress = questionPlay[index].testpunkt;
            
        }

        
        
    }



}
