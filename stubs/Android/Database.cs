// Stand-in for Android.Database and Android.Database.Sqlite (Mono.Android): the SQL runs on the file through
// Microsoft.Data.Sqlite, binding the ? parameters by position through its SQLitePCLRaw; no connection stays open.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace Android.Database
{
    public interface ICursor
    {
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        int GetInt(int columnIndex);
        string GetString(int columnIndex);
        void Close();
    }
}

namespace Android.Database.Sqlite
{
    public abstract class SQLiteOpenHelper
    {
        protected SQLiteOpenHelper(Context context, string name, object factory, int version)
        {
        }

        /// <summary>
        /// Android opens the helper's named database here, creating it if needed, and calls
        /// OnCreate or OnUpgrade; this stub throws instead, so neither is ever called through it.
        /// </summary>
        public virtual SQLiteDatabase WritableDatabase
        {
            get { throw new NotSupportedException("the stand-in opens databases only through SQLiteDatabase.OpenDatabase"); }
        }

        public abstract void OnCreate(SQLiteDatabase db);

        public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
    }

    public enum DatabaseOpenFlags
    {
        OpenReadwrite = 0
    }

    public class SQLiteDatabase
    {
        readonly string path;

        SQLiteDatabase(string path)
        {
            this.path = path;
        }

        public static SQLiteDatabase OpenDatabase(string path, object factory, DatabaseOpenFlags flags)
        {
            return new SQLiteDatabase(path);
        }

        public ICursor RawQuery(string sql, string[] selectionArgs)
        {
            return Run(sql, selectionArgs, stmt =>
            {
                var names = Enumerable.Range(0, raw.sqlite3_column_count(stmt)).Select(i => raw.sqlite3_column_name(stmt, i).utf8_to_string()).ToArray();
                var rows = new List<object[]>();
                int rc;
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    rows.Add(Enumerable.Range(0, names.Length).Select(i => Value(stmt, i)).ToArray());
                }
                Check(rc, raw.SQLITE_DONE, stmt);
                return new Cursor(names, rows);
            });
        }

        public void ExecSQL(string sql)
        {
            ExecSQL(sql, null);
        }

        public void ExecSQL(string sql, Java.Lang.Object[] bindArgs)
        {
            Run(sql, bindArgs, stmt =>
            {
                Check(raw.sqlite3_step(stmt), raw.SQLITE_DONE, stmt);
                return 0;
            });
        }

        T Run<T>(string sql, object[] args, Func<sqlite3_stmt, T> work)
        {
            var builder = new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadWrite, Pooling = false };
            using (var connection = new SqliteConnection(builder.ToString()))
            {
                connection.Open();
                SqliteException.ThrowExceptionForRC(raw.sqlite3_prepare_v2(connection.Handle, sql, out sqlite3_stmt stmt), connection.Handle);
                using (stmt)
                {
                    for (int i = 0; i < (args?.Length ?? 0); i++)
                    {
                        // Each argument is bound as text from ToString, whereas Android binds it
                        // by its type, numbers as numbers and null as NULL; a null element throws
                        // here.
                        Check(raw.sqlite3_bind_text(stmt, i + 1, args[i].ToString()), raw.SQLITE_OK, stmt);
                    }
                    return work(stmt);
                }
            }
        }

        static void Check(int rc, int expected, sqlite3_stmt stmt)
        {
            if (rc != expected)
            {
                SqliteException.ThrowExceptionForRC(rc, raw.sqlite3_db_handle(stmt));
            }
        }

        static object Value(sqlite3_stmt stmt, int i)
        {
            switch (raw.sqlite3_column_type(stmt, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, i);
                case raw.SQLITE_NULL: return null;
                default: return raw.sqlite3_column_text(stmt, i).utf8_to_string();
            }
        }
    }

    // Android's rules: MoveToFirst is false on no rows, reading off a row or an unknown column throws, NULL reads as 0 or null.
    class Cursor : ICursor
    {
        readonly string[] names;
        readonly List<object[]> rows;
        int position = -1;

        public Cursor(string[] names, List<object[]> rows)
        {
            this.names = names;
            this.rows = rows;
        }

        public bool MoveToFirst()
        {
            position = 0;
            return rows.Count > 0;
        }

        public bool MoveToNext()
        {
            position = Math.Min(position + 1, rows.Count);
            return position < rows.Count;
        }

        public int GetColumnIndex(string columnName)
        {
            return Array.FindIndex(names, name => string.Equals(name, columnName, StringComparison.OrdinalIgnoreCase));
        }

        public int GetInt(int columnIndex)
        {
            object value = Read(columnIndex);
            return value is string text ? (int.TryParse(text, out int number) ? number : 0) : Convert.ToInt32(value);
        }

        public string GetString(int columnIndex)
        {
            return Read(columnIndex)?.ToString();
        }

        object Read(int columnIndex)
        {
            if (position < 0 || position >= rows.Count || columnIndex < 0 || columnIndex >= names.Length)
            {
                throw new IndexOutOfRangeException("Index " + position + " requested, with a size of " + rows.Count + ", column " + columnIndex);
            }
            return rows[position][columnIndex];
        }

        public void Close()
        {
        }
    }
}
