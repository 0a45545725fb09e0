/*
 * Holds one exercise row for writeActivity. newword shows lab1, lab2 and lab3 as the texts around
 * the answers, and trims ans1 and ans2 to build the letters. The constructor only copies each
 * argument into its matching property.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace germangrammarb1
{
	public class writeword
	{
		public int id { get; set; }
		public string qtext { get; set; }
		public int fahrasnum { get; set; }
		public int qlevel { get; set; }
		public int qnum { get; set; }
		public string lab1 { get; set; }
		public string ans1 { get; set; }
		public string lab2 { get; set; }
		public string ans2 { get; set; }
		public string lab3 { get; set; }
		public string info { get; set; }
		public writeword(int Id, string Qtext, int Fahrasnum, int Qlevel, int Qnum, string Lab1, string Ans1, string Lab2, string Ans2, string Lab3, string Info)
		{

			this.id = Id;
			this.qtext = Qtext;
			this.fahrasnum = Fahrasnum;
			this.qlevel = Qlevel;
			this.qnum = Qnum;
			this.ans1 = Ans1;
			this.ans2 = Ans2;
			this.lab1 = Lab1;
			this.lab2 = Lab2;
			this.lab3 = Lab3;
			this.info = Info;
		}
	}
}
