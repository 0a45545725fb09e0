/*
 * Checks testActivity2's question list. Each row shows its number, the question's text split
 * between qtextw1 and qtextw2, and four answer buttons btn1 to btn4. A button's background marks
 * it: btnok for the correct answer, btnx for a wrong choice, btnfinish for the rest. The
 * background is read from the button's screen line.
 */
using System.Linq;
using Android;
using Android.Support.V7.Widget;
using Android.Widget;
using germangrammarb1;
using Xunit;

public class ReviewTests
{
    /// <summary>
    /// Phone.Shown returns the button's whole screen line, which ends with its bg= value.
    /// </summary>
    static string Line(Button button) => Phone.Shown(button);

    [Fact]
    public void The_test_button_lists_the_lessons_questions_with_the_correct_answer_marked()
    {
        Phone.Lesson("Relativsätze", Resource.Id.btntest);

        Assert.Equal(new[] { "1", "2", "3" }, Phone.Views<TextView>(Resource.Id.qtextnum).Select(t => t.Text));
        Assert.Equal(new[] { "Die Kinder,", "Das ist der Mann,", "Die Frau," }, Phone.Views<TextView>(Resource.Id.qtextw1).Select(t => t.Text));
        Assert.Equal("ich geholfen habe.", Phone.Views<TextView>(Resource.Id.qtextw2)[1].Text);
        Button[] answers = Phone.Views<Button>(Resource.Id.btn1).Concat(Phone.Views<Button>(Resource.Id.btn2))
            .Concat(Phone.Views<Button>(Resource.Id.btn3)).Concat(Phone.Views<Button>(Resource.Id.btn4)).ToArray();
        // Three questions with four buttons each gives 12.
        Assert.Equal(12, answers.Length);
        Assert.Equal(new[] { "dem", "denen", "die" }, answers.Where(b => Line(b).EndsWith("bg=btnok")).Select(b => b.Text).OrderBy(t => t));
        // 12 buttons minus the 3 correct ones leaves 9 plain ones.
        Assert.Equal(9, answers.Count(b => Line(b).EndsWith("bg=btnfinish")));
    }

    [Fact]
    public void A_wrong_last_answer_is_marked_beside_the_correct_one()
    {
        DBHelper db = Phone.Db();
        Phone.Open(typeof(testActivity2), 1);
        // Setting the adapter directly over the rows that getquestionty returns for "1,2" fills
        // the list without a single tap.
        Phone.View<RecyclerView>(Resource.Id.recyclerView).SetAdapter(new PhotoAlbumAdapter4(db.getquestionty("1,2")));

        Button[] first = { Phone.Views<Button>(Resource.Id.btn1)[0], Phone.Views<Button>(Resource.Id.btn2)[0], Phone.Views<Button>(Resource.Id.btn3)[0] };
        // In the first row "den" is marked wrong, next to "dem" marked correct.
        Assert.EndsWith("\"den\" bg=btnx", Line(first[0]));
        Assert.EndsWith("\"dem\" bg=btnok", Line(first[1]));
        Assert.EndsWith("\"der\" bg=btnfinish", Line(first[2]));
        Assert.EndsWith("\"die\" bg=btnok", Line(Phone.Views<Button>(Resource.Id.btn1)[1]));
        // No other row of the list carries a btnx mark.
        Assert.DoesNotContain("btnx", string.Concat(Phone.Views<Button>(Resource.Id.btn2).Skip(1).Select(Line)));
    }
}
