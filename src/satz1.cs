/*
 * Mutable record of twelve values: a word in wordde, worden and wordar, its article and plural, an
 * image number and name, and the ints fav, lastans and selected, keyed by id and fahrasnum.
 */
namespace germangrammarb1
{
	public class satz1
	{
		public int id { get; set; }
		public int fahrasnum { get; set; }
		public string wordde { get; set; }
		public string worden { get; set; }
		public string wordar { get; set; }
		public int imgnum { get; set; }
		public string imgname { get; set; }
		public string articlede { get; set; }
		public string pluralde { get; set; }
		public int fav { get; set; }
		public int lastans { get; set; }
		public int selected { get; set; }
		/// <summary>
		/// Assigns each positional argument to its namesake, so callers must keep the declaration
		/// order.
		/// </summary>
		public satz1(int Id, int Fahrasnum, string Wordde, string Worden, string Wordar, int Imgnum, string Imgname, string Articlede, string Pluralde, int Fav, int Lastans, int Selected)
		{

			this.id = Id;
			this.fahrasnum = Fahrasnum;
			this.wordde = Wordde;
			this.worden = Worden;
			this.wordar = Wordar;
			this.imgnum = Imgnum;
			this.imgname = Imgname;
			this.articlede = Articlede;
			this.pluralde = Pluralde;
			this.fav = Fav;
			this.lastans = Lastans;
			this.selected = Selected;
		}
	}
}
