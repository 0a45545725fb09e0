/*
 * Binds Question items to quiz rows of a RecyclerView inflated from TestView, and forwards taps
 * reported by a row's holder through OnClick to ItemClick. setValueToTools numbers the row from
 * one, fills the two question texts and the four answer buttons, then colours the buttons. All
 * buttons are reset first, then the last chosen answer is marked btnx and the correct one btnok.
 */
using System;

using Android.Support.V7.Widget;
using Android.Views;


using System.Collections.Generic;

namespace germangrammarb1
{

    public class PhotoAlbumAdapter4 : RecyclerView.Adapter
    {
        public event EventHandler<int> ItemClick;

        public PhotoAlbum4 mPhotoAlbum1;
        public List<Question> mQuestion;



        public PhotoAlbumAdapter4(List<Question> photoAlbum)
        {
            mQuestion = photoAlbum;



        }



        public override int ItemCount
        {
            get { return mQuestion.Count; }

        }

        /// <summary>
        /// The as-cast relies on every holder coming from OnCreateViewHolder.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            var vh = holder as PhotoViewHolder4;


            setValueToTools(position, vh, mQuestion);


        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            View itemView =
                LayoutInflater.From(parent.Context).
                    Inflate(Resource.Layout.TestView, parent, false);

            var vh = new PhotoViewHolder4(itemView, OnClick);
            return vh;
        }

        private void OnClick(int obj)
        {
            if (ItemClick != null)
            {
                ItemClick(this, obj);


            }
        }






        public void setValueToTools(int index, PhotoViewHolder4 vh, List<Question> questionPlay)
        {



            // Positions are zero-based, so position 0 shows as 1.
            vh.qtextnum.Text = (index + 1).ToString() ?? "";


            var correctanswer = questionPlay[index].correctanswer;

            vh.qtextw1.Text = questionPlay[index].qtext1;
            vh.qtextw2.Text = questionPlay[index].qtext2;
            vh.btn1.Text = questionPlay[index].ans1;
            vh.btn2.Text = questionPlay[index].ans2;
            vh.btn3.Text = questionPlay[index].ans3;
            vh.btn4.Text = questionPlay[index].ans4;

            var lastanswer = questionPlay[index].testlastanswer;


            // Resetting every button first keeps a recycled row from showing marks left by another
            // question.
            vh.btn1.SetBackgroundResource(Resource.Drawable.btnfinish);
            vh.btn2.SetBackgroundResource(Resource.Drawable.btnfinish);
            vh.btn3.SetBackgroundResource(Resource.Drawable.btnfinish);
            vh.btn4.SetBackgroundResource(Resource.Drawable.btnfinish);


            // Answers are matched by button text, so if two buttons share a text only the first is
            // marked.
            if ((lastanswer == vh.btn1.Text))
            {
                vh.btn1.SetBackgroundResource(Resource.Drawable.btnx);

            }
            else if ((lastanswer == vh.btn2.Text))
            {
                vh.btn2.SetBackgroundResource(Resource.Drawable.btnx);
            }
            else if ((lastanswer == vh.btn3.Text))
            {
                vh.btn3.SetBackgroundResource(Resource.Drawable.btnx);
            }
            else if ((lastanswer == vh.btn4.Text))
            {
                vh.btn4.SetBackgroundResource(Resource.Drawable.btnx);

            }

            // Runs after the last-answer marks, so a correct last answer ends up btnok. For
            // example, if last and correct both equal ans2, btn2 shows btnok.
            if ((correctanswer == vh.btn1.Text))
            {
                vh.btn1.SetBackgroundResource(Resource.Drawable.btnok);

            }
            else if ((correctanswer == vh.btn2.Text))
            {
                vh.btn2.SetBackgroundResource(Resource.Drawable.btnok);
            }
            else if ((correctanswer == vh.btn3.Text))
            {
                vh.btn3.SetBackgroundResource(Resource.Drawable.btnok);
            }
            else if ((correctanswer == vh.btn4.Text))
            {
                vh.btn4.SetBackgroundResource(Resource.Drawable.btnok);
            }
        }



    }
}
