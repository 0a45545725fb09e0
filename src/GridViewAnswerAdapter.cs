using System.Collections.Generic;
using Android.Content;

namespace germangrammarb1
{
    // The answer grid: a writecheck whose mode marks no cell.
    public class GridViewAnswerAdapter : writecheck
    {
        public GridViewAnswerAdapter(Context context, writeActivity mainActivity, List<ansitem> answercurr) : base(context, mainActivity, answercurr, -1)
        {
        }
    }
}
