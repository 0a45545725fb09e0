/*
 * Exercises Activity1's word-order task on lesson Passiv. Words appear on sug buttons, and a tap
 * or a drag moves them into ans slots. Check (btnnew1check) colours each slot green or red.
 * btncorrect reveals one word, btncorrshow shows the whole sentence and btnnew1 deals a new one.
 * The exercise picks either sentence, so Open identifies it by comparing the sorted visible words
 * with each sentence. This, and the Single in Word, work only because no word occurs twice.
 */
using System.Linq;
using Android;
using Android.Views;
using Android.Widget;
using germangrammarb1;
using Xunit;

// Activity1 on the lesson "Passiv", whose two sentences have no word twice.
public class SentenceOrderTests
{
    /// <summary>
    /// Both sentences are in right order. Their lengths, 6 and 5, differ, which lets the last test
    /// tell them apart by the number of visible slots.
    /// </summary>
    static readonly string[][] Sentences =
    {
        new[] { "Das", "Haus", "wird", "im", "Sommer", "gebaut." },
        new[] { "Der", "Brief", "wurde", "gestern", "geschrieben." }
    };

    /// <summary>
    /// Slots and Words list ans1 to ans10 and sug1 to sug10; a sentence of n words uses the first n
    /// of each.
    /// </summary>
    static readonly int[] Slots = { Resource.Id.ans1, Resource.Id.ans2, Resource.Id.ans3, Resource.Id.ans4, Resource.Id.ans5, Resource.Id.ans6, Resource.Id.ans7, Resource.Id.ans8, Resource.Id.ans9, Resource.Id.ans10 };
    static readonly int[] Words = { Resource.Id.sug1, Resource.Id.sug2, Resource.Id.sug3, Resource.Id.sug4, Resource.Id.sug5, Resource.Id.sug6, Resource.Id.sug7, Resource.Id.sug8, Resource.Id.sug9, Resource.Id.sug10 };

    // Opens the exercise and returns the sentence whose words it shows.
    static string[] Open()
    {
        Phone.Lesson("Passiv", Resource.Id.btnsort);
        var shown = Words.Select(Phone.View<Button>).Where(b => b.Visibility == ViewStates.Visible).Select(b => b.Text).OrderBy(t => t);
        // Single fails if the visible words match neither sentence.
        return Sentences.Single(s => s.OrderBy(t => t).SequenceEqual(shown));
    }

    static Button Slot(int i) => Phone.View<Button>(Slots[i]);

    static Button Word(string text) => Words.Select(Phone.View<Button>).Single(b => b.Visibility == ViewStates.Visible && b.Text == text);

    /// <summary>
    /// Empty slots add empty strings, so the joined text keeps extra spaces where a slot is still
    /// empty.
    /// </summary>
    static string Answer(int count) => string.Join(" ", Enumerable.Range(0, count).Select(i => Slot(i).Text.Trim()));

    static void Tap(int id) => Phone.Tap(Phone.View<Button>(id));

    [Fact]
    public void A_whole_right_sentence_is_checked_green()
    {
        string[] right = Open();
        // One slot is visible per word, e.g. 6 for the Haus sentence.
        Assert.Equal(right.Length, Slots.Count(id => Phone.View<Button>(id).Visibility == ViewStates.Visible));

        foreach (string word in right)
        {
            Phone.Tap(Word(word));
        }
        Tap(Resource.Id.btnnew1check);

        Assert.Equal(string.Join(" ", right), Answer(right.Length));
        Assert.All(Enumerable.Range(0, right.Length), i => Assert.EndsWith("bg=gre_underline", Phone.Shown(Slot(i))));
    }

