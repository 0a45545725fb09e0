/*
 * Draws writeActivity's answer slots as 85×85 buttons and lets the user empty a filled slot by
 * tapping it. typ picks the coloring: 100 and 200 both turn a slot brown when its current value
 * equals its correct value and give it the off background otherwise. Any other typ value is read
 * as a slot index, and only that button is highlighted. A tap writes straight into the activity's
 * public lists to free the slot's tile, then refreshes both progress strings and rebinds the tile
 * grid.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
    public class writecheck : BaseAdapter
    {
        Context context;
        /// <summary>
        /// The list passed in by the caller; the activity's button handlers pass their current
        /// answercurr, so edits made here and in the activity reach the same items.
        /// </summary>
        List<ansitem> answercurr;
        writeActivity mainActivity;
        int typ;

        public writecheck(Context context, writeActivity mainActivity, List<ansitem> answercurr, int typ)
        {
            this.context = context;
            this.answercurr = answercurr;
            this.mainActivity = mainActivity;
            this.typ = typ;
        }

        public override int Count
        {
            get { return answercurr.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return answercurr[position].valcorrect;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// convertView is never reused: a recycled view makes the method call itself with null, so
        /// every call builds a new button with its own click handler.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Button btn;
            if (convertView == null)
            {

                btn = new Button(context);
                btn.LayoutParameters = new GridView.LayoutParams(85, 85);
                btn.SetPadding(8, 8, 8, 8);
                btn.SetBackgroundResource(Resource.Drawable.cornernormal);
                btn.SetTextColor(Color.Black);

                btn.Text = answercurr[position].valcurrent;
                // A slot whose correct value is blank, the space between the two answers, stays in
                // the grid but is made invisible, so it still takes up its cell as a gap.
                if (answercurr[position].valcorrect.Trim() != "")
                {
                    btn.SetBackgroundResource(Resource.Drawable.cornernormal);
                }
                else
                {
                    btn.Visibility = ViewStates.Invisible;
                }

                if (typ == 100)
                {
                    if (answercurr[position].valcorrect.Trim() == answercurr[position].valcurrent.Trim())
                    {
                        btn.SetBackgroundResource(Resource.Drawable.cornernormalbrown);
                    }
                    else
                    {
                        btn.SetBackgroundResource(Resource.Drawable.corneroffbutton);

                    }
                }

                else if (typ == 200)
                {
                    if (answercurr[position].valcorrect.Trim() == answercurr[position].valcurrent.Trim())
                    {
                        btn.SetBackgroundResource(Resource.Drawable.cornernormalbrown);
                    }
                    else
                    {
                        btn.SetBackgroundResource(Resource.Drawable.corneroffbutton);

                    }
                }

                else
                {
                    // Only the button at index typ is highlighted; for example, typ 3 from a hint
                    // turns slot 3 brown and leaves the rest on the normal background.
                    if (position == typ)
                    {
                        btn.SetBackgroundResource(Resource.Drawable.cornernormalbrown);
                        btn.Text = answercurr[position].valcurrent;
                    }
                }



                btn.Click += (e, i) =>
                {
                    // Tapping an empty slot does nothing.
                    if (answercurr[position].valcurrent.Trim() != "")
                    {

                        mainActivity.answercurr[position].valcurrent = "";
                        mainActivity.answercurr[position].statevisible = -1;
                        btn.Text = "";
                        // suggord is the index of the tile placed in this slot. Clearing both
                        // links and setting the tile back to 1 makes it selectable again and lets
                        // getrandomempty pick this slot for a hint.
                        int k = mainActivity.answercurr[position].suggord;
                        mainActivity.suggestSource1[k].curransord = -1;
                        mainActivity.suggestSource1[k].statevisible = 1;
                        mainActivity.answercurr[position].suggord = -1;
                        mainActivity.ans1.Text = mainActivity.getanscode1(mainActivity.ans111, answercurr);
                        mainActivity.ans2.Text = mainActivity.getanscode2(mainActivity.ans222, answercurr);
                        // The tile grid is rebound so that the freed tile is drawn again.
                        mainActivity.suggestAdapter.NotifyDataSetChanged();
                        btn.SetBackgroundResource(Resource.Drawable.cornernormal);
                        mainActivity.gvSuggest.Adapter = mainActivity.suggestAdapter;

                    }


                };

            }
            else
            {
                return GetView(position, null, parent);
            }
            return btn;
        }

    }
}
