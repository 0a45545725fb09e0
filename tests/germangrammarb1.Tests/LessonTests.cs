/*
 * Checks the lesson list and a lesson's page against a fresh copy of the shipped database. The
 * tests cover the start screen's cards, the order of a lesson's blocks, the highlighted ranges
 * inside a text block, the three exercise buttons, and a lesson with no rows. Results are read
 * from Device's text screen, where each view is one line with its type, id, quoted text and the
 * background after bg=. Square brackets in a text mark its highlighted ranges.
 */
using System.IO;
using System.Linq;
using Android;
using Android.Support.V7.Widget;
using Android.Widget;
using germangrammarb1;
using Xunit;

public class LessonTests
{
    [Fact]
    public void Start_shows_one_card_a_lesson_from_the_shipped_database()
    {
        // Deleting the app's copy first makes the run copy the shipped database, so no change made
        // by an earlier test shows up here.
        Phone.Fresh();
        var output = new StringWriter();
        // The input script holds one back command, and output collects every screen the run draws.
        Device.Run(typeof(DBHelper).Assembly, new StringReader("back\n"), output);

        string screen = output.ToString();
        Assert.StartsWith("== germangrammarb1 ==", screen);
        // Each card shows the lesson in rootregel and the texts mainregel and regel beside it;
        // prg1 is the card's progress bar.
        Assert.Contains("rootregel \"Relativsätze\"", screen);
        Assert.Contains("mainregel \"Nebensätze\"", screen);
        Assert.Contains("regel \"Grammatik B1\"", screen);
        Assert.Contains("rootregel \"Passiv\"", screen);
        Assert.Contains("rootregel \"Konjunktiv II\"", screen);
        Assert.Contains("prg1 progress 70", screen);
        // Exactly three ln1 layouts means one card per lesson, so an extra row in the list or a
        // card drawn twice fails here.
        Assert.Equal(3, screen.Split('\n').Count(line => line.Contains("LinearLayout ln1")));
    }

    [Fact]
    public void Tapping_a_card_shows_that_lessons_blocks_in_order_and_back_leads_to_another()
    {
        Phone.Lesson("Passiv");
        string screen = Device.Screen();
        int heading = screen.IndexOf("div \"Das Passiv\" bg=line");
        int text = screen.IndexOf("div \"Das Passiv bildet man mit [werden] und dem [Partizip II].\" bg=White");
        int table = screen.IndexOf("txt2 \"Das Haus [wird] [gebaut].\"");
        int note = screen.IndexOf("div \"Wer die Handlung macht, ist im Passiv oft [nicht wichtig].\"");
        // Chaining the comparisons requires every block to be found, since a missing one gives -1.
        // It also requires the blocks in stored order: heading, text, table row, note. The screen
        // is passed as the failure message.
        Assert.True(0 < heading && heading < text && text < table && table < note, screen);
        // No Relativsätze text proves that only the tapped lesson's rows were loaded.
        Assert.DoesNotContain("Relativ", screen);

        Device.Back();
        // After going back, card 0 is the Relativsätze lesson, as the asserts below show.
        Phone.Tap(Phone.Views<LinearLayout>(Resource.Id.ln1)[0]);
        screen = Device.Screen();
        Assert.Contains("div \"Relativsätze\"", screen);
        Assert.Contains("txt5 \"[denen]\"", screen);
        Assert.Contains("ImageView img1 bg=img23", screen);
        Assert.DoesNotContain("Passiv", screen);
    }

    [Fact]
    public void The_third_highlighted_range_of_a_block_is_kept()
    {
        Phone.Lesson("Relativsätze");

        // This sentence has three bracketed ranges, so a block that kept only two would lose the
        // brackets around "Ende".
        Assert.Contains("Das [Relativpronomen] steht am [Anfang], das Verb steht am [Ende].", Device.Screen());
    }

    [Fact]
    public void A_text_block_whose_unused_ranges_are_marked_minus_one_shows()
    {
        // Db starts the app on a fresh database. The update then marks the third range of lesson
        // 2's div blocks as unused with -1, before any card is tapped, so the page reads the
        // changed rows.
        Phone.Db().WritableDatabase.ExecSQL("update lesson set x3=-1, y3=-1 where fahrasnum=2 and txttype='div'");
        // Card 1 is lesson 2, Passiv, whose text block must still show its two remaining ranges.
        Phone.Tap(Phone.Views<LinearLayout>(Resource.Id.ln1)[1]);

        Assert.Contains("div \"Das Passiv bildet man mit [werden] und dem [Partizip II].\" bg=White", Device.Screen());
    }

    [Fact]
    public void The_three_buttons_open_the_exercises_of_this_lesson()
    {
        Phone.Lesson("Konjunktiv II", Resource.Id.btnsort);
        Assert.IsType<Activity1>(Device.Current);
        // The word list covers both sentences of Konjunktiv II, because sug1 may come from either
        // one.
        Assert.Contains(Phone.View<Button>(Resource.Id.sug1).Text, new[] { "Wenn", "ich", "Zeit", "hätte,", "würde", "reisen.", "Ich", "gern", "mehr", "Deutsch", "sprechen." });
        Assert.Contains("AdView adView11", Device.Screen());

        Device.Back();
        Phone.Tap(Phone.View<Button>(Resource.Id.btnwrite));
        Assert.IsType<writeActivity>(Device.Current);
        Assert.Contains(Phone.View<TextView>(Resource.Id.lab1).Text, new[] { "Wenn ich reich", "Ich" });

        Device.Back();
        Phone.Tap(Phone.View<Button>(Resource.Id.btntest));
        Assert.IsType<testActivity2>(Device.Current);
        // Sorting makes the assert independent of the order in which the three questions are
        // listed.
        Assert.Equal(new[] { "An deiner Stelle", "Ich", "Wenn ich Zeit" }, Phone.Views<TextView>(Resource.Id.qtextw1).Select(t => t.Text).OrderBy(t => t));
    }

    [Fact]
    public void A_lesson_with_no_blocks_shows_an_empty_page()
    {
        // Lesson number 99 has no rows, yet the page must still open with its list and its Test
        // button.
        Phone.Open(typeof(lessonActivity2), 99);

        Assert.IsType<lessonActivity2>(Device.Current);
        Assert.Empty(Phone.Views<TextView>(Resource.Id.div));
        Assert.NotNull(Phone.View<RecyclerView>(Resource.Id.recyclerView));
        Assert.Contains("Button btntest \"Test\"", Device.Screen());
    }
}
