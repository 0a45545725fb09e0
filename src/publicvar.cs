/*
 * Stores a context, a testActivity2 and a list of questions given to its constructor in private
 * fields, holding the list by reference.
 */
using System.Collections.Generic;





namespace germangrammarb1
{
    public class publicvar
    {
        private Android.Content.Context context;
        private List<Question> testquestion;

        testActivity2 mainActivity;

        public publicvar(Android.Content.Context context, testActivity2 mainActivity, List<Question> testquestion)
        {
            this.context = context;
            this.testquestion = testquestion;
            this.mainActivity = mainActivity;
        }
    }
}
