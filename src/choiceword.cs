/*
 * Mutable data record with no behaviour of its own: an id, the strings qtext, ch1 to ch6,
 * hintcorrect, info and imgname, and the ints fahrasnum, qlevel, qnum, numchoice, answered, imgnum
 * and infonum.
 */
namespace germangrammarb1
{
	public class choiceword
	{
		public int id { get; set; }
		public string qtext { get; set; }
		public int fahrasnum { get; set; }
		public int qlevel { get; set; }
		public int qnum { get; set; }
		public string ch1 { get; set; }
		public string ch2 { get; set; }
		public string ch3 { get; set; }
		public string ch4 { get; set; }
		public string ch5 { get; set; }
		public string ch6 { get; set; }
		public string hintcorrect { get; set; }
		public string info { get; set; }
		public int numchoice { get; set; }
		public int answered { get; set; }
		public string imgname { get; set; }
		public int imgnum { get; set; }
		public int infonum { get; set; }
		/// <summary>
		/// Takes all eighteen values positionally, in the order the properties are declared, and
		/// copies each into its namesake; two neighbouring ints or strings passed in swapped order
		/// still compile and land in the wrong property.
		/// </summary>
		public choiceword(int Id, string Qtext, int Fahrasnum, int Qlevel, int Qnum, string Ch1, string Ch2, string Ch3, string Ch4, string Ch5, string Ch6, string Hintcorrect, string Info, int Numchoice, int Answered, string Imgname, int Imgnum, int Infonum)
		{

			this.id = Id;
			this.qtext = Qtext;
			this.fahrasnum = Fahrasnum;
			this.qlevel = Qlevel;
			this.qnum = Qnum;
			this.ch1 = Ch1;
			this.ch2 = Ch2;
			this.ch3 = Ch3;
			this.ch4 = Ch4;
			this.ch5 = Ch5;
			this.ch6 = Ch6;
			this.hintcorrect = Hintcorrect;
			this.info = Info;
			this.numchoice = Numchoice;
			this.answered = Answered;
			this.imgname = Imgname;
			this.imgnum = Imgnum;
			this.infonum = Infonum;
		}
	}
}
