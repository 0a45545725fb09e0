/*
 * Exercises writeActivity's spelling task on lesson Passiv. lab1 shows the start of a sentence,
 * and Answers gives the two words to spell. Tapping letter buttons fills the cells of gvAnswer,
 * while ans1 and ans2 show each word with underscores for letters still missing. btn2 checks, btn3
 * reveals one letter, btn1 shows the solution and btnnew deals a new word. Cells and Letters find
 * buttons by their place in Device's view list.
 */
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.Views;
using Android.Widget;
using germangrammarb1;
using Xunit;

// writeActivity on the lesson "Passiv": the answer cells sit between the two grids, the letters after the second.
public class WriteTests
{
    /// <summary>
    /// The space splits the answer into the words shown in ans1 and ans2; it gets no cell or letter
    /// of its own.
    /// </summary>
    static readonly Dictionary<string, string> Answers = new Dictionary<string, string>
    {
        ["Das Auto"] = "wird repariert",
        ["Die Briefe"] = "wurden geschrieben"
    };

    static string Open()
    {
        Phone.Lesson("Passiv", Resource.Id.btnwrite);
        // A prompt other than these two keys fails the lookup.
        return Answers[Phone.View<TextView>(Resource.Id.lab1).Text];
    }

    static List<Button> Cells()
    {
        List<View> views = Device.Views();
        int answers = views.IndexOf(Phone.View<GridView>(Resource.Id.gvAnswer)), letters = views.IndexOf(Phone.View<GridView>(Resource.Id.gvSuggest));
        // The cells are the views strictly between the two grids. E.g. grids at places 10 and 25
        // give GetRange(11, 14), places 11 to 24.
        return views.GetRange(answers + 1, letters - answers - 1).Cast<Button>().ToList();
    }

    static List<Button> Letters()
    {
        List<View> views = Device.Views();
        // The run stops at the first view that has an id or is not a Button, so only letter
        // buttons still visible after gvSuggest count.
        return views.Skip(views.IndexOf(Phone.View<GridView>(Resource.Id.gvSuggest)) + 1).TakeWhile(v => v.Id == 0 && v is Button).Cast<Button>().ToList();
    }

    static string Shown(int id) => Phone.View<TextView>(id).Text;

    static void Tap(int id) => Phone.Tap(Phone.View<Button>(id));

    [Fact]
    public void A_whole_right_answer_is_checked_right()
    {
        string answer = Open();
        // Before any tap, each word is underscores of its length, e.g. "wird repariert" shows
        // "____" and "_________".
        Assert.Equal(answer.Split(' ').Select(w => new string('_', w.Length)), new[] { Shown(Resource.Id.ans1), Shown(Resource.Id.ans2) });
        Assert.Equal(answer.Replace(" ", "").OrderBy(c => c), Letters().SelectMany(b => b.Text).OrderBy(c => c));

        foreach (char c in answer.Replace(" ", ""))
        {
            // A used letter drops out of Letters, so First finds the next unused copy of a
            // repeated letter, such as the three r in "repariert".
            Phone.Tap(Letters().First(b => b.Text == c.ToString()));
        }
        Tap(Resource.Id.btn2);

        Assert.Equal(answer.Split(' '), new[] { Shown(Resource.Id.ans1), Shown(Resource.Id.ans2) });
        Assert.Empty(Letters());
        // After a right check every cell has the cornernormalbrown background.
        Assert.All(Cells(), cell => Assert.EndsWith("bg=cornernormalbrown", Phone.Shown(cell)));
    }

    [Fact]
    public void Tapping_a_filled_cell_gives_its_letter_back_and_check_marks_empty_cells_wrong()
    {
        string answer = Open();
        int count = Letters().Count;
        string letter = Letters()[0].Text;

        Phone.Tap(Letters()[0]);
        Assert.Equal(letter, Cells()[0].Text);
        // The first letter tapped fills cell 0 and replaces the first underscore of ans1.
        Assert.StartsWith(letter, Shown(Resource.Id.ans1));
        Assert.Equal(count - 1, Letters().Count);

        Phone.Tap(Cells()[0]);
        Assert.Equal("", Cells()[0].Text);
        // Giving the letter back turns ans1 into underscores again.
        Assert.DoesNotContain(Shown(Resource.Id.ans1), c => c != '_');
        Assert.Equal(count, Letters().Count);

        Tap(Resource.Id.btn2);
        // Check marks every empty cell with corneroffbutton.
        Assert.All(Cells(), cell => Assert.EndsWith("bg=corneroffbutton", Phone.Shown(cell)));
    }

    [Fact]
    public void A_recycled_cell_shows_the_position_it_is_asked_for()
    {
        Open();
        Phone.Tap(Letters()[0]);
        var write = (writeActivity)Device.Current;

        // Handing position 1 the recycled view of cell 0, which holds a letter, must still give
        // position 1's empty text.
        Assert.Equal("", ((Button)write.answerAdapter.GetView(1, Cells()[0], write.gvAnswer)).Text);
        View used = write.suggestAdapter.GetView(0, null, write.gvSuggest);
        Assert.Equal(ViewStates.Invisible, used.Visibility);
        // The used letter's view is Invisible; reused for position 1, whose letter is unused, it
        // must become visible again.
        Assert.Equal(ViewStates.Visible, write.suggestAdapter.GetView(1, used, write.gvSuggest).Visibility);
    }

    [Fact]
    public void Reveal_fills_one_empty_cell_with_its_right_letter_marked()
    {
        string letters = Open().Replace(" ", "");

        Tap(Resource.Id.btn3);

        List<Button> cells = Cells();
        Button filled = Assert.Single(cells, cell => cell.Text != "");
        // The revealed letter is the answer's letter at that cell's place, counting without the
        // space.
        Assert.Equal(letters[cells.IndexOf(filled)].ToString(), filled.Text);
        Assert.EndsWith("bg=cornernormalbrown", Phone.Shown(filled));
        // One letter shown leaves one underscore fewer across both words and one letter button
        // fewer.
        Assert.Equal(letters.Length - 1, (Shown(Resource.Id.ans1) + Shown(Resource.Id.ans2)).Count(c => c == '_'));
        Assert.Equal(letters.Length - 1, Letters().Count);
    }

    [Fact]
    public void Show_solution_fills_every_cell_and_new_word_starts_again()
    {
        string answer = Open();

        Tap(Resource.Id.btn1);
        Assert.Equal(answer.Replace(" ", ""), string.Concat(Cells().Select(c => c.Text)));
        Assert.Equal(answer.Split(' '), new[] { Shown(Resource.Id.ans1), Shown(Resource.Id.ans2) });
        Assert.Empty(Letters());

        Tap(Resource.Id.btnnew);
        string next = Answers[Shown(Resource.Id.lab1)];
        // After btnnew the new prompt must be one of the two keys, with one letter button for each
        // letter of its answer.
        Assert.Equal(next.Replace(" ", "").Length, Letters().Count);
        Assert.All(Cells(), cell => Assert.Equal("", cell.Text));
    }
}