    [Fact]
    public void Check_marks_misplaced_words_and_empty_slots_red()
    {
        string[] right = Open();
        // This skips the first word and taps the rest backwards. For the Brief sentence that fills
        // slots 0 to 3 with geschrieben., gestern, wurde, Brief and leaves slot 4 empty.
        foreach (string word in right.Skip(1).Reverse())
        {
            Phone.Tap(Word(word));
        }
        Tap(Resource.Id.btnnew1check);

        for (int i = 0; i < right.Length; i++)
        {
            // Each slot is judged on its own. In the Brief trace, slot 2 holds "wurde", which is
            // its right word, so it is expected green.
            string mark = Slot(i).Text.Trim() == right[i] ? "gre_underline" : "red_underline";
            Assert.EndsWith("bg=" + mark, Phone.Shown(Slot(i)));
        }
        Assert.EndsWith("bg=red_underline", Phone.Shown(Slot(right.Length - 1)));
        // At least one filled but misplaced slot must be red, so red cannot come only from empty
        // slots.
        Assert.Contains(Enumerable.Range(0, right.Length), i => Phone.Shown(Slot(i)).EndsWith("bg=red_underline") && Slot(i).Text.Trim() != "");
    }

    [Fact]
    public void Tapping_a_filled_slot_gives_its_word_back()
    {
        string[] right = Open();
        Phone.Tap(Word(right[1]));
        Phone.Tap(Word(right[0]));
        // A tap fills the first empty slot, so the second word lands in slot 0.
        Assert.Equal(right[1] + " " + right[0], Answer(2));

        // Tapping a filled slot empties it and makes its word's button visible again.
        Phone.Tap(Slot(0));
        Assert.Equal("", Slot(0).Text.Trim());
        Assert.Equal(ViewStates.Visible, Word(right[1]).Visibility);

        Phone.Tap(Word(right[2]));
        // The next word goes into the freed slot 0, not after slot 1.
        Assert.Equal(right[2] + " " + right[0], Answer(2));
    }

    [Fact]
    public void A_word_dragged_onto_an_empty_slot_stays_there()
    {
        string[] right = Open();
        Button word = Word(right[2]);

        // A drag places the word in the chosen slot, even when earlier slots are empty, and hides
        // its button as Invisible.
        Phone.Drag(word, Slot(2));

        Assert.Equal(right[2], Slot(2).Text);
        Assert.Equal(ViewStates.Invisible, word.Visibility);
        Tap(Resource.Id.btnnew1check);
        Assert.EndsWith("bg=gre_underline", Phone.Shown(Slot(2)));
    }

    [Fact]
    public void Reveal_does_not_place_a_dragged_word_again()
    {
        string[] right = Open();
        // The last word is dragged into slot 0 and the first n-2 words are tapped into slots 1 to
        // n-2. Only slot n-1 stays empty, and its right word already sits in slot 0.
        Phone.Drag(Word(right[right.Length - 1]), Slot(0));
        foreach (string word in right.Take(right.Length - 2))
        {
            Phone.Tap(Word(word));
        }

        Tap(Resource.Id.btncorrect);

        Assert.Equal("", Slot(right.Length - 1).Text.Trim());
    }

    [Fact]
    public void Reveal_fills_one_empty_slot_with_its_right_word()
    {
        string[] right = Open();
        Phone.Tap(Word(right[0]));

        Tap(Resource.Id.btncorrect);

        // Slot 0 already holds its right word, so the reveal must fill exactly one of the others.
        // It must also hide that word's button, which leaves n-2 buttons visible.
        int[] filled = Enumerable.Range(1, right.Length - 1).Where(i => Slot(i).Text.Trim() != "").ToArray();
        Assert.Single(filled);
        Assert.Equal(right[filled[0]], Slot(filled[0]).Text);
        Assert.Equal(right.Length - 2, Words.Count(id => Phone.View<Button>(id).Visibility == ViewStates.Visible));
    }

    [Fact]
    public void Show_answer_fills_every_slot_and_new_sentence_starts_again()
    {
        string[] right = Open();

        Tap(Resource.Id.btncorrshow);
        Assert.Equal(string.Join(" ", right), Answer(right.Length));
        Assert.DoesNotContain(Words, id => Phone.View<Button>(id).Visibility == ViewStates.Visible);

        Tap(Resource.Id.btnnew1);
        // After btnnew1 every slot is empty, and the number of visible slots tells which sentence
        // was dealt.
        string[] next = Sentences.Single(s => s.Length == Slots.Count(id => Phone.View<Button>(id).Visibility == ViewStates.Visible));
        Assert.Equal("", Answer(next.Length).Replace(" ", ""));
        Assert.All(next, word => Word(word));
    }
}
