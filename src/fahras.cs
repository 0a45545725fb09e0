/*
 * Mutable data record of eleven values: number and name pairs for book, root, fahras and level,
 * plus id, testpunkt and trainpunkt.
 */
namespace germangrammarb1
{
	public class fahras
	{
		public int id { get; set; }
		public int booknum { get; set; }
		public string bookname { get; set; }
		public int rootnum { get; set; }
		public string rootname { get; set; }
		public int fahrasnum { get; set; }
		public string fahrasname { get; set; }
		public int levelnum { get; set; }
		public string levelname { get; set; }
		public int testpunkt { get; set; }
		public int trainpunkt { get; set; }
		/// <summary>
		/// Copies its eleven positional arguments into the matching properties, so callers must
		/// follow the declaration order.
		/// </summary>
		public fahras(int Id, int Booknum, string Bookname, int Rootnum, string Rootname, int Fahrasnum, string Fahrasname, int Levelnum, string Levelname, int Testpunkt, int Trainpunkt)
		{

			this.id = Id;
			this.booknum = Booknum;
			this.bookname = Bookname;
			this.rootnum = Rootnum;
			this.rootname = Rootname;
			this.fahrasnum = Fahrasnum;
			this.fahrasname = Fahrasname;
			this.levelnum = Levelnum;
			this.levelname = Levelname;
			this.testpunkt = Testpunkt;
			this.trainpunkt = Trainpunkt;
		}
	}
}
