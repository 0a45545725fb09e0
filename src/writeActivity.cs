/*
 * Runs a fill-in exercise in which the user rebuilds a two-part answer from shuffled letter tiles.
 * OnCreate loads the questions for the fahrasnum value from the intent, wires the buttons and
 * calls newword. newword takes the first question, joins its two answers with a space, fills the
 * tile grid and the slot grid, and writes the two progress strings. The tile list suggestSource1
 * and the slot list answercurr are public, shared state: a filled slot stores its tile's index in
 * suggord, and the tile stores the slot in curransord. writecheck and the grid adapters change
 * these lists directly, and the solve, check and hint buttons rebuild the slot grid after changing
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
    [Activity(Label = "writeActivity")]
    public class writeActivity : Activity
    {
        AdView adView1;
        /// <summary>
        /// Letter tiles shown in gvSuggest, in shuffled order; statevisible is 1 while a tile can
        /// still be placed and -1 once it sits in a slot, whose index is then kept in curransord.
        /// </summary>
        public List<suggitem> suggestSource1 = new List<suggitem>();
        /// <summary>
        /// One slot per character of the combined answer, spaces included; statevisible is -1 while
        /// a slot is empty, 1 once a hint or the solve button fills it, and 100 on the slot that
        /// splits the two answers.
        /// </summary>
        public List<ansitem> answercurr = new List<ansitem>();
        public List<string> answercorrect = new List<string>();
        public List<string> suggestSource = new List<string>();
        public List<int> answercurrvisible = new List<int>();
        public List<int> constanswer = new List<int>();
        DBHelper db;
        List<writeword> aqsamPlay;
        int currentIndex, questionTotal;
        int fahrasnum;
        string word1, word2, word3, word4, word5;
        public int curranswerpos;
        public int level;
        public int correctalles;
        public int fullalles;
        public int checkcurranwer;
        /// <summary>
        /// The first answer, trimmed; ans222 holds the second answer, and anssss holds both joined
        /// by one space.
        /// </summary>
        public string ans111;
        public string ans222;
        public string anssss;
        public GridViewAnswerAdapter answerAdapter;
        public GridViewwrite suggestAdapter;
        public Button btnnew;
        public Button btn1;
        public Button btn2;
        public Button btn3;
        public GridView gvAnswer;
        public GridView gvSuggest;
        public ImageView imgLogo;
        public TextView lab1;
        public TextView lab2;
        public TextView lab3;
        public TextView ans1;
        public TextView ans2;
      
        
        public char[] answer;
        string correct_answer;
        LinearLayout lmain;
        public writecheck checkanswerAdapter;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.write);
            // The starting intent must carry extras; fahrasnum selects which rows the database
            // query returns.
            fahrasnum = Intent.Extras.GetInt("fahrasnum");

            db = new DBHelper(this);
            aqsamPlay = db.getwritewordquestion(fahrasnum);

            gvAnswer = FindViewById<GridView>(Resource.Id.gvAnswer);
            gvSuggest = FindViewById<GridView>(Resource.Id.gvSuggest);
            imgLogo = FindViewById<ImageView>(Resource.Id.imgLogo);
            btnnew = FindViewById<Button>(Resource.Id.btnnew);
            btn1 = FindViewById<Button>(Resource.Id.btn1);
            btn2 = FindViewById<Button>(Resource.Id.btn2);
            btn3 = FindViewById<Button>(Resource.Id.btn3);
            lab1 = FindViewById<TextView>(Resource.Id.lab1);
            ans1 = FindViewById<TextView>(Resource.Id.ans1);
            lab2 = FindViewById<TextView>(Resource.Id.lab2);
            ans2 = FindViewById<TextView>(Resource.Id.ans2);
            lab3 = FindViewById<TextView>(Resource.Id.lab3);
            lmain = FindViewById<LinearLayout>(Resource.Id.lmain);

            adView1 = FindViewById<AdView>(Resource.Id.adView2);
            AdRequest adRequest = new AdRequest.Builder().Build();
            // The ad view may be absent from the layout, so an ad is requested only when the view
            // is found.
            if (adView1 != null)
            {
                adView1.LoadAd(adRequest);
            }

            btnnew.Click += (e, i) =>
            {
                newword();
            };

            // Solve: every slot that has a matching tile gets its correct character, and that tile
            // is marked as used. No tile was built for a space's position, so getsuggfromans
            // returns -1 for it and the space slot stays unchanged.
            btn1.Click += (e, i) =>
            {
                for (int j = 0; j < answercurr.Count(); j++)
                {
                    int k = getsuggfromans(j);
                    if (k > -1)
                    {
                        answercurr[j].valcurrent = answercurr[j].valcorrect;
                        answercurr[j].suggord = k;
                        answercurr[j].statevisible = 1;
                        suggestSource1[k].curransord = j;
                        suggestSource1[k].statevisible = -1;
                    }
                }
                // typ 100 makes writecheck color each slot by whether its current value equals its
                // correct value.
                checkanswerAdapter = new writecheck(this, this, answercurr, 100);
                checkanswerAdapter.NotifyDataSetChanged();
                gvAnswer.Adapter = checkanswerAdapter;
                suggestAdapter = new GridViewwrite(suggestSource1, this, this);
                suggestAdapter.NotifyDataSetChanged();
                gvSuggest.Adapter = suggestAdapter;
                ans1.Text = getanscode1(ans111, answercurr);
                ans2.Text = getanscode2(ans222, answercurr);

            };

            // Check: redraws the slots with the same correct/incorrect coloring as the solve
            // button and changes no state.
            btn2.Click += (e, i) =>
            {

                checkanswerAdapter = new writecheck(this, this, answercurr, 200);
                checkanswerAdapter.NotifyDataSetChanged();
                gvAnswer.Adapter = checkanswerAdapter;
            };

            // Hint: reveals one randomly chosen empty slot whose tile is still free; when
            // getrandomempty returns -1, nothing happens.
            btn3.Click += (e, i) =>
            {
                int y = getrandomempty(answercurr, suggestSource1);
                if (y > -1)
                {
                    answercurr[y].valcurrent = answercurr[y].valcorrect;
                    answercurr[y].statevisible = 1;
                    int k = getsuggfromans(y);
                    suggestSource1[k].statevisible = -1;
                    suggestSource1[k].curransord = y;
                    answercurr[y].suggord = k;
                    // Passing the slot index as typ makes writecheck highlight only the revealed
                    // slot.
                    checkanswerAdapter = new writecheck(this, this, answercurr, y);
                    checkanswerAdapter.NotifyDataSetChanged();
                    gvAnswer.Adapter = checkanswerAdapter;
                    suggestAdapter = new GridViewwrite(suggestSource1, this, this);
                    suggestAdapter.NotifyDataSetChanged();
                    gvSuggest.Adapter = suggestAdapter;
                    ans1.Text = getanscode1(ans111, answercurr);
                    ans2.Text = getanscode2(ans222, answercurr);
                }
            };

            newword();
        }
        
        /// <summary>
        /// Scans the tiles in order and returns the index of the first one whose ansord equals slot
        /// j, or -1 if none matches. For example, if the shuffled tiles have ansord 1 and then 0,
        /// slot 0 gives index 1.
        /// </summary>
        private int getsuggfromans(int j)
        {
            int k = -1;
            int lsugg = suggestSource1.Count();
            for (int i = 0; i < lsugg; i++)
            {
                if (suggestSource1[i].ansord == j)
                {
                    k = i;
                    break;
                }
            }
            return k;
        }

        /// <summary>
        /// Replaces every shared list and counter before building the new grids. The question list
        /// is reloaded and only its first row is used, so the query must return at least one row or
        /// the index access throws.
        /// </summary>
        void newword()
        {
            suggestSource1 = new List<suggitem>();
            curranswerpos = 0;
            answercurr = new List<ansitem>();
            answercorrect = new List<string>();
            correctalles = 0;
            fullalles = 0;
            suggestSource = new List<string>();
            answercurrvisible = new List<int>();
            aqsamPlay = db.getwritewordquestion(fahrasnum);

            // level is fixed at 5 here, so of the branches below only the level-5 background is
            // ever applied.
            level = 5;
            if (level == 1)
            {
                lmain.SetBackgroundResource(Resource.Drawable.background_level1_norom);
            }
            else if (level == 2)
            {
                lmain.SetBackgroundResource(Resource.Drawable.background_level2_norom);
            }
            else if (level == 3)
            {
                lmain.SetBackgroundResource(Resource.Drawable.background_level3_norom);
            }
            else if (level == 4)
            {
                lmain.SetBackgroundResource(Resource.Drawable.background_level4_norom);
            }
            else if (level == 5)
            {
                lmain.SetBackgroundResource(Resource.Drawable.background_level5_norom);
            }
            else if (level == 6)
            {
                lmain.SetBackgroundResource(Resource.Drawable.background_level6_norom);
            }

            ans111 = aqsamPlay[0].ans1.TrimEnd().TrimStart();
            ans222 = aqsamPlay[0].ans2.TrimEnd().TrimStart();
            lab1.Text = aqsamPlay[0].lab1;
            lab2.Text = aqsamPlay[0].lab2;
            lab3.Text = aqsamPlay[0].lab3;

            // Example: ans1 "hat" and ans2 "gesehen" give "hat gesehen", 11 characters. That
            // yields 10 tiles, since blanks get none, and 11 slots, the space slot being the
            // split.
            anssss = ans111 + " " + ans222;
            word1 = anssss.TrimEnd().TrimStart();
            // setValueToTools must run first, because it sets answer, whose length
            // setValueToToolsanswer reads.
            setValueToTools(word1, gvSuggest);
            setValueToToolsanswer(word1, gvAnswer);
            ans1.Text = getanscode1(ans111, answercurr);
            ans2.Text = getanscode2(ans222, answercurr);
        }

        /// <summary>
        /// Walks the slots from the start up to the first split slot (statevisible 100), adding "_"
        /// for an empty slot and the current character otherwise. With the example above and only
        /// the first slot filled, the result is "h__".
        /// </summary>
        public string getanscode1(string ans1, List<ansitem> answercurr)
        {
            string code = "";
            for (int i = 0; i < answercurr.Count(); i++)
            {
                if (answercurr[i].statevisible == 100) { break; }
                if (answercurr[i].statevisible == -1) { code += "_"; } else { code += answercurr[i].valcurrent; }
            }
            return code;
        }

        /// <summary>
        /// Starts at the slot after the first split slot and runs to the end. When no slot has
        /// statevisible 100, start stays at the count and the result is an empty string.
        /// </summary>
        public string getanscode2(string ans1, List<ansitem> answercurr)
        {
            string code = "";
            int nn1 = answercurr.Count(), start = answercurr.Count();
            for (int j = 0; j < answercurr.Count(); j++)
            {
                if (answercurr[j].statevisible == 100) { start = j + 1; break; }
            }


            for (int i = start; i < nn1; i++)
            {
                if (answercurr[i].statevisible == -1) { code += "_"; } else { code += answercurr[i].valcurrent; }
            }
            return code;
        }
        private void InitViews()
        { }

        private char[] SetupNullList()
        {
            char[] setter = new char[answercorrect.Count];
            foreach (char c in answer)
                suggestSource.Add(Convert.ToString(c));
            return setter;
        }

        /// <summary>
        /// Builds one tile per non-blank character, giving each tile its position in the word, then
        /// shuffles the tiles and binds them to gv1 through a new GridViewwrite.
        /// </summary>
        public void setValueToTools(string word, GridView gv1)
        {
            Random random = new Random();

            // Keeps only the text after the last "/"; without a slash, LastIndexOf returns -1 and
            // the whole word is kept.
            word = word.Substring(word.LastIndexOf("/") + 1);

            answer = word.ToCharArray();
            // Resets the shared Common buffer to one entry per character, spaces included.
            Common.user_submit_answer = new char[answer.Length];

            suggestSource1.Clear();
            for (int i = 0; i < word.Length; i++)
            {
                if (Convert.ToString(word[i]).Trim() != "") { suggestSource1.Add(new suggitem(Convert.ToString(word[i]), i, -1, 1, -1)); }
            }


            for (int i = word.Length; i < word.Length; i++)
            {
                suggestSource1.Add(new suggitem(Common.alphabet_characters[random.Next(Common.alphabet_characters.Length)], -1, -1, 1, -1));
            }

            // Sorting by freshly generated GUIDs puts the tiles in random order.
            suggestSource1 = suggestSource1.OrderBy(x => Guid.NewGuid()).ToList();

        


            for (int i = 0; i < suggestSource.Count(); i++)
            {
            }
            suggestAdapter = new GridViewwrite(suggestSource1, this, this);

            suggestAdapter.NotifyDataSetChanged();
            gv1.Adapter = suggestAdapter;
        }

        /// <summary>
        /// Collects the slots that are blank, have a tile, and whose tile is still free
        /// (statevisible 1). Returns one of them at random, or -1 when none qualify.
        /// </summary>
        public int getrandomempty(List<ansitem> listword, List<suggitem> sugg)
        {
            int result = -1;
            List<int> list1 = new List<int>();

            for (int i = 0; i < listword.Count; i++)
            {
                string tl1 = listword[i].valcurrent;
                int k = getsuggfromans(i);

                if (tl1.Trim() == "" && k > -1 && sugg[k].statevisible == 1)
                {
                    list1.Add(i);
                }
            }

            Random random1 = new Random();
            if (list1.Count > 0)
            {
                // Next(0, Count) yields an index from 0 to Count-1, so any candidate can be
                // chosen.
                result = list1[random1.Next(0, list1.Count)];
            }
            return result;
        }



        public void setValueToToolsreplay(GridView gv1, List<string> suggestSource, List<string> suggestSource_correct)
        {
            suggestAdapter.NotifyDataSetChanged();
            gv1.Adapter = suggestAdapter;
        }


        public void newConstAnswer(List<ansitem> answercurr)
        {
            int l = answercorrect.Count;
            for (int i = 0; i < l; i++)
            {
                if (answercurr[i].valcurrent == answercurr[i].valcorrect)
                {
                    constanswer.Add(i);
                }
                else
                {
                    constanswer.Add(0);
                }
            }
        }


        /// <summary>
        /// Appends one slot per character, including the space, to the answercurr list that newword
        /// has just emptied, then binds the slots to gv2 through GridViewAnswerAdapter.
        /// </summary>
        public void setValueToToolsanswer(string word, GridView gv2)
        {

            word = word.Substring(word.LastIndexOf("/") + 1);

            Common.user_submit_answer = new char[answer.Length];

            for (int i = 0; i < word.Length; i++)
            {

                if (Convert.ToString(word[i]).Trim() == "")
                {
                    // A blank character gets 100 as its last argument, the mark the progress
                    // strings split on; every other character gets -1.
                    answercurr.Add(new ansitem(Convert.ToString(word[i]).Trim(), "", -1, 100));
                }
                else
                {
                    answercurr.Add(new ansitem(Convert.ToString(word[i]).Trim(), "", -1, -1));
                }

            }

            answerAdapter = new GridViewAnswerAdapter(this, this, answercurr);


            answerAdapter.NotifyDataSetChanged();
            gv2.Adapter = answerAdapter;
        }
    }
}
