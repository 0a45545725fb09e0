/*
 * Checks DBHelper's reads and writes against the rows of its database. Each test calls DBHelper
 * methods and compares the results with known seeded values, with other DBHelper reads, or,
 * through Sql, with the stored column itself. The expected numbers and strings depend on those
 * seeded rows, so a change to the shipped data means a change here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using germangrammarb1;
using Microsoft.Data.Sqlite;
using Xunit;

// The data calls of DBHelper on a fresh copy of the shipped database.
public class DataTests
{
    /// <summary>
    /// xUnit creates a new DataTests for every test, so each test works on the DBHelper from its
    /// own Phone.Db() call.
    /// </summary>
    readonly DBHelper db = Phone.Db();

    // Reads one value straight from the app's copy of the database.
    static object Sql(string query)
    {
        // Sql opens the file by path and reads what DBHelper wrote there. ExecuteScalar gives the
        // first column of the first row, and SQLite integers come back as long, hence the 1L, 4L
        // and 0L expectations.
        string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "germangrammar53.db");
        using (var connection = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
        {
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = query;
            return command.ExecuteScalar();
        }
    }

    static int Testpunkt(DBHelper db, int id) => db.getfahras().Single(f => f.id == id).testpunkt;

    [Fact]
    public void Updatetestpunkt_keeps_the_score_between_10_and_100()
    {
        // These are the stored results for each set of arguments: 100 with 20 gives 80, 85 with 0
        // gives 100, and 9 with 0 gives 10, the lower bound; rule 2 reads 10 afterwards.
        db.updatetestpunkt(1, 100, 20);
        Assert.Equal(80, Testpunkt(db, 1));
        db.updatetestpunkt(1, 85, 0);
        Assert.Equal(100, Testpunkt(db, 1));
        db.updatetestpunkt(1, 9, 0);
        Assert.Equal(10, Testpunkt(db, 1));
        Assert.Equal(10, Testpunkt(db, 2));
    }

    [Fact]
    public void Numchoice_counts_the_filled_choices_up_to_the_first_empty_one()
    {
        // Counting stops at the first empty choice: a blank first choice gives 0, "a","b","" gives
        // 2 even though "c" follows, and six filled choices give 6.
        Assert.Equal(0, db.numchoice(" ", "a", "b", "c", "d", "e"));
        Assert.Equal(2, db.numchoice("a", "b", "", "c", "", ""));
        Assert.Equal(6, db.numchoice("a", "b", "c", "d", "e", "f"));
        Assert.Equal(3, db.getchoicewordquestion(1).Single().numchoice);
    }

    [Fact]
    public void The_choice_question_calls_fetch_the_answers_of_their_questions()
    {
        List<choiceword> questions = db.getchoicewordquestion();
        Assert.Equal(5, questions.Count);
        Assert.All(questions, q => Assert.Equal(80, q.fahrasnum));
        Assert.Equal(12, db.getchoicewordquestiontest().Count);
        var previous = new List<choiceword>(questions);
        // Only the entries after the first five are checked; with "(1,2)" and 5 they are questions
        // 5 and 6, in either order.
        db.getchoicewordquestiontestA1("(1,2)", out List<choiceword> more, previous, 5);
        Assert.Equal(new[] { 5, 6 }, more.Skip(5).Select(q => q.id).OrderBy(id => id));

        List<choiceword> distinct = more.GroupBy(q => q.id).Select(g => g.First()).ToList();
        List<answerchoice> answers = db.GetAnswerforQuestions111(distinct);
        Assert.All(answers, a => Assert.Contains(distinct, q => q.id == a.qnum));
        Assert.All(distinct, q =>
        {
            // Each question must get exactly numchoice answers, and its single answer with anstrue
            // 1 must be its hintcorrect.
            Assert.Equal(q.numchoice, answers.Count(a => a.qnum == q.id));
            Assert.Equal(q.hintcorrect, answers.Single(a => a.qnum == q.id && a.anstrue == 1).ans);
        });
    }

    [Fact]
    public void Favourites_are_added_and_removed()
    {
        Assert.Equal(new[] { 1, 4 }, db.getwordfav().Select(w => w.id));
        // The seeded favourites are 1 and 4; adding 3 and removing 1 leaves 3 and 4, a count of 2.
        db.updatefavadd(3);
        db.updatefavminus(1);
        Assert.Equal(new[] { 3, 4 }, db.getwordfav().Select(w => w.id));
        Assert.Equal(2, db.getcountfav());

        db.updatefavquestion(2, 1);
        db.updatefavquestion(1, 0);
        Assert.Equal(new[] { 2, 5, 9 }, db.getquestiontypefav().Select(q => q.qnum).OrderBy(n => n));
    }

    [Fact]
    public void A_test_answer_is_stored_and_read_back()
    {
        db.updatelastans(1, 5, "schrieb");
        Question question = db.getquestionty("5").Single();
        Assert.Equal("schrieb", question.testlastanswer);
        Assert.Equal("geschrieben", question.correctanswer);
        // After "schrieb" is stored for question 5, getcountlastans(1) reads 4 and question 5
        // appears in getquestiontypeeror; the two-argument call on question 5 then lowers that
        // count to 3.
        Assert.Equal(4, db.getcountlastans(1));
        Assert.Contains(db.getquestiontypeeror(), q => q.qnum == 5);

        db.updatelastans(2, 5);
        Assert.Equal(3, db.getcountlastans(1));
        db.updatelastanstest();
        // updatelastanstest empties testlastanswer for both questions 1 and 5.
        Assert.Equal("", db.getquestionty("1,5").Select(q => q.testlastanswer).Distinct().Single());

        db.updatelastanscorrect(1);
        db.updatelastanserror(2);
        db.updatelastanserror(3);
        // After one updatelastanscorrect call and two updatelastanserror calls, getcountanswer(80,
        // 2) reads 1 and getcountanswer(80, 1) reads 2, and row 1 of questionchoice holds
        // answertrue 1.
        Assert.Equal(1, db.getcountanswer(80, 2));
        Assert.Equal(2, db.getcountanswer(80, 1));
        Assert.Equal(1L, Sql("SELECT answertrue FROM questionchoice WHERE id=1"));
    }

    [Fact]
    public void A_lesson_with_no_rows_gives_empty_lists_and_zero_counts()
    {
        // The id 99, and 13 for getfahras, have no rows, so each call must give an empty list or 0
        // rather than throw.
        Assert.Empty(db.getlesson(99));
        Assert.Empty(db.getword(99));
        Assert.Empty(db.getwordsort1(99));
        Assert.Empty(db.getquestiontype(99));
        Assert.Empty(db.getchoicewordquestion(99));
        Assert.Empty(db.getwordsort(99));
        Assert.Empty(db.getwordspaces(99));
        Assert.Empty(db.getwritewordquestion(99));
        Assert.Empty(db.getfahras(13));
        Assert.Equal(0, db.getcountfahras(99));
        Assert.Equal(0, db.getqnumrandom(99));
    }

    [Fact]
    public void The_read_calls_return_the_seeded_rows()
    {
        Assert.Equal(new[] { "Relativsätze", "Passiv", "Konjunktiv II" }, db.getfahras().Select(f => f.fahrasname));
        Assert.Equal(new[] { 1, 2, 3 }, db.getfahras(12).Select(f => f.id));
        Assert.Equal("رجل", db.getword(1)[0].wordar);
        Assert.Equal(new[] { 2, 4 }, db.getworderror().Select(w => w.id));
        Assert.Equal(2, db.getwordsort1(1).Count);
        Assert.Equal("dem", db.getwordspaces(1)[2].word1);
        Assert.Equal(2, db.getcountfahras(1));
        Assert.Equal(1, db.getcountlastans(2, 1));
        Assert.Equal(4, db.getnumquestionchoices(80));
        Assert.Equal(2, db.getnumquestionsort(3));
        Assert.Equal(1, db.getnumquestionspace(3));
        Assert.Equal(2, db.getnumquestionwrite(2));
        Assert.Equal(9, db.getcountall());
        Assert.Equal(5, db.getcurrval(2));
        Assert.Equal(9, db.getquestiontype().Count);
        Assert.Equal(9, db.getquestiontype100().Count);
        Assert.Equal("relativsaetze.pdf", db.getpdfname(1));
        Assert.StartsWith("The relative pronoun", db.getinfostr(1, "en"));
        Assert.Equal(1, db.getrated());
    }

    [Fact]
    public void The_write_calls_change_the_rows_their_sql_names()
    {
        db.updatecurrval(7, 2);
        Assert.Equal(7, db.getcurrval(2));
        db.updaterated();
        // After updatecoin(3), getrated reads 3, so updaterated and updatecoin both write the
        // value that getrated reads.
        Assert.Equal(0, db.getrated());
        db.updatecoin(3);
        Assert.Equal(3, db.getrated());
        db.updatelastqnum(4);
        Assert.Equal(4L, Sql("SELECT numvalue FROM generalvar WHERE id=1"));
        db.updatetestresult(60);
        Assert.Equal(60L, Sql("SELECT val FROM generaldata WHERE num=1"));
        db.updatetestpunkt(2, 30);
        Assert.Equal(30L, Sql("SELECT testpunkt FROM regel WHERE id=2"));
        db.updateanswerednum("it's 5", 1);
        Assert.Equal("it's 5", Sql("SELECT numval2 FROM questions WHERE qnum=1"));
        db.updateqtype();
        Assert.Equal(0L, Sql("SELECT sum(ans1answered + ans2answered + ans3answered) FROM questions"));

        db.inserttestreview(5, "Der Brief muss heute", "werden.", "schreiben", "schrieb", "geschrieben", "schreibt", 1, 3);
        // The eight columns are joined with | into one scalar, in the order of inserttestreview's
        // arguments.
        Assert.Equal("Der Brief muss heute|werden.|schreiben|schrieb|geschrieben|schreibt|1|3",
            Sql("SELECT w1||'|'||w2||'|'||btn1||'|'||btn2||'|'||btn3||'|'||btn4||'|'||answered||'|'||correctanswer FROM testreview WHERE num=5"));
        db.deletetestreview(5);
        // Deleting num 5 empties testreview, so the inserted row was its only row.
        Assert.Equal(0L, Sql("SELECT count(*) FROM testreview"));
    }
}
