/*
 * Holds one lesson content block as a flat set of settable properties filled by one positional
 * constructor. A block has a main text and type, a direction, and five text slots, each with
 * color, weight and three x/y pairs. It also has a fahrasnum link and trailing grav and size
 * values numbered one to five.
 */
namespace germangrammarb1
{
    /// <summary>
    /// Every property has a public setter, so code may change a block after construction. The
    /// constructor is the only one, so each new instance needs all 61 values.
    /// </summary>
    public class lessonblock
    {

        public int id { get; set; }
        public int ordnum { get; set; }
        public string txt { get; set; }
        public string txttype { get; set; }
        public int direction { get; set; }
        /// <summary>
        /// Slot 1 breaks the naming of the other slots: its coordinates are x1 to y3 with no t1
        /// prefix, while slot 2 uses t2x1 to t2y3 and so on.
        /// </summary>
        public string t1txt{ get; set; }
        public int t1color { get; set; }
        public int t1weight { get; set; }
        public int x1 { get; set; }
        public int y1 { get; set; }
        public int x2 { get; set; }
        public int y2 { get; set; }
        public int x3 { get; set; }
        public int y3 { get; set; }
        /// <summary>
        /// fahrasnum sits between slot 1 and slot 2 in the constructor's parameter list, not next
        /// to id.
        /// </summary>
        public int fahrasnum { get; set; }
        public string t2txt { get; set; }
        public int t2color { get; set; }
        public int t2weight { get; set; }
        public int t2x1 { get; set; }
        public int t2y1 { get; set; }
        public int t2x2 { get; set; }
        public int t2y2 { get; set; }
        public int t2x3 { get; set; }
        public int t2y3 { get; set; }
        public string t3txt { get; set; }
        public int t3color { get; set; }
        public int t3weight { get; set; }
        public int t3x1 { get; set; }
        public int t3y1 { get; set; }
        public int t3x2 { get; set; }
        public int t3y2 { get; set; }
        public int t3x3 { get; set; }
        public int t3y3 { get; set; }
        public string t4txt { get; set; }
        public int t4color { get; set; }
        public int t4weight { get; set; }
        public int t4x1 { get; set; }
        public int t4y1 { get; set; }
        public int t4x2 { get; set; }
        public int t4y2 { get; set; }
        public int t4x3 { get; set; }
        public int t4y3 { get; set; }
        public string t5txt { get; set; }
        public int t5color { get; set; }
        public int t5weight { get; set; }
        public int t5x1 { get; set; }
        public int t5y1 { get; set; }
        public int t5x2 { get; set; }
        public int t5y2 { get; set; }
        public int t5x3 { get; set; }
        public int t5y3 { get; set; }
        /// <summary>
        /// The grav and size groups come after all five slots, and both are numbered 1 to 5.
        /// </summary>
        public int grav1 { get; set; }
        public int grav2 { get; set; }
        public int grav3 { get; set; }
        public int grav4 { get; set; }
        public int grav5 { get; set; }
        public int size1 { get; set; }
        public int size2 { get; set; }
        public int size3 { get; set; }
        public int size4 { get; set; }
        public int size5 { get; set; }
        /// <summary>
        /// All parameters are ints except Txt, Txttype and the five slot texts, so swapping two
        /// neighbouring ints compiles silently and only shows up as wrong values. Callers must
        /// follow this exact order; for example, argument 15 is Fahrasnum and argument 16 is T2txt.
        /// </summary>
        public lessonblock(int Id, int Ordnum, string Txt,string Txttype, int Direction, string T1txt, int T1color, int T1weight, int X1, int Y1,int X2,int Y2, int X3, int Y3, int Fahrasnum, string T2txt, int T2color, int T2weight, int T2X1,int T2Y1, int T2X2, int T2Y2, int T2X3, int T2Y3,string T3txt, int T3color, int T3weight, int T3X1, int T3Y1, int T3X2, int T3Y2, int T3X3, int T3Y3,string T4txt, int T4color, int T4weight, int T4X1, int T4Y1, int T4X2, int T4Y2, int T4X3, int T4Y3, string T5txt, int T5color, int T5weight, int T5X1, int T5Y1, int T5X2, int T5Y2, int T5X3, int T5Y3
            , int Grav1, int Grav2, int Grav3, int Grav4, int Grav5, int Size1, int Size2, int Size3, int Size4, int Size5)
        {
            // Each assignment is a straight copy with no check, conversion or default, so a null
            // string argument leaves its property null and any int is accepted.
            this.id = Id;
            this.ordnum = Ordnum;
            this.txt = Txt;
            this.txttype = Txttype;
            this.direction = Direction;
            this.t1txt = T1txt;
            this.t1color = T1color;
            this.t1weight = T1weight;
            this.x1 = X1;
            this.y1 = Y1;
            this.x2 = X2;
            this.y2 = Y2;
            this.x3 = X3;
            this.y3 = Y3;
            this.fahrasnum = Fahrasnum;
            this.t2txt = T2txt;
            this.t2color = T2color;
            this.t2weight = T2weight;
            this.t2x1 = T2X1;
            this.t2y1 = T2Y1;
            this.t2x2 = T2X2;
            this.t2y2 = T2Y2;
            this.t2x3 = T2X3;
            this.t2y3 = T2Y3;
            this.t3txt = T3txt;
            this.t3color = T3color;
            this.t3weight = T3weight;
            this.t3x1 = T3X1;
            this.t3y1 = T3Y1;
            this.t3x2 = T3X2;
            this.t3y2 = T3Y2;
            this.t3x3 = T3X3;
            this.t3y3 = T3Y3;
            this.t4txt = T4txt;
            this.t4color = T4color;
            this.t4weight = T4weight;
            this.t4x1 = T4X1;
            this.t4y1 = T4Y1;
            this.t4x2 = T4X2;
            this.t4y2 = T4Y2;
            this.t4x3 = T4X3;
            this.t4y3 = T4Y3;
            this.t5txt = T5txt;
            this.t5color = T5color;
            this.t5weight = T5weight;
            this.t5x1 = T5X1;
            this.t5y1 = T5Y1;
            this.t5x2 = T5X2;
            this.t5y2 = T5Y2;
            this.t5x3 = T5X3;
            this.t5y3 = T5Y3;
            // Grav1 to Size5 are the last ten arguments and follow T5Y3.
            this.grav1 = Grav1;
            this.grav2 = Grav2;
            this.grav3 = Grav3;
            this.grav4 = Grav4;
            this.grav5 = Grav5;
            this.size1 = Size1;
            this.size2 = Size2;
            this.size3 = Size3;
            this.size4 = Size4;
            this.size5 = Size5;
        }
    }
}
