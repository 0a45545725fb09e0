/*
 * Binds a list of lessonblock items to rows of a RecyclerView. Each row shows an image, a
 * five-cell table row or a styled text block, depending on the item's txttype. OnCreateViewHolder
 * inflates LessonBlockView and hands OnClick to the holder, so a tap raises ItemClick.
 * OnBindViewHolder passes each position to setValueToTools, which reads the item's fields. For
 * table rows it calls setcolor, setspan and settextsize per cell; for text blocks it calls
 * setspandiv. Each cell or block can carry up to three start/end index pairs whose characters turn
 * red.
 */
using System;
using System.Collections.Generic;
using Android.Speech.Tts;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Media;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Runtime;
using Android.Views.Animations;
using Android.Text;
using Android.Graphics;
using Android.Text.Style;


namespace germangrammarb1
{
    /// <summary>
    /// Rows read mQuestion by index at bind time, so the list must not be null, and edits to it
    /// show only after the RecyclerView is notified.
    /// </summary>
    public class PhotoAlbumAdapter2 : RecyclerView.Adapter
    {

        /// <summary>
        /// Raised with the int the holder passes to OnClick, so subscribers listen once here rather
        /// than on each row's views.
        /// </summary>
        public event EventHandler<int> ItemClick;

        public PhotoAlbum2 mPhotoAlbum1;
        public List<lessonblock> mQuestion;
        public TextToSpeech tts;

        /// <summary>
        /// Keeps the caller's list object itself, not a copy, so later edits by the caller are what
        /// ItemCount and binding see.
        /// </summary>
        public PhotoAlbumAdapter2(List<lessonblock> photoAlbum)
        {
            mQuestion = photoAlbum;
        }


        public override int ItemCount
        {
            get { return mQuestion.Count; }

        }

        /// <summary>
        /// Holders come from OnCreateViewHolder, so the as-cast yields a PhotoViewHolder2, and
        /// binding depends only on the position.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            var vh = holder as PhotoViewHolder2;


            setValueToTools(position, vh, mQuestion);


        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            // Passing parent with attachToRoot false lets the layout's size attributes resolve
            // against the list while the RecyclerView attaches the view itself.
            View itemView =
                     LayoutInflater.From(parent.Context).
                            Inflate(Resource.Layout.LessonBlockView, parent, false);

            // OnClick is the holder's callback, which is the only route shown from a tap to
            // ItemClick.
            var vh = new PhotoViewHolder2(itemView, OnClick);
            return vh;
        }

        private void OnClick(int obj)
        {
            // With no subscribers the event is null, so this check keeps a tap from throwing.
            if (ItemClick != null)
            {
                ItemClick(this, obj);


            }
        }



