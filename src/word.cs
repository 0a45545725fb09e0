/*
 * Holds one record of ten integers and two strings, set through the constructor and then readable
 * and writable through public properties. Nothing in the class checks or changes the values it is
 * given.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
	public class word
	{
		public int id { get; set; }
		public string word1 { get; set; }
		public int qnum { get; set; }
		public int festsort { get; set; }
		public int ordnum { get; set; }
		public string info { get; set; }
		public int selected { get; set; }
		public int txtnum { get; set; }
		public int btnnum { get; set; }
		public int answernum { get; set; }
		public int wordtype { get; set; }
		public int wordnum { get; set; }
		/// <summary>
		/// Copies each argument into the property of the same name without any checks, so null
		/// strings and any integer values are stored as given.
		/// </summary>
		public word(int Id, string Word1, int Qnum, int Festsort, int Ordnum, string Info, int Selected, int Txtnum, int Btnnum, int Answernum, int Wordtype, int Wordnum)
		{

			this.id = Id;
			this.word1 = Word1;
			this.qnum = Qnum;
			this.festsort = Festsort;
			this.ordnum = Ordnum;
			this.info = Info;
			this.selected = Selected;
			this.txtnum = Txtnum;
			this.btnnum = Btnnum;
			this.answernum = Answernum;
			this.wordtype = Wordtype;
			this.wordnum = Wordnum;
		}
	}
}
