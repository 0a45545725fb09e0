/*
 * Runs a sentence-building exercise. OnCreate reads a sentence number from the intent. newsatz
 * loads that sentence's words from DBHelper, shuffles them onto up to ten suggestion buttons, and
 * blanks up to ten answer slots. The player moves words into slots by tapping or by long-press
 * drag, and tapping a filled slot sends its word back. The placing and removing handlers keep
 * currentanswer (one entry per slot) and the selected flags in suggestsatz in step with the views.
 * The check, solution and hint buttons compare or fill slots against rightsatz in position order.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using System;
using Android.Database.Sqlite;
using System.Collections.Generic;
using Android.Database;
using System.Linq;
using Android.Graphics;
using Android.Gms.Ads;
using Android.Support.V7.Widget;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Android.Support.Design;

namespace germangrammarb1
{
    [Activity(Label = "Activity1")]
    public class Activity1 : Activity
    {
        AdView adView1;
        DBHelper db;
        /// <summary>
        /// Words of the current sentence in correct order; checkcorrect and showanswer pair entry i
        /// with answer slot i.
        /// </summary>
        List<word> rightsatz;
        /// <summary>
        /// The same words in random order; entry i is shown on suggestion button i, and its
        /// selected value is 1 while that word sits in a slot.
        /// </summary>
        List<word> suggestsatz;
        /// <summary>
        /// Answer slots, reached by index through gettextview; each one's Tag must hold its slot
        /// index, because txtclick and Drag1 parse it to index currentanswer.
        /// </summary>
        Button ans1;Button ans2;Button ans3;Button ans4;Button ans5;Button ans6;Button ans7;Button ans8;Button ans9;Button ans10;
        /// <summary>
        /// Suggestion buttons, reached through getbuttonview; each one's Tag must hold its
        /// position, because the handlers parse it to index suggestsatz.
        /// </summary>
        Button sug5;
        Button sug1;Button sug2;Button sug3;Button sug4;Button sug6;Button sug7;Button sug8;Button sug9;Button sug10;
        /// <summary>
        /// Sentence number read from the intent extras and passed to db.getwordsort.
        /// </summary>
        int fahrasnum;
        int maxlentxt;
        int level;
        /// <summary>
        /// Set by longclick1 and read by Drag1 on drop, which takes the word from this button
        /// rather than from the drag's clip data.
        /// </summary>
        Button dragedbutton;
        /// <summary>
        /// Ten entries once newevent has run, one per answer slot, holding the placed word, the
        /// suggestion index in btnnum and that suggestion's ordnum in answernum; an empty slot uses
        /// -1 for both.
        /// </summary>
        List<word> currentanswer;
        Button btncheck;
        Button btnnew;
        Button btncorrect;
        Button btnfest;
        word emptyword;
        LinearLayout lmain;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_opening_1);
            fahrasnum = Intent.Extras.GetInt("fahrasnum");

            rightsatz = new List<word>();
            currentanswer = new List<word>();
            db = new DBHelper(this);

            btncheck = FindViewById<Button>(Resource.Id.btnnew1check);
            btnnew = FindViewById<Button>(Resource.Id.btnnew1);
            btncorrect = FindViewById<Button>(Resource.Id.btncorrshow);
            btnfest = FindViewById<Button>(Resource.Id.btncorrect);

            sug1 = FindViewById<Button>(Resource.Id.sug1);
            sug2 = FindViewById<Button>(Resource.Id.sug2);
            sug3 = FindViewById<Button>(Resource.Id.sug3);
            sug4 = FindViewById<Button>(Resource.Id.sug4);
            sug5 = FindViewById<Button>(Resource.Id.sug5);
            sug6 = FindViewById<Button>(Resource.Id.sug6);
            sug7 = FindViewById<Button>(Resource.Id.sug7);
            sug8 = FindViewById<Button>(Resource.Id.sug8);
            sug9 = FindViewById<Button>(Resource.Id.sug9);
            sug10 = FindViewById<Button>(Resource.Id.sug10);

            ans1 = FindViewById<Button>(Resource.Id.ans1);
            ans2 = FindViewById<Button>(Resource.Id.ans2);
            ans3 = FindViewById<Button>(Resource.Id.ans3);
            ans4 = FindViewById<Button>(Resource.Id.ans4);
            ans5 = FindViewById<Button>(Resource.Id.ans5);
            ans6 = FindViewById<Button>(Resource.Id.ans6);
            ans7 = FindViewById<Button>(Resource.Id.ans7);
            ans8 = FindViewById<Button>(Resource.Id.ans8);
            ans9 = FindViewById<Button>(Resource.Id.ans9);
            ans10 = FindViewById<Button>(Resource.Id.ans10);

            lmain = FindViewById<LinearLayout>(Resource.Id.lactivity1main);
            adView1 = FindViewById<AdView>(Resource.Id.adView11);

            AdRequest adRequest1 = new AdRequest.Builder().Build();
            // Loading is skipped when the layout has no view with this id.
            if (adView1 != null)
            {
                adView1.LoadAd(adRequest1);
            }

            btncheck.Click += (e, i) =>
            {
                checkcorrect(rightsatz, currentanswer);
            };

            btnnew.Click += (e, i) =>
            {
                newsatz();
            };
            btncorrect.Click += (e, i) =>
            {
                showanswer();
            };
            btnfest.Click += (e, i) =>
            {
                setrandomcorrect();
            };

            // newsatz runs while currentanswer is still empty, so its reset loop does nothing the
            // first time; newevent then adds the ten empty entries. Calling newevent again would
            // attach every handler a second time and append ten more entries.
            newsatz();
            //button events
            newevent();
        }

        public void newsatz()
        {
            // level is fixed at 5, so only the skyblue8 background is ever applied.
            level = 5;
            if(level==1)
            {lmain.SetBackgroundResource(Resource.Drawable.gre_bgrammar1);}
            else if(level==2)
            {lmain.SetBackgroundResource(Resource.Drawable.gre_bgrammar2);}
            else if (level == 3)
            { lmain.SetBackgroundResource(Resource.Drawable.skyblue3);}
            else if (level == 4)
            { lmain.SetBackgroundResource(Resource.Drawable.skyblue2);}
            else if (level == 5)
            { lmain.SetBackgroundResource(Resource.Drawable.skyblue8);}
            else if (level == 6)
            { lmain.SetBackgroundResource(Resource.Drawable.skyblue7);}

            #region emptycurrentanswer
            // Replaces each of the ten entries with a fresh empty word so no slot keeps a word
            // from the previous sentence; this is skipped until newevent has filled the list.
            for (int i=0; i<10; i++)
            {
                if(currentanswer.Count>0)
                {
                    emptyword = new word(i, "", 0, 0, 0,"", 0,-1,-1,-1,-1,-1);
                    currentanswer[i] = emptyword;
                }
            }
            #endregion


            rightsatz = db.getwordsort(fahrasnum);
            //randomize suggestion
            suggestsatz = rightsatz.OrderBy(x => Guid.NewGuid()).ToList();
            for(int x=0;x<suggestsatz.Count();x++)
            {
                // Records each word's shuffled position.
                suggestsatz[x].txtnum = x;
            }
            // Everything is hidden first so slots and buttons beyond this sentence's word count
            // stay hidden.
            for (int i=0; i<10; i++)
            {
                gettextview(i).Visibility = ViewStates.Invisible;
                getbuttonview(i).Visibility = ViewStates.Invisible;
            }

            //set result textview visibility on
            int cntright = rightsatz.Count, cntsug = suggestsatz.Count;
            for(int i=0;i<cntright;i++)
            {
                TextView t = gettextview(i);
                t.SetBackgroundResource(Resource.Drawable.gra_underline);
                if (rightsatz[i].word1.Length>0)
                {
                    // The spaces give an empty slot its width; they still count as empty because
                    // the handlers test Text.Trim().
                    t.Text = "             ";
                    t.Visibility = ViewStates.Visible;
                }
                
            }
            //set suggestbutton visibility on
            for (int i = 0; i < cntsug; i++)
            {
                Button t = getbuttonview(i);
                t.SetBackgroundResource(Resource.Drawable.gra_underline);
                if (suggestsatz[i].word1.Length > 0)
                {
                    t.Text = suggestsatz[i].word1;
                    t.Visibility = ViewStates.Visible;
                }
                
            }
        }
        public void newevent()
        {
            for (int i = 0; i < 10; i++)
            {
                // Only answer slots accept drops, and only suggestion buttons start drags, through
                // a long press.
                Button btn = gettextview(i);
                btn.Drag += Drag1;
                btn.Click += txtclick;
                emptyword = new word(i, "", 0, 0, 0,"", 0,-1,-1,-1,-1,-1);  
                currentanswer.Add(emptyword);
            }
            for (int i = 0; i < 10; i++)
            {
                Button btn1 = getbuttonview(i);
                btn1.LongClick += longclick1;
                btn1.Click += btnclick1;
            }
        }
        private void btnclick1(object sender, EventArgs e)
        {
            // Fills slots left to right: the tapped word goes to the lowest-numbered empty slot,
            // and the tap does nothing once every sentence slot is filled.
            int a = getfirstempty(currentanswer);
            if (a > -1)
            {
                Button t = gettextview(a);
                Button b = (Button)sender;
                    if (t.Text.Trim() == "")
                    {
                        t.Text = b.Text;
                        currentanswer[a].word1 = b.Text;
                        // btnnum stores the button's index so txtclick can show this button again
                        // later.
                        currentanswer[a].btnnum = Convert.ToInt32(b.Tag.ToString());
                        currentanswer[a].answernum = suggestsatz[Convert.ToInt32(b.Tag.ToString())].ordnum;
                        suggestsatz[Convert.ToInt32(b.Tag.ToString())].selected = 1;
                        b.Visibility = ViewStates.Invisible;
                    }
            }
            
        }
        public void txtclick(object sender, EventArgs e)
        {
            TextView t = (TextView)sender;
            // Only a filled slot reacts; tapping an empty one does nothing.
            if (t.Text.Trim() != "")
            {
                // Example: if slot 2 holds the word from button 5, then n is 2 and n2 is 5, so
                // sug6 reappears and slot 2 becomes empty again.
                int n=Convert.ToInt32(t.Tag.ToString());
                int n2 = currentanswer[n].btnnum;
                getbuttonview(n2).Visibility = ViewStates.Visible;
                currentanswer[n].word1 = "";
                currentanswer[n].btnnum = -1;
                currentanswer[n].answernum = -1;
                t.Text = "       ";
                suggestsatz[n2].selected = 0;
            }

        }
        /// <summary>
        /// Puts each non-empty correct word into its slot and hides the suggestion button holding
        /// it. That suggestion is found as the one whose ordnum equals the slot index, so the
        /// words' ordnum values must match their positions in rightsatz.
        /// </summary>
        public void showanswer()
        {
            int cntright = rightsatz.Count;
            for (int i=0; i<cntright; i++)
            {
                TextView txt = gettextview(i);

                if (rightsatz[i].word1.Length > 0)
                {
                    txt.Text = rightsatz[i].word1;
                    currentanswer[i].word1 = rightsatz[i].word1;
                    currentanswer[i].btnnum = getsuggestnum(i, suggestsatz);
                    suggestsatz[currentanswer[i].btnnum].selected = 1;
                    currentanswer[i].answernum = suggestsatz[currentanswer[i].btnnum].ordnum;
                    getbuttonview(currentanswer[i].btnnum).Visibility = ViewStates.Invisible;
                }
            }
        }

        /// <summary>
        /// Searches the first rightsatz.Count suggestions for the one whose ordnum equals i,
        /// returning its index, or -1 when none matches.
        /// </summary>
        private int getsuggestnum(int i, List<word> suggestsatz)
        {
            int result = -1;
            for (int i1 = 0; i1 < rightsatz.Count(); i1++)
            {
                if (suggestsatz[i1].ordnum == i)
                {
                    result = i1;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Hint: moves one correct word into a randomly chosen empty slot. Example: with slots 1
        /// and 3 empty, picking 3 finds the suggestion whose ordnum is 3, say at index 6, and moves
        /// sug7's text into ans4. Nothing happens when no slot is empty or when that word already
        /// sits in another slot.
        /// </summary>
        public void setrandomcorrect()
        {
            int a = getrandomempty(currentanswer);
            int ff = getrightbuttonsuggest(a, suggestsatz);
            if (a > -1 && suggestsatz[ff].selected == 0)
            {
               Button txt = gettextview(a);
               Button btn = getbuttonview(ff);
               txt.Text = btn.Text;
               currentanswer[a].word1 = btn.Text;
               currentanswer[a].btnnum = Convert.ToInt32(btn.Tag.ToString());
               currentanswer[a].answernum = ff;
               suggestsatz[ff].selected = 1;
               btn.Visibility = ViewStates.Invisible;
            }
            
        }
        /// <summary>
        /// Same search as getsuggestnum, but it returns 0 instead of -1 when no ordnum matches.
        /// </summary>
        private int getrightbuttonsuggest(int ff, List<word> suggestword)
        {
            int result = 0;
            int ff1 = rightsatz.Count();
            for (int i = 0; i < ff1; i++)
            {
               if (suggestword[i].ordnum==ff)
               { result = i; break;}
            
            }

            return result;
        }
        /// <summary>
        /// Marks each position green when the slot's word equals the correct word exactly and red
        /// otherwise, so an empty slot shows red.
        /// </summary>
        public void checkcorrect(List<word> satzz,List<word> curr)
        {

            int o = satzz.Count();
            for (int i = 0; i < o; i++)
            {
                if (satzz[i].word1 == curr[i].word1)
                {
                    gettextview(i).SetBackgroundResource(Resource.Drawable.gre_underline);
                }
                else
                    gettextview(i).SetBackgroundResource(Resource.Drawable.red_underline);

            }
        }
        /// <summary>
        /// Starts a drag from a suggestion button, carrying its text as plain-text clip data and
        /// remembering the button for Drag1.
        /// </summary>
        public void longclick1(object sender, Android.Views.View.LongClickEventArgs e)
        {
            dragedbutton = (Button)sender;
            var data = ClipData.NewPlainText("name", dragedbutton.Text);
            dragedbutton.StartDrag(data, new View.DragShadowBuilder(dragedbutton), null, 0);
            dragedbutton.StartDrag(data, new View.DragShadowBuilder(dragedbutton), null, 0);
        }

        public void Drag1(object sender, View.DragEventArgs e)
        {
            if (sender != null)
            {
                var elem= sender as TextView;
                var evt = e.Event;

                switch (evt.Action)
                {
                    // Reporting Started as handled lets this slot go on receiving events from the
                    // drag, including Drop.
                    case DragAction.Started:
                    case DragAction.Ended:
                        e.Handled = true;
                        break;
                    case DragAction.Drop:
                        // A drop on a filled slot is ignored and the dragged button stays visible;
                        // a drop on an empty slot records the word the same way btnclick1 does.
                        if (elem.Text.Trim() == "")
                        {
                            e.Handled = true;
                            elem.Text = dragedbutton.Text;
                            currentanswer[Convert.ToInt32(elem.Tag.ToString())].word1 = dragedbutton.Text;
                            dragedbutton.Visibility = ViewStates.Invisible;
                            currentanswer[Convert.ToInt32(elem.Tag.ToString())].btnnum = Convert.ToInt32(dragedbutton.Tag.ToString());
                            currentanswer[Convert.ToInt32(elem.Tag.ToString())].answernum = suggestsatz[Convert.ToInt32(dragedbutton.Tag.ToString())].ordnum;
                            suggestsatz[Convert.ToInt32(dragedbutton.Tag.ToString())].selected = 1;
                        }
                        break;
                    case DragAction.Entered:
                    case DragAction.Exited:
                    case DragAction.Location:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Maps 0 to 9 onto ans1 to ans10; any other value, including -1, returns ans1.
        /// </summary>
        public  Button gettextview(int num)
        {
            Button result = ans1;
            if (num == 0)
                result = ans1;
            else if (num == 1)
                result = ans2;
            else if (num == 2)
                result = ans3;
            else if (num == 3)
                result = ans4;
            else if (num == 4)
                result = ans5;
            else if (num == 5)
                result = ans6;
            else if (num == 6)
                result = ans7;
            else if (num == 7)
                result = ans8;
            else if (num == 8)
                result = ans9;
            else if (num == 9)
                result = ans10;

            return result;
        }
        /// <summary>
        /// Maps 0 to 9 onto sug1 to sug10; any other value returns sug1.
        /// </summary>
        public Button getbuttonview(int num)
        {
            Button result = sug1;
            if (num == 0)
                result = sug1;
            else if (num == 1)
                result = sug2;
            else if (num == 2)
                result = sug3;
            else if (num == 3)
                result = sug4;
            else if (num == 4)
                result = sug5;
            else if (num == 5)
                result = sug6;
            else if (num == 6)
                result = sug7;
            else if (num == 7)
                result = sug8;
            else if (num == 8)
                result = sug9;
            else if (num == 9)
                result = sug10;

            return result;
        }

        #region other
        /// <summary>
        /// Returns the longest word1 length. The list must not be empty, because entry 0 seeds the
        /// maximum. Example: ich, habe, gegessen gives 8.
        /// </summary>
        public int getmaxlengthword(List<word> listword)
        {
            int maxlenchar = listword[0].word1.Length;
            int n = listword.Count;
            for (int i = 0; i < n; i++)
            {
                int len1 = listword[i].word1.Length;
                if (len1 > maxlenchar)
                {
                    maxlenchar = len1;
                }
            }
            return maxlenchar;

        }
        /// <summary>
        /// Checks only the first rightsatz.Count entries, so slots beyond the current sentence
        /// never count as empty; a word1 made only of spaces does count as empty.
        /// </summary>
        public int getfirstempty(List<word> listword)
        {
            int result = -1;
            int n = rightsatz.Count;
            for (int i = 0; i < n; i++)
            {
                string t= listword[i].word1;
                if (t.Trim() == "")
                {
                    result = i;
                    break;
                }
            }
            return result;

        }
        /// <summary>
        /// Collects every empty position among the sentence's slots and picks one uniformly,
        /// returning -1 when none is empty. Example: empty slots at 0 and 4 give rnd.Next(0, 2),
        /// which chooses 0 or 4.
        /// </summary>
        public int getrandomempty(List<word> listword)
        {
            int result = -1;
            List<int> lr = new List<int>();
            int n = rightsatz.Count;
            for (int i = 0; i < n; i++)
            {
                string t = listword[i].word1;
                if (t.Trim() == "")
                {
                    lr.Add(i);
                }
            }
            //select random
            Random rnd = new Random();
            if (lr.Count > 0)
                result = lr[rnd.Next(0, lr.Count)];
            return result;
        }
        #endregion

    }
}
