/*
 * Builds the grid of suggestion buttons, one per suggitem, and hides those already used. Tapping a
 * button puts its val into the first empty slot of mainActivity.answercurr and links that slot and
 * the suggestion to each other. It then refreshes ans1 and ans2 through getanscode1 and
 * getanscode2, and sets both grid adapters again so that every cell is rebuilt from the changed
 * lists.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
    public class GridViewwrite : BaseAdapter
    {
        Context context;
        List<suggitem> suggestSource1;
        writeActivity mainActivity;

        public GridViewwrite(List<suggitem> suggestSource1, Context context, writeActivity mainActivity)
        {
            this.context = context;
            this.suggestSource1 = suggestSource1;
            this.mainActivity = mainActivity;
        }

        public override int Count
        {
            get { return suggestSource1.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return suggestSource1[position].val;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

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

                btn.Text = suggestSource1[position].val;
                // A statevisible of -1 marks a suggestion that has already been placed; Invisible
                // hides the button but keeps its cell in the grid.
                if (suggestSource1[position].statevisible == -1)
                {
                    btn.Visibility = ViewStates.Invisible;
                }

                btn.Click += (e, i) =>
                {
                    // An answer slot with statevisible -1 is empty; j is the first such slot, or
                    // -1 when every slot is full, and in that case the tap changes nothing.
                    int j = mainActivity.answercurr.FindIndex(a => a.statevisible == -1);
                    if (j > -1)
                    {

                        mainActivity.answercurr[j].valcurrent = suggestSource1[position].val;
                        mainActivity.answercurr[j].statevisible = 1;
                        mainActivity.answercurr[j].suggord = position;
                        // The link runs both ways: tapping suggestion 3 while slot 0 is the first
                        // empty slot sets answercurr[0].suggord to 3 and
                        // suggestSource1[3].curransord to 0.
                        suggestSource1[position].curransord = j;
                        suggestSource1[position].statevisible = -1;
                        mainActivity.ans1.Text = mainActivity.getanscode1(mainActivity.ans111, mainActivity.answercurr);
                        mainActivity.ans2.Text = mainActivity.getanscode2(mainActivity.ans222, mainActivity.answercurr);
                        mainActivity.gvAnswer.Adapter = mainActivity.answerAdapter;
                        mainActivity.gvSuggest.Adapter = this;

                    }


                };

            }
            else
            {
                // A recycled convertView is never reused; the call is repeated with null, so each
                // cell is built anew with the current visibility and its own click handler.
                return GetView(position, null, parent);
            }
            return btn;
        }

    }
}