        /// <summary>
        /// Reads every style field up front, but only the branch chosen by txttype uses them: img
        /// shows a drawable, table fills five weighted cells, and any other value styles div as a
        /// heading, note or plain text.
        /// </summary>
        public void setValueToTools(int index, PhotoViewHolder2 vh, List<lessonblock> questionPlay)
        {

            var text1 = questionPlay[index].txt;
            // div gets plain text here. The text branch later replaces it through setspandiv with
            // the highlighted version, and the other branches hide div.
            vh.div.Text = text1;

            string txttype = questionPlay[index].txttype;

            string t1txt = questionPlay[index].t1txt;
            var t1color = questionPlay[index].t1color;
            var t1weight = questionPlay[index].t1weight;
            var size1 = questionPlay[index].size1;
            var x1 = questionPlay[index].x1;
            var x2 = questionPlay[index].x2;
            var x3 = questionPlay[index].x3;
            var y1 = questionPlay[index].y1;
            var y2 = questionPlay[index].y2;
            var y3 = questionPlay[index].y3;

            string t2txt = questionPlay[index].t2txt;
            var t2color = questionPlay[index].t2color;
            var t2weight = questionPlay[index].t2weight;
            var size2 = questionPlay[index].size2;
            var t2x1 = questionPlay[index].t2x1;
            var t2x2 = questionPlay[index].t2x2;
            var t2x3 = questionPlay[index].t2x3;
            var t2y1 = questionPlay[index].t2y1;
            var t2y2 = questionPlay[index].t2y2;
            var t2y3 = questionPlay[index].t2y3;

            string t3txt = questionPlay[index].t3txt;
            var t3color = questionPlay[index].t3color;
            var size3 = questionPlay[index].size3;
            var t3weight = questionPlay[index].t3weight;
            var t3x1 = questionPlay[index].t3x1;
            var t3x2 = questionPlay[index].t3x2;
            var t3x3 = questionPlay[index].t3x3;
            var t3y1 = questionPlay[index].t3y1;
            var t3y2 = questionPlay[index].t3y2;
            var t3y3 = questionPlay[index].t3y3;

            string t4txt = questionPlay[index].t4txt;
            var t4color = questionPlay[index].t4color;
            var t4weight = questionPlay[index].t4weight;
            var size4 = questionPlay[index].size4;
            var t4x1 = questionPlay[index].t4x1;
            var t4x2 = questionPlay[index].t4x2;
            var t4x3 = questionPlay[index].t4x3;
            var t4y1 = questionPlay[index].t4y1;
            var t4y2 = questionPlay[index].t4y2;
            var t4y3 = questionPlay[index].t4y3;

            string t5txt = questionPlay[index].t5txt;
            var t5color = questionPlay[index].t5color;
            var t5weight = questionPlay[index].t5weight;
            var size5 = questionPlay[index].size5;
            var t5x1 = questionPlay[index].t5x1;
            var t5x2 = questionPlay[index].t5x2;
            var t5x3 = questionPlay[index].t5x3;
            var t5y1 = questionPlay[index].t5y1;
            var t5y2 = questionPlay[index].t5y2;
            var t5y3 = questionPlay[index].t5y3;

            if (txttype == "img")
            {
                // Surrounding whitespace is trimmed because the name must equal a field name of
                // Resource.Drawable exactly.
                text1 = text1.TrimStart();
                text1 = text1.TrimEnd();

                // The drawable id is looked up by reflection on the field name; a name with no
                // such field makes GetField return null, and GetValue on it then throws.
                var myImage = (int)typeof(Resource.Drawable).GetField(text1).GetValue(null);

                vh.img1.SetBackgroundResource(myImage);
                vh.img1.SetScaleType(ImageView.ScaleType.FitXy);
                // Every branch sets the visibility of img1, div and ln1, because a recycled row
                // may still show the previous item's layout.
                vh.img1.Visibility = ViewStates.Visible;
                vh.div.Visibility = ViewStates.Gone;
                vh.ln1.Visibility = ViewStates.Gone;

            }
            else if (txttype == "table")
            {
                // A width of 0 with a weight makes LinearLayout split the row width by weight. For
                // example, weights 1, 2, 1, 0, 0 give the first cell a quarter, the second a half,
                // the third a quarter and the last two no width.
                var param1 = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, t1weight);
                var param2 = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, t2weight);
                var param3 = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, t3weight);
                var param4 = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, t4weight);
                var param5 = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, t5weight);

                vh.img1.Visibility = ViewStates.Gone;
                vh.div.Visibility = ViewStates.Gone;
                vh.ln1.Visibility = ViewStates.Visible;

                // Margins are in pixels: one at left and right and three at top and bottom,
                // leaving thin gaps between cells.
                param1.SetMargins(1, 3, 1, 3);
                param2.SetMargins(1, 3, 1, 3);
                param3.SetMargins(1, 3, 1, 3);
                param4.SetMargins(1, 3, 1, 3);
                param5.SetMargins(1, 3, 1, 3);

                // setspan below overwrites these plain texts with the same strings carrying red
                // ranges.
                vh.txt1.Text = t1txt;
                vh.txt2.Text = t2txt;
                vh.txt3.Text = t3txt;
                vh.txt4.Text = t4txt;
                vh.txt5.Text = t5txt;

                // Each cell receives its own new LayoutParams object, built from its paramN.
                vh.txt1.LayoutParameters = new LinearLayout.LayoutParams(param1);
                vh.txt2.LayoutParameters = new LinearLayout.LayoutParams(param2);
                vh.txt3.LayoutParameters = new LinearLayout.LayoutParams(param3);
                vh.txt4.LayoutParameters = new LinearLayout.LayoutParams(param4);
                vh.txt5.LayoutParameters = new LinearLayout.LayoutParams(param5);

                // setcolor sets gravity and, for most codes, left padding as well as background,
                // all from the same code.
                setcolor(t1color, vh.txt1);
                setcolor(t2color, vh.txt2);
                setcolor(t3color, vh.txt3);
                setcolor(t4color, vh.txt4);
                setcolor(t5color, vh.txt5);

                // Each cell has its own three highlight ranges. The first cell uses the unprefixed
                // x1..y3 fields, which the text branch also uses for div.
                setspan(x1, y1, x2, y2, x3, y3, t1txt, vh.txt1);
                setspan(t2x1, t2y1, t2x2, t2y2, t2x3, t2y3, t2txt, vh.txt2);
                setspan(t3x1, t3y1, t3x2, t3y2, t3x3, t3y3, t3txt, vh.txt3);
                setspan(t4x1, t4y1, t4x2, t4y2, t4x3, t4y3, t4txt, vh.txt4);
                setspan(t5x1, t5y1, t5x2, t5y2, t5x3, t5y3, t5txt, vh.txt5);

                // Runs after setspan. A size of 0 falls back to 20sp inside settextsize.
                settextsize(vh.txt1, size1);
                settextsize(vh.txt2, size2);
                settextsize(vh.txt3, size3);
                settextsize(vh.txt4, size4);
                settextsize(vh.txt5, size5);
                vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            }
            else
            {
                vh.img1.Visibility = ViewStates.Gone;
                vh.div.Visibility = ViewStates.Visible;
                vh.ln1.Visibility = ViewStates.Gone;

                // Heading levels differ in size, background and padding. h6 and h5 use the line
                // drawable as background with 5 pixels of top padding.
                if (txttype == "div")
                {
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                    vh.div.SetBackgroundColor(Color.White);
                    vh.div.SetPadding(0, 0, 0, 0);

                }
                else if (txttype == "h6")
                {
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 40);
                    vh.div.SetBackgroundResource(Resource.Drawable.line);
                    vh.div.SetPadding(0, 5, 0, 0);


                }
                else if (txttype == "h5")
                {
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                    vh.div.SetBackgroundResource(Resource.Drawable.line);
                    vh.div.SetPadding(0, 5, 0, 0);
                }
                else if (txttype == "h4")
                {
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                    vh.div.SetBackgroundColor(Color.White);
                }
                else if (txttype == "h3")
                {
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                    vh.div.SetBackgroundColor(Color.White);
                    vh.div.SetPadding(5, 0, 0, 0);


                }
                else if (txttype == "h2" || txttype == "h1")
                {
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                    vh.div.SetBackgroundColor(Color.White);
                }
                else if (txttype == "note")
                {
                    // note sets no background. note, h4, h2/h1 and the default case set no
                    // padding, so they keep whatever the recycled view last had.
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                }
                else
                {
                    // Any other txttype, including null or an unknown tag, lands here at 18sp on
                    // white.
                    vh.div.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                    vh.div.SetBackgroundColor(Color.White);
                }
                // Text blocks take their red ranges from the same fields as the first table cell.
                setspandiv(x1, y1, x2, y2, x3, y3, text1, vh.div);
            }

        }

        /// <summary>
        /// A size of 0 means unset and becomes 20sp; any other value is used as sp, so 16 gives
        /// 16sp.
        /// </summary>
        private void settextsize(TextView ttxt, int txtsize)
        {
            if (txtsize == 0)
            {
                ttxt.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
            }
            else
            {
                ttxt.SetTextSize(Android.Util.ComplexUnitType.Sp, txtsize);
            }

        }

        /// <summary>
        /// Maps a style code to background, gravity and left padding. Codes 0, 60 and 61 centre the
        /// text. Code 0 leaves the existing padding. Unknown codes give white with 5 pixels of left
        /// padding.
        /// </summary>
        public void setcolor(int tcolor, TextView txtt)
        {
            if (tcolor == 0)
            {
                txtt.SetBackgroundColor(Color.Moccasin);
                txtt.Gravity = GravityFlags.Center;
            }
            else if (tcolor == 1)
            {
                txtt.SetBackgroundColor(Color.Orange);
                txtt.SetPadding(10, 0, 0, 0);
                txtt.Gravity = GravityFlags.Left;
            }
            else if (tcolor == 2)
            {
                txtt.SetBackgroundColor(Color.Gray);
                txtt.SetPadding(10, 0, 0, 0);
                txtt.Gravity = GravityFlags.Left;
            }
            else if (tcolor == 50)
            {
                txtt.Gravity = GravityFlags.Left;
                txtt.SetBackgroundColor(Color.Orange);
                txtt.SetPadding(10, 0, 0, 0);
            }
            // Header
            else if (tcolor == 60)
            {
                txtt.SetBackgroundColor(Color.Orange);
                txtt.Gravity = GravityFlags.Center;
                txtt.SetPadding(10, 0, 0, 0);
            }
            else if (tcolor == 61)
            {
                txtt.SetBackgroundColor(Color.Orange);
                txtt.Gravity = GravityFlags.Center;
                txtt.SetPadding(10, 0, 0, 0);
            }
            // Table
            else if (tcolor == 40)
            {
                txtt.SetBackgroundColor(Color.LightBlue);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(10, 0, 0, 0);
            }
            else if (tcolor == 41)
            {
                txtt.SetBackgroundColor(Color.Azure);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(25, 0, 0, 0);
            }
            else if (tcolor == 42)
            {
                txtt.SetBackgroundColor(Color.White);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(40, 0, 0, 0);
            }
            else
            {
                txtt.SetBackgroundColor(Color.White);
                txtt.SetPadding(5, 0, 0, 0);
                txtt.Gravity = GravityFlags.Left;
            }

        }

        /// <summary>
        /// Uses the same scheme as setcolor for codes 40 to 42, plus green, pink and blue variants
        /// for 70 to 91. Codes ending in 1 indent 25 pixels and those ending in 0 indent 10.
        /// </summary>
        public void setcolordiv(int tcolor, TextView txtt)
        {
            // Table
            if (tcolor == 40)
            {
                txtt.SetBackgroundColor(Color.LightBlue);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(10, 0, 0, 0);
            }
            else if (tcolor == 41)
            {
                txtt.SetBackgroundColor(Color.Azure);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(25, 0, 0, 0);
            }
            else if (tcolor == 42)
            {
                txtt.SetBackgroundColor(Color.White);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(40, 0, 0, 0);
            }
            else if (tcolor == 70)
            {
                txtt.SetBackgroundColor(Color.LightGreen);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(10, 0, 0, 0);
            }
            else if (tcolor == 71)
            {
                txtt.SetBackgroundColor(Color.LightGreen);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(25, 0, 0, 0);
            }
            else if (tcolor == 80)
            {
                txtt.SetBackgroundColor(Color.Pink);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(10, 0, 0, 0);
            }
            else if (tcolor == 81)
            {
                txtt.SetBackgroundColor(Color.LightPink);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(25, 0, 0, 0);
            }
            else if (tcolor == 90)
            {
                txtt.SetBackgroundColor(Color.Azure);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(10, 0, 0, 0);
            }
            else if (tcolor == 91)
            {
                txtt.SetBackgroundColor(Color.LightBlue);
                txtt.Gravity = GravityFlags.Left;
                txtt.SetPadding(25, 0, 0, 0);
            }
            else
            {
                txtt.SetBackgroundColor(Color.White);
                txtt.SetPadding(5, 0, 0, 0);
                txtt.Gravity = GravityFlags.Left;
            }

        }

        /// <summary>
        /// Entry point for text blocks; it applies exactly the highlighting used for table cells.
        /// </summary>
        public void setspandiv(int x1, int y1, int x2, int y2, int x3, int y3, string txt, TextView txtview)
        {
            setspan(x1, y1, x2, y2, x3, y3, txt, txtview);
        }

        /// <summary>
        /// Each (x, y) pair is a start index and an exclusive end index into txt, and characters in
        /// range turn red. For example, x1 3 and y1 7 colour indices 3 to 6.
        /// </summary>
        public void setspan(int x1, int y1, int x2, int y2, int x3, int y3, string txt, TextView txtview)
        {
            SpannableString spannableString = new SpannableString(txt);

            // -1 marks an unused range. Mapping both ends to 0 gives an empty span that colours
            // nothing. Other values must lie within txt's length, with start not after end.
            if (x1 == -1) { x1 = 0; }
            if (y1 == -1) { y1 = 0; }
            if (x2 == -1) { x2 = 0; }
            if (y2 == -1) { y2 = 0; }
            if (x3 == -1) { x3 = 0; }
            if (y3 == -1) { y3 = 0; }

            spannableString.SetSpan(new Android.Text.Style.ForegroundColorSpan(Color.Red), x1, y1, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new Android.Text.Style.ForegroundColorSpan(Color.Red), x2, y2, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new Android.Text.Style.ForegroundColorSpan(Color.Red), x3, y3, SpanTypes.ExclusiveExclusive);
            // Setting the spannable with BufferType.Spannable replaces any text set on the view
            // earlier.
            txtview.SetText(spannableString, TextView.BufferType.Spannable);

        }

    }
}
