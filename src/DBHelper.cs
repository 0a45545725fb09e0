/*
 * Gives the app a single SQLite database that ships as a raw resource and is copied into the
 * documents folder on first use, then offers typed reads and single-statement writes over its
 * tables. Each method that touches a table goes through WritableDatabase, which opens the file
 * once and caches the handle in sqLiteDBopen, so whichever method runs first triggers the copy.
 * Read methods run a raw query, walk the cursor from its first row, map columns by name into model
 * objects or a single int or string, and catch any exception, returning whatever they had
 * gathered. Write methods build an UPDATE, INSERT or DELETE and run it through ExecSQL with no try
 * block. Several columns act as shared progress state: the fav, lastanswer, lastans and answer
 * flags and the generalvar rows are written by the update methods and read back by the count and
 * filtered list methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Util;


namespace germangrammarb1
{
    /// <summary>
    /// Derives from SQLiteOpenHelper, but the overridden WritableDatabase opens a prebuilt file
    /// itself and never calls into the base. As a result, schema creation and version upgrades
    /// through OnCreate and OnUpgrade do not happen on that path.
    /// </summary>
    public class DBHelper : SQLiteOpenHelper
    {

        /// <summary>
        /// Folder that receives the copied database file; GetSQLitePath joins it with DB_NAME.
        /// </summary>
        private static string DB_PATH = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        /// <summary>
        /// File name used both for the on-disk copy and for the base helper. CreateSQLiteDB copies
        /// only when no file of this name exists, so a device that already has a copy gets a
        /// changed bundled database only if this name changes or the old file is removed.
        /// </summary>
        private static string DB_NAME = "germangrammar53.db";
        /// <summary>
        /// Passed to the base constructor only. The overridden WritableDatabase bypasses the base
        /// open logic, so raising this number does not trigger OnUpgrade through this class.
        /// </summary>
        private static int VERSION = 1;

        /// <summary>
        /// Kept so that CreateSQLiteDB can open the bundled raw resource through context.Resources.
        /// </summary>
        private Context context;
        /// <summary>
        /// Cached handle shared by every query and update. It is null until the first successful
        /// open, and it stays null after a failed open, so the next access tries again.
        /// </summary>
        private SQLiteDatabase sqLiteDBopen;


        /// <summary>
        /// Registers DB_NAME and VERSION with the base helper and keeps the context. Nothing is
        /// opened or copied until WritableDatabase is first read.
        /// </summary>
        public DBHelper(Context context) : base(context, DB_NAME, null, VERSION)
        {
            this.context = context;
        }


        /// <summary>
        /// Path.Combine inserts the directory separator between DB_PATH and DB_NAME, giving the
        /// full path of the working copy that CreateSQLiteDB checks, writes and opens.
        /// </summary>
        private string GetSQLitePath()
        {
            return Path.Combine(DB_PATH, DB_NAME);
        }


        /// <summary>
        /// Opens the database lazily on first access and returns the same handle afterwards. If
        /// CreateSQLiteDB returns null, this returns null and the next access repeats the attempt.
        /// A read method that receives null fails inside its try and returns its default, while an
        /// update method throws from ExecSQL to its caller.
        /// </summary>
        public override SQLiteDatabase WritableDatabase
        {
            get
            {
                if (sqLiteDBopen == null) { sqLiteDBopen = CreateSQLiteDB(); }
                return sqLiteDBopen;
            }
        }


        /// <summary>
        /// Makes sure a working copy of the bundled database exists, then opens it read-write. On
        /// the first run it streams the raw resource into a new file; on later runs it finds the
        /// file and opens it directly. Any exception inside the try leaves sqLiteDB null.
        /// </summary>
        private SQLiteDatabase CreateSQLiteDB()
        {
            SQLiteDatabase sqLiteDB = null;
            String dbFilePath = GetSQLitePath();

            Stream streamSQLite = null;
            FileStream streamWriter = null;

            // existsDB becomes true only when the file was already present or the copy finished.
            // It gates both the open and the cleanup further down.
            bool existsDB = false;

            try
            {
                //verify if the db file already exists
                if (File.Exists(dbFilePath))
                {
                    existsDB = true;
                }
                else
                {
                    // OpenOrCreate does not truncate, but this branch runs only when no file
                    // exists at the path, so writing starts on an empty file.
                    streamSQLite = context.Resources.OpenRawResource(Resource.Raw.germangrammar53); //read source
                    streamWriter = new FileStream(dbFilePath, FileMode.OpenOrCreate, FileAccess.Write); //create output sqlitedb

                    //verify if the source and destination streams are ok to copy the db
                    if (streamSQLite != null && streamWriter != null && CopySQLiteDB(streamSQLite, streamWriter))
                    {
                        // CopySQLiteDB closes both streams in its finally block, so this method
                        // leaves them alone.
                        existsDB = true;
                    }
                }

                //open the db if exists
                if (existsDB)
                {
                    // Opens the file by path rather than through the base helper. A file that
                    // SQLite cannot read makes this throw, and the catch turns that into a null
                    // result.
                    sqLiteDB = SQLiteDatabase.OpenDatabase(dbFilePath, null, DatabaseOpenFlags.OpenReadwrite);
                }
            }
            catch (Exception ex)
            {
            }
            // Removes a file left behind by a failed copy, so the next call finds no file and
            // copies again instead of opening a partial database. The streamWriter check limits
            // the delete to runs where the output file was actually created. When the file already
            // existed and only the open failed, existsDB is true and the file stays.
            if (!existsDB && streamWriter != null) { File.Delete(dbFilePath); }

            return sqLiteDB;
        }

        /// <summary>
        /// Number of worter rows for one fahrasnum. COUNT(wordde) skips rows whose wordde is NULL,
        /// so the result can be lower than the row count. It returns 0 if the query fails.
        /// </summary>
        public int getcountfahras(int fahrasnum)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count(wordde) as sss1 FROM worter  where fahrasnum=" + fahrasnum.ToString() + " ", null);
                if (c != null)
                {
                    // An aggregate query yields exactly one row, so this loop runs once. The
                    // scalar readers share this do-while shape; when a query returns several rows,
                    // each pass overwrites the value and the last row wins.
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Counts questionchoice rows of one fahrasnum whose answer column equals typeanswer.
        /// updatelastanscorrect stores 2 in that column and updatelastanserror stores 1, so passing
        /// 2 or 1 counts the rows each of them last marked.
        /// </summary>
        public int getcountanswer(int fahrasnum, int typeanswer)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count(id) as sss1 FROM questionchoice  where fahrasnum=" + fahrasnum.ToString() + " and answer =" + typeanswer.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Counts questionselect rows whose lastanswer equals lastans, the value that updatelastans
        /// writes per row. getquestiontypeeror lists the rows where that value is 1.
        /// </summary>
        public int getcountlastans(int lastans)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count(id) as sss1 FROM questionselect  where lastanswer=" + lastans.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// This overload reads worter rather than questionselect: it counts rows of one fahrasnum
        /// whose lastans column equals lastans. getworderror lists the rows where lastans is 2.
        /// </summary>
        public int getcountlastans(int lastans, int fahrasnum)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count(wordde) as sss1 FROM worter  where lastans=" + lastans.ToString() + " and fahrasnum=" + fahrasnum.ToString() + "  ORDER BY id limit 50", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Row count of the whole questionselect table, with no filter. getcountlastans(int) counts
        /// a subset of the same rows.
        /// </summary>
        public int getcountall()
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count(id) as sss1 FROM questionselect   ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }

        /// <summary>
        /// Counts worter rows with fav=1, the flag that updatefavadd sets and updatefavminus
        /// clears. getwordfav lists rows with the same flag.
        /// </summary>
        public int getcountfav()
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count(wordde) as sss1 FROM worter  where fav=1 ORDER BY id limit 50 ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }

        /// <summary>
        /// Reads val from the variable table for one state key; updatecurrval is its write
        /// counterpart. If several rows share the state, the last one read wins. With no matching
        /// row, the first GetInt throws and 0 comes back.
        /// </summary>
        public int getcurrval(int state)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT val as sss1 FROM variable  where state=" + state.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }

        /// <summary>
        /// Copies the source stream into the file in 1024-byte chunks until Read returns 0. It
        /// returns true only when the whole stream was written; an exception during a read or write
        /// leaves false. Both streams are closed in finally, so the caller must not use them
        /// afterwards.
        /// </summary>
        private bool CopySQLiteDB(Stream streamSQLite, FileStream streamWriter)
        {
            bool copiedOK = false;
            int lenghtFile = 1024;
            Byte[] buffer = new Byte[lenghtFile];

            try
            {
                // Read may return fewer than 1024 bytes before the end, so each write uses the
                // count just read, not the buffer size. For example, a 2500-byte resource is
                // written as 1024, 1024 and 452 bytes, and the next Read returns 0.
                int lenghtReadded = streamSQLite.Read(buffer, 0, lenghtFile);

                while (lenghtReadded > 0)
                {
                    streamWriter.Write(buffer, 0, lenghtReadded);
                    lenghtReadded = streamSQLite.Read(buffer, 0, lenghtFile);
                }
                copiedOK = true;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                streamWriter.Close();
                streamSQLite.Close();
            }

            return copiedOK;
        }
        /// <summary>
        /// The schema arrives with the copied file. The overridden WritableDatabase never goes
        /// through the base open that would call this method.
        /// </summary>
        public override void OnCreate(SQLiteDatabase db)
        {
        }

        /// <summary>
        /// A version change brings no migration here; see VERSION for why this method is not
        /// reached through WritableDatabase.
        /// </summary>
        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {

        }
        /// <summary>
        /// The UPDATE has no WHERE clause, so ans1answered, ans2answered and ans3answered are reset
        /// to 0 on every row of questions.
        /// </summary>
        public void updateqtype()
        {
            string strSQL = "update questions  set ans1answered = 0 , ans2answered = 0, ans3answered = 0 ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }
        /// <summary>
        /// Stores numval in numval2 of the questions row with this qnum. The text goes in as a
        /// bound parameter, with null turned into an empty string, while qnum is appended to the
        /// SQL text as a number.
        /// </summary>
        public void updateanswerednum(string numval, int qnum)
        {
            string strSQL = "update questions  set numval2=? where qnum=" + qnum.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL, new Java.Lang.Object[] { new Java.Lang.String(numval ?? "") });
        }

        /// <summary>
        /// Sets a fahras row's testpunkt to valright minus valfalse, clamped. A result above 80
        /// becomes 100, a result below 10 becomes 10, and anything else is stored unchanged.
        /// Examples: 90 and 5 give 85, stored as 100; 50 and 45 give 5, stored as 10; 60 and 20
        /// give 40. Values 81 to 99 therefore never reach the table.
        /// </summary>
        public void updatetestpunkt(int fahrasnum, int valright, int valfalse)
        {
            int valres = valright - valfalse;
            if (valres > 80)
            {
                valres = 100;
            }
            else if (valres < 10)
            {
                valres = 10;
            }
            string strSQL = "update fahras  set  testpunkt =" + valres.ToString() + " where id=" + fahrasnum.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Sets numvalue of generalvar row 10 to 0. updatecoin writes the same row and getrated
        /// reads it.
        /// </summary>
        public void updaterated()
        {
            string strSQL = "update generalvar  set numvalue=0 where id=10";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Returns pdftextde of the regel row whose id equals the argument. It returns an empty
        /// string when no row matches or the query fails. A NULL column comes back from GetString
        /// as null, not as an empty string.
        /// </summary>
        public string getpdfname(int fahrasnum)
        {
            string sss = "";
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT pdftextde as sss1 FROM regel  where id=" + fahrasnum.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        sss = c.GetString(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return sss;
        }

        /// <summary>
        /// Looks up an info text by number and language. language is passed as a bound selection
        /// argument, with null mapped to an empty string, so its text is matched literally; infonum
        /// is appended as a number. If several rows match, the last one read wins.
        /// </summary>
        public string getinfostr(int infonum, string language)
        {
            string sss = "";
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT info as sss1 FROM info  where infonum=" + infonum.ToString() + " and language=? ", new string[] { language ?? "" });
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        sss = c.GetString(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return sss;
        }

        /// <summary>
        /// Returns up to 10 questionselect rows for one regelnum, ordered by lastanswer ascending
        /// so the rows with the smallest stored value come first. Every Question built here gets an
        /// empty testlastanswer and anst 0, whatever the table holds.
        /// </summary>
        public List<Question> getquestiontype(int regelnum)
        {
            List<Question> cc = new List<Question>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionselect where regelnum=" + regelnum.ToString() + "   order by lastanswer limit 10", null);

                // RawQuery returns a cursor even when no rows match. In that case MoveToFirst
                // returns false, the first GetInt throws, and the catch hands back the still-empty
                // list.
                if (c == null) { return null; }
                c.MoveToFirst();

                // Columns are looked up by name on every row. A renamed or missing column makes
                // GetColumnIndex return -1 and the read throw, which ends the loop with only the
                // rows gathered so far.
                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    string q1 = c.GetString(c.GetColumnIndex("q1"));
                    string q2 = c.GetString(c.GetColumnIndex("q2"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));
                    string ans3 = c.GetString(c.GetColumnIndex("ans3"));
                    string ans4 = c.GetString(c.GetColumnIndex("ans4"));
                    string correctanswer = c.GetString(c.GetColumnIndex("correctanswer"));
                    string testlastanswer = "";
                    int fav = c.GetInt(c.GetColumnIndex("fav"));
                    int anst = 0;
                    // The argument order matters: correctanswer comes before the four answer
                    // strings, and fav comes last.
                    Question qq = new Question(id, q1, q2, correctanswer, ans1, ans2, ans3, ans4, anst, testlastanswer, fav);
                    cc.Add(qq);
                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Uses the same mapping as the regelnum overload but over the whole table: the 10 rows
        /// with the lowest lastanswer.
        /// </summary>
        public List<Question> getquestiontype()
        {
            List<Question> cc = new List<Question>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionselect    order by lastanswer limit 10", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    string q1 = c.GetString(c.GetColumnIndex("q1"));
                    string q2 = c.GetString(c.GetColumnIndex("q2"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));
                    string ans3 = c.GetString(c.GetColumnIndex("ans3"));
                    string ans4 = c.GetString(c.GetColumnIndex("ans4"));
                    string correctanswer = c.GetString(c.GetColumnIndex("correctanswer"));
                    string testlastanswer = "";
                    int fav = c.GetInt(c.GetColumnIndex("fav"));
                    int anst = 0;
                    Question qq = new Question(id, q1, q2, correctanswer, ans1, ans2, ans3, ans4, anst, testlastanswer, fav);
                    cc.Add(qq);
                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Runs the same query and mapping as getquestiontype(), returning at most 10 rows with the
        /// lowest lastanswer.
        /// </summary>
        public List<Question> getquestiontype100()
        {
            List<Question> cc = new List<Question>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionselect    order by lastanswer limit 10", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    string q1 = c.GetString(c.GetColumnIndex("q1"));
                    string q2 = c.GetString(c.GetColumnIndex("q2"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));
                    string ans3 = c.GetString(c.GetColumnIndex("ans3"));
                    string ans4 = c.GetString(c.GetColumnIndex("ans4"));
                    string correctanswer = c.GetString(c.GetColumnIndex("correctanswer"));
                    string testlastanswer = "";
                    int fav = c.GetInt(c.GetColumnIndex("fav"));
                    int anst = 0;
                    Question qq = new Question(id, q1, q2, correctanswer, ans1, ans2, ans3, ans4, anst, testlastanswer, fav);
                    cc.Add(qq);
                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Returns up to 10 questionselect rows whose lastanswer is 1, as set by updatelastans. The
        /// filter fixes lastanswer, so the ORDER BY leaves the order among these rows to SQLite.
        /// </summary>
        public List<Question> getquestiontypeeror()
        {
            List<Question> cc = new List<Question>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionselect where lastanswer=1   order by lastanswer limit 10", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    string q1 = c.GetString(c.GetColumnIndex("q1"));
                    string q2 = c.GetString(c.GetColumnIndex("q2"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));
                    string ans3 = c.GetString(c.GetColumnIndex("ans3"));
                    string ans4 = c.GetString(c.GetColumnIndex("ans4"));
                    string correctanswer = c.GetString(c.GetColumnIndex("correctanswer"));
                    string testlastanswer = "";
                    int fav = c.GetInt(c.GetColumnIndex("fav"));
                    int anst = 0;
                    Question qq = new Question(id, q1, q2, correctanswer, ans1, ans2, ans3, ans4, anst, testlastanswer, fav);
                    cc.Add(qq);
                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Returns up to 10 questionselect rows with fav=1, the flag that updatefavquestion writes,
        /// lowest lastanswer first.
        /// </summary>
        public List<Question> getquestiontypefav()
        {
            List<Question> cc = new List<Question>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionselect where fav=1   order by lastanswer limit 10", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    string q1 = c.GetString(c.GetColumnIndex("q1"));
                    string q2 = c.GetString(c.GetColumnIndex("q2"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));
                    string ans3 = c.GetString(c.GetColumnIndex("ans3"));
                    string ans4 = c.GetString(c.GetColumnIndex("ans4"));
                    string correctanswer = c.GetString(c.GetColumnIndex("correctanswer"));
                    string testlastanswer = "";
                    int fav = c.GetInt(c.GetColumnIndex("fav"));
                    int anst = 0;
                    Question qq = new Question(id, q1, q2, correctanswer, ans1, ans2, ans3, ans4, anst, testlastanswer, fav);
                    cc.Add(qq);
                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// gg is placed inside the IN parentheses as is, so it must be a comma-separated id list
        /// such as 3,8,12; the query returns at most 10 rows, ordered by id. Unlike the other
        /// question readers, this one restores the stored testlastanswer, the text written by the
        /// three-argument updatelastans.
        /// </summary>
        public List<Question> getquestionty(string gg)
        {
            List<Question> cc = new List<Question>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionselect where id in (" + gg + ") order by id limit 10", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    string q1 = c.GetString(c.GetColumnIndex("q1"));
                    string q2 = c.GetString(c.GetColumnIndex("q2"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));
                    string ans3 = c.GetString(c.GetColumnIndex("ans3"));
                    string ans4 = c.GetString(c.GetColumnIndex("ans4"));
                    string correctanswer = c.GetString(c.GetColumnIndex("correctanswer"));
                    string testlastanswer = c.GetString(c.GetColumnIndex("testlastanswer"));
                    int anst = 0;
                    int fav = c.GetInt(c.GetColumnIndex("fav"));
                    Question qq = new Question(id, q1, q2, correctanswer, ans1, ans2, ans3, ans4, anst, testlastanswer, fav);
                    cc.Add(qq);
                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Writes result1 into val of the generaldata row whose num is 1.
        /// </summary>
        public void updatetestresult(int result1)
        {


            string strSQL = "update generaldata  set val = " + result1.ToString() + " where num=1 ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Sets fav to 1 on one worter row. updatefavminus is the counterpart, and both flags feed
        /// getcountfav and getwordfav.
        /// </summary>
        public void updatefavadd(int id)
        {


            string strSQL = "update worter  set fav=1 where id=" + id.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        public void updatefavminus(int id)
        {


            string strSQL = "update worter  set fav=0 where id=" + id.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Writes the given fav value to one questionselect row, so this single method both sets
        /// and clears the flag. getquestiontypefav reads the rows where it is 1.
        /// </summary>
        public void updatefavquestion(int id, int fav)
        {


            string strSQL = "update questionselect  set fav=" + fav.ToString() + " where id=" + id.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// This overload writes regel.testpunkt and stores punkt exactly as given. Unlike the
        /// three-argument overload, which writes fahras, it applies no clamping.
        /// </summary>
        public void updatetestpunkt(int regelnum, int punkt)
        {


            string strSQL = "update regel  set testpunkt = " + punkt.ToString() + " where id=" + regelnum.ToString() + " ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Clears testlastanswer on every questionselect row. This removes both what the
        /// three-argument updatelastans stored and what getquestionty reads back.
        /// </summary>
        public void updatelastanstest()
        {


            string strSQL = "update questionselect  set testlastanswer = ''  ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Sets lastanswer of one questionselect row. That value drives the ordering in the
        /// getquestiontype readers and the filters in getquestiontypeeror and getcountlastans(int).
        /// </summary>
        public void updatelastans(int lastans, int id)
        {


            string strSQL = "update questionselect  set lastanswer = " + lastans.ToString() + " where id=" + id.ToString() + " ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Sets answer to 2 and adds one to answertrue on one questionselect row. SQLite evaluates
        /// answertrue + 1, so a NULL answertrue stays NULL.
        /// </summary>
        public void updatelastanscorrect(int id)
        {


            string strSQL = "update questionchoice  set answer = 2,answertrue=answertrue +1  where id=" + id.ToString() + " ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }
        /// <summary>
        /// Mirrors updatelastanscorrect: it stores answer 1 and increments answerfalse instead.
        /// </summary>
        public void updatelastanserror(int id)
        {


            string strSQL = "update questionchoice  set answer = 1,answerfalse=answerfalse +1  where id=" + id.ToString() + " ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }
        /// <summary>
        /// Sets lastanswer and also stores lastanstext in testlastanswer. The text is bound as a
        /// parameter, with null mapped to an empty string.
        /// </summary>
        public void updatelastans(int lastans, int id, string lastanstext)
        {

            string strSQL = "update questionselect  set lastanswer = " + lastans.ToString() + ",testlastanswer=? where id=" + id.ToString() + " ";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL, new Java.Lang.Object[] { new Java.Lang.String(lastanstext ?? "") });
        }
        /// <summary>
        /// Reads numvalue of generalvar row 10, which updaterated and updatecoin write. It returns
        /// 0 early on a null cursor; when no row exists, the first GetInt throws and 0 comes back
        /// through the catch.
        /// </summary>
        public int getrated()
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT numvalue as sss1 FROM generalvar where id=10   ", null);
                if (c == null)
                {
                    return 0;
                }
                c.MoveToFirst();

                do
                {
                    cnt = c.GetInt(c.GetColumnIndex("sss1"));
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Stores currqnum in numvalue of generalvar row 1, a different row from the one that
        /// updatecoin and updaterated use.
        /// </summary>
        public void updatelastqnum(int currqnum)
        {


            string strSQL = "update generalvar  set numvalue=" + currqnum.ToString() + " where id=1";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }
        /// <summary>
        /// Deletes every testreview row whose num equals id; inserttestreview adds rows keyed by
        /// the same num.
        /// </summary>
        public void deletetestreview(int id)
        {


            string strSQL = "delete from testreview where num=" + id.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);

        }
        /// <summary>
        /// Adds one testreview row. qnum, answered and correctbtn are appended as numbers. The six
        /// strings are bound as parameters, each null turned into an empty string, so quotes inside
        /// the text need no escaping.
        /// </summary>
        public void inserttestreview(int qnum, string w1, string w2, string btn1, string btn2, string btn3, string btn4, int answered, int correctbtn)
        {


            string strSQL = "insert into  testreview(num,w1,w2,btn1,btn2,btn3,btn4,answered,correctanswer) values(" + qnum.ToString() + ",?,?,?,?,?,?," + answered.ToString() + "," + correctbtn.ToString() + ")";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL, new Java.Lang.Object[] {
                new Java.Lang.String(w1 ?? ""), new Java.Lang.String(w2 ?? ""),
                new Java.Lang.String(btn1 ?? ""), new Java.Lang.String(btn2 ?? ""),
                new Java.Lang.String(btn3 ?? ""), new Java.Lang.String(btn4 ?? "") });
        }
        /// <summary>
        /// Stores currqnum in generalvar row 10, the same row that updaterated zeroes and getrated
        /// reads.
        /// </summary>
        public void updatecoin(int currqnum)
        {


            string strSQL = "update generalvar  set numvalue=" + currqnum.ToString() + " where id=10";
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }
        /// <summary>
        /// Writes val to every variable row with this state; getcurrval is its read counterpart.
        /// </summary>
        public void updatecurrval(int val, int state)
        {


            string strSQL = "update variable  set val=" + val.ToString() + " where state=" + state.ToString();
            var dbFavorite = this.WritableDatabase;
            dbFavorite.ExecSQL(strSQL);
        }

        /// <summary>
        /// Returns all fahras rows in ordnum order. Here trainpunkt is always 0 and fahrasnum comes
        /// from its own column; the levelnum overload differs on both points.
        /// </summary>
        public List<fahras> getfahras()
        {
            List<fahras> cc = new List<fahras>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM fahras    order by ordnum", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    int booknum = c.GetInt(c.GetColumnIndex("booknum"));
                    string bookname = c.GetString(c.GetColumnIndex("bookname"));
                    int rootnum = c.GetInt(c.GetColumnIndex("rootnum"));
                    string rootname = c.GetString(c.GetColumnIndex("rootname"));
                    int fahrasnum = c.GetInt(c.GetColumnIndex("fahrasnum"));
                    string fahrasname = c.GetString(c.GetColumnIndex("fahrasname"));
                    string levelname = c.GetString(c.GetColumnIndex("levelname"));
                    int levelnum = c.GetInt(c.GetColumnIndex("levelnum"));
                    int testpunkt = c.GetInt(c.GetColumnIndex("testpunkt"));
                    int trainpunkt = 0;

                    fahras ii = new fahras(id, booknum, bookname, rootnum, rootname, fahrasnum, fahrasname, levelnum, levelname, testpunkt, trainpunkt);
                    cc.Add(ii);

                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Filters fahras by levelnum, except for codes 10 to 14. Those codes select rows by a pair
        /// of flag columns instead and keep only rows with selected=0: 10 uses a11/a12, 11 a21/a22,
        /// 12 b11/b12, 13 b21/b22 and 14 c11/c12. For example, levelnum 12 returns the rows where
        /// b11 or b12 is 1 and selected is 0, in ordnum order.
        /// </summary>
        public List<fahras> getfahras(int levelnum)
        {
            List<fahras> cc = new List<fahras>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM fahras where levelnum =" + levelnum.ToString() + "   order by ordnum", null);

                // The levelnum query has already run. For codes 10 to 14 its cursor is closed and
                // replaced, so only the flag-based result is read.
                if (levelnum == 10)
                {
                    c.Close();
                    c = dblessons.RawQuery("SELECT * FROM fahras where (a11 =1 or a12=1) and selected=0   order by ordnum", null);
                }
                else if (levelnum == 11)
                {
                    c.Close();
                    c = dblessons.RawQuery("SELECT * FROM fahras where (a21 =1 or a22=1) and selected=0   order by ordnum", null);
                }
                else if (levelnum == 12)
                {
                    c.Close();
                    c = dblessons.RawQuery("SELECT * FROM fahras where (b11 =1 or b12=1) and selected=0   order by ordnum", null);
                }
                else if (levelnum == 13)
                {
                    c.Close();
                    c = dblessons.RawQuery("SELECT * FROM fahras where (b21 =1 or b22=1) and selected=0   order by ordnum", null);
                }
                else if (levelnum == 14)
                {
                    c.Close();
                    c = dblessons.RawQuery("SELECT * FROM fahras where (c11 =1 or c12=1) and selected=0   order by ordnum", null);
                }

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    int booknum = c.GetInt(c.GetColumnIndex("booknum"));
                    string bookname = c.GetString(c.GetColumnIndex("bookname"));
                    int rootnum = c.GetInt(c.GetColumnIndex("rootnum"));
                    string rootname = c.GetString(c.GetColumnIndex("rootname"));
                    // fahrasnum is taken from the id column here, so it always equals id.
                    int fahrasnum = c.GetInt(c.GetColumnIndex("id"));
                    string fahrasname = c.GetString(c.GetColumnIndex("fahrasname"));
                    string levelname = c.GetString(c.GetColumnIndex("levelname"));
                    int levelnum1 = c.GetInt(c.GetColumnIndex("levelnum"));
                    int testpunkt = c.GetInt(c.GetColumnIndex("testpunkt"));
                    // Unlike the parameterless overload, this one reads trainpunkt from the table.
                    int trainpunkt = c.GetInt(c.GetColumnIndex("trainpunkt"));
                    fahras ii = new fahras(id, booknum, bookname, rootnum, rootname, fahrasnum, fahrasname, levelnum1, levelname, testpunkt, trainpunkt);
                    cc.Add(ii);

                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Returns all lesson blocks of one fahrasnum in ordernum order. Each block is mapped from
        /// a wide row: the base text and type, five text slots t1 to t5 each with a color, a weight
        /// and three x/y pairs, then five grav and five size values.
        /// </summary>
        public List<lessonblock> getlesson(int fahrasnum)
        {
            List<lessonblock> cc = new List<lessonblock>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM lesson where fahrasnum =" + fahrasnum.ToString() + "   order by ordernum", null);

                if (c == null) { return null; }
                c.MoveToFirst();

                do
                {
                    int id = c.GetInt(c.GetColumnIndex("id"));
                    int ordernum = c.GetInt(c.GetColumnIndex("ordernum"));
                    string txt = c.GetString(c.GetColumnIndex("txt"));
                    string txttype = c.GetString(c.GetColumnIndex("txttype"));
                    int direction = c.GetInt(c.GetColumnIndex("direction"));
                    int t1color = c.GetInt(c.GetColumnIndex("t1color"));
                    int t1weight = c.GetInt(c.GetColumnIndex("t1weight"));
                    string t1txt = c.GetString(c.GetColumnIndex("t1txt"));
                    int x1 = c.GetInt(c.GetColumnIndex("x1"));
                    int y1 = c.GetInt(c.GetColumnIndex("y1"));
                    int x2 = c.GetInt(c.GetColumnIndex("x2"));
                    int y2 = c.GetInt(c.GetColumnIndex("y2"));
                    int x3 = c.GetInt(c.GetColumnIndex("x3"));
                    int y3 = c.GetInt(c.GetColumnIndex("y3"));
                    int t2color = c.GetInt(c.GetColumnIndex("t2color"));
                    int t2weight = c.GetInt(c.GetColumnIndex("t2weight"));
                    string t2txt = c.GetString(c.GetColumnIndex("t2txt"));
                    int t2x1 = c.GetInt(c.GetColumnIndex("t2x1"));
                    int t2y1 = c.GetInt(c.GetColumnIndex("t2y1"));
                    int t2x2 = c.GetInt(c.GetColumnIndex("t2x2"));
                    int t2y2 = c.GetInt(c.GetColumnIndex("t2y2"));
                    int t2x3 = c.GetInt(c.GetColumnIndex("t2x3"));
                    int t2y3 = c.GetInt(c.GetColumnIndex("t2y3"));

                    int t3color = c.GetInt(c.GetColumnIndex("t3color"));
                    int t3weight = c.GetInt(c.GetColumnIndex("t3weight"));
                    string t3txt = c.GetString(c.GetColumnIndex("t3txt"));
                    int t3x1 = c.GetInt(c.GetColumnIndex("t3x1"));
                    int t3y1 = c.GetInt(c.GetColumnIndex("t3y1"));
                    int t3x2 = c.GetInt(c.GetColumnIndex("t3x2"));
                    int t3y2 = c.GetInt(c.GetColumnIndex("t3y2"));
                    int t3x3 = c.GetInt(c.GetColumnIndex("t3x3"));
                    int t3y3 = c.GetInt(c.GetColumnIndex("t3y3"));

                    int t4color = c.GetInt(c.GetColumnIndex("t4color"));
                    int t4weight = c.GetInt(c.GetColumnIndex("t4weight"));
                    string t4txt = c.GetString(c.GetColumnIndex("t4txt"));
                    int t4x1 = c.GetInt(c.GetColumnIndex("t4x1"));
                    int t4y1 = c.GetInt(c.GetColumnIndex("t4y1"));
                    int t4x2 = c.GetInt(c.GetColumnIndex("t4x2"));
                    int t4y2 = c.GetInt(c.GetColumnIndex("t4y2"));
                    int t4x3 = c.GetInt(c.GetColumnIndex("t4x3"));
                    int t4y3 = c.GetInt(c.GetColumnIndex("t4y3"));

                    int t5color = c.GetInt(c.GetColumnIndex("t5color"));
                    int t5weight = c.GetInt(c.GetColumnIndex("t5weight"));
                    string t5txt = c.GetString(c.GetColumnIndex("t5txt"));
                    int t5x1 = c.GetInt(c.GetColumnIndex("t5x1"));
                    int t5y1 = c.GetInt(c.GetColumnIndex("t5y1"));
                    int t5x2 = c.GetInt(c.GetColumnIndex("t5x2"));
                    int t5y2 = c.GetInt(c.GetColumnIndex("t5y2"));
                    int t5x3 = c.GetInt(c.GetColumnIndex("t5x3"));
                    int t5y3 = c.GetInt(c.GetColumnIndex("t5y3"));

                    int grav1 = c.GetInt(c.GetColumnIndex("grav1"));
                    int grav2 = c.GetInt(c.GetColumnIndex("grav2"));
                    int grav3 = c.GetInt(c.GetColumnIndex("grav3"));
                    int grav4 = c.GetInt(c.GetColumnIndex("grav4"));
                    int grav5 = c.GetInt(c.GetColumnIndex("grav5"));

                    int size1 = c.GetInt(c.GetColumnIndex("size1"));
                    int size2 = c.GetInt(c.GetColumnIndex("size2"));
                    int size3 = c.GetInt(c.GetColumnIndex("size3"));
                    int size4 = c.GetInt(c.GetColumnIndex("size4"));
                    int size5 = c.GetInt(c.GetColumnIndex("size5"));

                    // The constructor takes the method's fahrasnum argument rather than a column.
                    // Its order is not the column order: t1txt comes before t1color, and the first
                    // slot's coordinates carry no t1 prefix. Keep this sequence aligned with
                    // lessonblock when adding fields.
                    lessonblock ii = new lessonblock(id, ordernum, txt, txttype, direction, t1txt, t1color, t1weight, x1, y1, x2, y2, x3, y3, fahrasnum, t2txt, t2color, t2weight, t2x1, t2y1, t2x2, t2y2, t2x3, t2y3, t3txt, t3color, t3weight, t3x1, t3y1, t3x2, t3y2, t3x3, t3y3,
                        t4txt, t4color, t4weight, t4x1, t4y1, t4x2, t4y2, t4x3, t4y3, t5txt, t5color, t5weight, t5x1, t5y1, t5x2, t5y2, t5x3, t5y3,
                        grav1, grav2, grav3, grav4, grav5, size1, size2, size3, size4, size5);
                    cc.Add(ii);

                } while (c.MoveToNext());

                c.Close();
            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Returns all worter rows of one fahrasnum as satz1 objects, ordered by id. The last two
        /// constructor arguments are fixed at 0.
        /// </summary>
        public List<satz1> getword(int fahrasnum1)
        {

            List<satz1> cc = new List<satz1>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM worter  WHERE fahrasnum =" + fahrasnum1.ToString() + "  order by id", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    int fahrasnum = c.GetInt(c.GetColumnIndex("fahrasnum"));
                    int imgnum1 = c.GetInt(c.GetColumnIndex("imgnum"));
                    string imgname1 = c.GetString(c.GetColumnIndex("imgname"));
                    string wordde = c.GetString(c.GetColumnIndex("wordde"));
                    string worden = c.GetString(c.GetColumnIndex("worden"));
                    string wordar = c.GetString(c.GetColumnIndex("wordar"));
                    string articlede = c.GetString(c.GetColumnIndex("articlede"));
                    string pluralde = c.GetString(c.GetColumnIndex("pluralde"));
                    int fav = c.GetInt(c.GetColumnIndex("fav"));

                    satz1 sss = new satz1(id1, fahrasnum, wordde, worden, wordar, imgnum1, imgname1, articlede, pluralde, fav, 0, 0);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Returns all worter rows with fav=1 across every fahrasnum, ordered by id, mapped the
        /// same way as in getword.
        /// </summary>
        public List<satz1> getwordfav()
        {

            List<satz1> cc = new List<satz1>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM worter  WHERE fav =1  order by id", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    int fahrasnum = c.GetInt(c.GetColumnIndex("fahrasnum"));
                    int imgnum1 = c.GetInt(c.GetColumnIndex("imgnum"));
                    string imgname1 = c.GetString(c.GetColumnIndex("imgname"));
                    string wordde = c.GetString(c.GetColumnIndex("wordde"));
                    string worden = c.GetString(c.GetColumnIndex("worden"));
                    string wordar = c.GetString(c.GetColumnIndex("wordar"));
                    string articlede = c.GetString(c.GetColumnIndex("articlede"));
                    string pluralde = c.GetString(c.GetColumnIndex("pluralde"));
                    int fav = c.GetInt(c.GetColumnIndex("fav"));

                    satz1 sss = new satz1(id1, fahrasnum, wordde, worden, wordar, imgnum1, imgname1, articlede, pluralde, fav, 0, 0);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Counts questionchoice rows of one fahrasnum. getnumquestionspace, getnumquestionwrite
        /// and getnumquestionsort do the same for questionspace, questionwrite and questionsort.
        /// </summary>
        public int getnumquestionchoices(int fahrasnum)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count( id) as sss1 FROM questionchoice  where  fahrasnum=" + fahrasnum.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Same count as getnumquestionchoices, but over questionspace.
        /// </summary>
        public int getnumquestionspace(int fahrasnum)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count( id) as sss1 FROM questionspace  where  fahrasnum=" + fahrasnum.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Same count as getnumquestionchoices, but over questionwrite.
        /// </summary>
        public int getnumquestionwrite(int fahrasnum)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count( id) as sss1 FROM questionwrite  where  fahrasnum=" + fahrasnum.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Same count as getnumquestionchoices, but over questionsort.
        /// </summary>
        public int getnumquestionsort(int fahrasnum)
        {
            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT count( id) as sss1 FROM questionsort  where  fahrasnum=" + fahrasnum.ToString() + " ", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }

        /// <summary>
        /// Picks the id of one random questionspace row of the fahrasnum. It returns 0 when no such
        /// row exists or the query fails, and getwordspaces then looks up qnum 0.
        /// </summary>
        public int getqnumrandomspaces(int fahrasnum)
        {


            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT id as sss1 FROM questionspace  where  fahrasnum=" + fahrasnum.ToString() + "  ORDER BY random() limit 1", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Picks the id of one random questionsort row of the fahrasnum. It returns 0 when none
        /// exists, which getwordsort then uses as its qnum.
        /// </summary>
        public int getqnumrandom(int fahrasnum)
        {

            int cnt = 0;
            var dblessons = this.WritableDatabase;
            try
            {
                ICursor c = dblessons.RawQuery("SELECT id as sss1 FROM questionsort  where  fahrasnum=" + fahrasnum.ToString() + "  ORDER BY random() limit 1", null);
                if (c != null)
                {
                    c.MoveToFirst();

                    do
                    {
                        cnt = c.GetInt(c.GetColumnIndex("sss1"));
                    } while (c.MoveToNext());

                    c.Close();
                }

            }
            catch (Exception ex)
            {
            }
            return cnt;
        }
        /// <summary>
        /// Works in two steps: it draws a random questionsort id for the fahrasnum, then returns
        /// the sortword rows whose qnum equals that id, in ordnum order. Each call may pick a
        /// different question. The trailing constructor arguments, 0 and five -1 values, are the
        /// same for every word.
        /// </summary>
        public List<word> getwordsort(int fahrasnum)
        {

            // This call opens and closes its own cursor before the main query runs.
            int qnum = getqnumrandom(fahrasnum);
            List<word> cc = new List<word>();

            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM sortword  WHERE qnum =" + qnum.ToString() + " order by ordnum", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string word1 = c.GetString(c.GetColumnIndex("word1"));
                    int qnum1 = c.GetInt(c.GetColumnIndex("qnum"));
                    int ordnum = c.GetInt(c.GetColumnIndex("ordnum"));
                    int festsort = c.GetInt(c.GetColumnIndex("festsort"));
                    string info = c.GetString(c.GetColumnIndex("info"));
                    word sss = new word(id1, word1, qnum1, festsort, ordnum, info, 0, -1, -1, -1, -1, -1);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Follows the same two steps as getwordsort, but draws the question from questionspace and
        /// reads its rows from spaceword.
        /// </summary>
        public List<word> getwordspaces(int fahrasnum)
        {

            int qnum = getqnumrandomspaces(fahrasnum);
            List<word> cc = new List<word>();

            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM spaceword  WHERE qnum =" + qnum.ToString() + " order by ordnum", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string word1 = c.GetString(c.GetColumnIndex("word1"));
                    int qnum1 = c.GetInt(c.GetColumnIndex("qnum"));
                    int ordnum = c.GetInt(c.GetColumnIndex("ordnum"));
                    int festsort = c.GetInt(c.GetColumnIndex("festsort"));
                    string info = c.GetString(c.GetColumnIndex("info"));
                    word sss = new word(id1, word1, qnum1, festsort, ordnum, info, 0, -1, -1, -1, -1, -1);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Returns a list holding at most one questionwrite row, picked at random among the
        /// fahrasnum's rows with id above 12. fahrasnum comes from the argument, and the
        /// constructor takes lab and ans values interleaved as lab1, ans1, lab2, ans2, lab3.
        /// </summary>
        public List<writeword> getwritewordquestion(int fahrasnum)
        {
            List<writeword> cc = new List<writeword>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionwrite  WHERE fahrasnum =" + fahrasnum.ToString() + " AND id >12   order by random() limit 1", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string ans1 = c.GetString(c.GetColumnIndex("ans1"));
                    string ans2 = c.GetString(c.GetColumnIndex("ans2"));

                    string lab1 = c.GetString(c.GetColumnIndex("lab1"));
                    string lab2 = c.GetString(c.GetColumnIndex("lab2"));
                    string lab3 = c.GetString(c.GetColumnIndex("lab3"));
                    string info = c.GetString(c.GetColumnIndex("info"));

                    writeword sss = new writeword(id1, qtext, fahrasnum, qLevel, qnum, lab1, ans1, lab2, ans2, lab3, info);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Counts the leading non-blank choices by returning the position of the first argument
        /// that is empty or whitespace, or 6 if none is. Example: der, die, a single space, das,
        /// empty, empty gives 2, because ch3 trims to empty. Arguments after the first blank one
        /// are not inspected; the ones up to it are trimmed, so those must not be null.
        /// </summary>
        public int numchoice(string ch1, string ch2, string ch3, string ch4, string ch5, string ch6)
        {

            int numchoiceit = 0;
            if (ch1.Trim() == "")
            {
                numchoiceit = 0;
            }
            else if (ch2.Trim() == "")
            {
                numchoiceit = 1;
            }
            else if (ch3.Trim() == "")
            {
                numchoiceit = 2;
            }
            else if (ch4.Trim() == "")
            {
                numchoiceit = 3;
            }
            else if (ch5.Trim() == "")
            {
                numchoiceit = 4;
            }
            else if (ch6.Trim() == "")
            {
                numchoiceit = 5;
            }
            else
            {
                numchoiceit = 6;
            }
            return numchoiceit;
        }
        /// <summary>
        /// Builds a test from three independent random draws of 5 questionchoice rows with
        /// fahrasnum 80, giving up to 15 entries. Each draw ignores the others, so one row can
        /// appear more than once. hintcorrect is a copy of ch1, the fahrasnum field is the literal
        /// 80, and infostr comes from the info column.
        /// </summary>
        public List<choiceword> getchoicewordquestiontest()
        {
            List<choiceword> cc = new List<choiceword>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum =80 order by random() limit 5", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("info"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    // numchoiceit1 records how many leading choice slots hold text, worked out by
                    // numchoice.
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, 80, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    cc.Add(sss);
                } while (c.MoveToNext());
                c.Close();
                // The second draw, made independently of the first; its rows are appended after
                // the first five.
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum =80 order by random() limit 5", null);
                c.MoveToFirst();
                if (c == null) { return null; }
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("info"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, 80, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    cc.Add(sss);
                } while (c.MoveToNext());
                c.Close();
                // The third and last draw, appended after the first two.
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum =80 order by random() limit 5", null);
                c.MoveToFirst();
                if (c == null) { return null; }
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("info"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, 80, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    cc.Add(sss);
                } while (c.MoveToNext());
                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Appends random questionchoice rows from a group of fahrasnum values to the caller's list
        /// and returns that same list, which is also the out value. groupp follows in directly, so
        /// it must carry its own parentheses: groupp (3,4) with numberofquestions 6 runs fahrasnum
        /// in (3,4) order by random() limit 6. Every row is stamped with fahrasnum 80, whatever its
        /// own value.
        /// </summary>
        public List<choiceword> getchoicewordquestiontestA1(string groupp, out List<choiceword> lstQuestion, List<choiceword> previouslstQuestion, int numberofquestions)
        {

            // No copy is made, so lstQuestion and previouslstQuestion refer to the same object. If
            // that list is null, the first Add throws and the method returns null.
            lstQuestion = previouslstQuestion;
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum in "+ groupp + " order by random() limit "+ numberofquestions.ToString(), null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("infostr"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, 80, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    lstQuestion.Add(sss);

                } while (c.MoveToNext());
                c.Close();


            }
            catch (Exception ex)
            {
            }
            return lstQuestion;
        }

        /// <summary>
        /// Returns up to five questionchoice rows with fahrasnum 80, taken as a random 3 followed
        /// by a separate random 2. The two draws are independent, so a question can appear twice.
        /// </summary>
        public List<choiceword> getchoicewordquestion()
        {
            List<choiceword> cc = new List<choiceword>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum =80 order by random() limit 3", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("info"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, 80, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    cc.Add(sss);
                } while (c.MoveToNext());
                c.Close();
                // The second draw of 2; its rows follow the first three in the list.
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum =80 order by random() limit 2", null);
                c.MoveToFirst();
                if (c == null) { return null; }
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("info"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, 80, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();

            }
            catch (Exception ex)
            {
            }
            return cc;
        }



        /// <summary>
        /// Returns up to 7 random questionchoice rows of the given fahrasnum, each stamped with
        /// that fahrasnum and reading infostr from the infostr column.
        /// </summary>
        public List<choiceword> getchoicewordquestion(int fahrasnum)
        {
            List<choiceword> cc = new List<choiceword>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM questionchoice  WHERE fahrasnum =" + fahrasnum.ToString() + " order by random() limit 7", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    string qtext = c.GetString(c.GetColumnIndex("qtext"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    int qLevel = c.GetInt(c.GetColumnIndex("qlevel"));
                    string hintcorrect = c.GetString(c.GetColumnIndex("ch1"));
                    string infostr = c.GetString(c.GetColumnIndex("infostr"));
                    int infonum = c.GetInt(c.GetColumnIndex("infonum"));
                    string ch1 = c.GetString(c.GetColumnIndex("ch1"));
                    string ch2 = c.GetString(c.GetColumnIndex("ch2"));
                    string ch3 = c.GetString(c.GetColumnIndex("ch3"));
                    string ch4 = c.GetString(c.GetColumnIndex("ch4"));
                    string ch5 = c.GetString(c.GetColumnIndex("ch5"));
                    string ch6 = c.GetString(c.GetColumnIndex("ch6"));
                    string imgname1 = "";
                    int numchoiceit1 = numchoice(ch1, ch2, ch3, ch4, ch5, ch6);

                    choiceword sss = new choiceword(id1, qtext, fahrasnum, qLevel, qnum, ch1, ch2, ch3, ch4, ch5, ch6,
                                                    hintcorrect, infostr, numchoiceit1, 0, imgname1, 0, infonum);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();

            }
            catch (Exception ex)
            {
            }
            return cc;
        }
        /// <summary>
        /// Loads every answerchoice row whose qnum matches the id of a question in listquestions.
        /// The ids are joined with commas into an IN list; for example, ids 4, 7 and 9 give qnum in
        /// (4,7,9). Each answer is built with answered 0 and the other fixed zeros in the
        /// constructor call, and rows come back in whatever order SQLite returns.
        /// </summary>
        public List<answerchoice> GetAnswerforQuestions111(List<choiceword> listquestions)
        {
            List<answerchoice> cc = new List<answerchoice>();

            var dblessons = this.WritableDatabase;
            ICursor c;

            string qnums = "";
            // last marks the element after which no comma is added, so a one-element list yields
            // just that id.
            int last = listquestions.Count() - 1;
            for (int i = 0; i < listquestions.Count(); i++)
            {
                if (i == last)
                {
                    qnums = qnums + listquestions[i].id.ToString();
                }
                else
                {
                    qnums = qnums + listquestions[i].id.ToString() + ",";
                }

            }
            try
            {
                c = dblessons.RawQuery("SELECT * FROM answerchoice  where qnum in (" + qnums + ") ", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    int qnum = c.GetInt(c.GetColumnIndex("qnum"));
                    string ans = c.GetString(c.GetColumnIndex("ans"));
                    int anstrue = c.GetInt(c.GetColumnIndex("anstrue"));
                    int answered = 0;
                    answerchoice sss = new answerchoice(qnum, ans, anstrue, 0, 0, id1, answered, 0);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex) { }

            return cc;
        }

        /// <summary>
        /// Returns all worter rows with lastans 2 across every fahrasnum, ordered by id.
        /// getcountlastans(2, n) counts the same flag within one fahrasnum.
        /// </summary>
        public List<satz1> getworderror()
        {

            List<satz1> cc = new List<satz1>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM worter  WHERE lastans =2  order by id", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    int fahrasnum = c.GetInt(c.GetColumnIndex("fahrasnum"));
                    int imgnum1 = c.GetInt(c.GetColumnIndex("imgnum"));
                    string imgname1 = c.GetString(c.GetColumnIndex("imgname"));
                    string wordde = c.GetString(c.GetColumnIndex("wordde"));
                    string worden = c.GetString(c.GetColumnIndex("worden"));
                    string wordar = c.GetString(c.GetColumnIndex("wordar"));
                    string articlede = c.GetString(c.GetColumnIndex("articlede"));
                    string pluralde = c.GetString(c.GetColumnIndex("pluralde"));
                    int fav = c.GetInt(c.GetColumnIndex("fav"));

                    satz1 sss = new satz1(id1, fahrasnum, wordde, worden, wordar, imgnum1, imgname1, articlede, pluralde, fav, 0, 0);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }

        /// <summary>
        /// Returns five random worter rows from one fahrasnum as satz1 objects. Each call draws
        /// anew, so repeated calls can return different words.
        /// </summary>
        public List<satz1> getwordsort1(int fahrasnum1)
        {

            List<satz1> cc = new List<satz1>();
            var dblessons = this.WritableDatabase;
            ICursor c;

            try
            {
                c = dblessons.RawQuery("SELECT * FROM worter  WHERE fahrasnum =" + fahrasnum1.ToString() + " ORDER BY random() limit 5 ", null);
                if (c == null) { return null; }
                c.MoveToFirst();
                do
                {
                    int id1 = c.GetInt(c.GetColumnIndex("id"));
                    int fahrasnum = c.GetInt(c.GetColumnIndex("fahrasnum"));
                    int imgnum1 = c.GetInt(c.GetColumnIndex("imgnum"));
                    string imgname1 = c.GetString(c.GetColumnIndex("imgname"));
                    string wordde = c.GetString(c.GetColumnIndex("wordde"));
                    string worden = c.GetString(c.GetColumnIndex("worden"));
                    string wordar = c.GetString(c.GetColumnIndex("wordar"));
                    string articlede = c.GetString(c.GetColumnIndex("articlede"));
                    string pluralde = c.GetString(c.GetColumnIndex("pluralde"));
                    int fav = c.GetInt(c.GetColumnIndex("fav"));

                    satz1 sss = new satz1(id1, fahrasnum, wordde, worden, wordar, imgnum1, imgname1, articlede, pluralde, fav, 0, 0);
                    cc.Add(sss);
                } while (c.MoveToNext());

                c.Close();


            }
            catch (Exception ex)
            {
            }
            return cc;
        }
    }
}
