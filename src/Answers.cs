/*
 * Data holder for one answer record; the constructor sets all eight properties, and they stay
 * writable afterwards.
 */
namespace germangrammarb1 {
  public class Answers {
    public int qnum { get; set; }
    public int id   { get; set; }
    public string ans { get; set; }
    public int anstrue { get; set; }
    public int answered { get; set; }
    public int ordnum { get; set; }
    public int randomnum { get; set; }
    public int anstype { get; set; }

    /// <summary>
    /// The arguments come in a different order from the properties, with Id after Randomnum and
    /// Anstype last, so callers must follow this signature.
    /// </summary>
    public Answers(int Qnum, string Ans, int Anstrue, int Ordnum, int Randomnum, int Id, 
                  int Answered, int Anstype ) {

      qnum = Qnum;
      ans = Ans;
      anstype = Anstype;
      anstrue = Anstrue;
      ordnum = Ordnum;
      randomnum = Randomnum;
      id = Id;
      answered = Answered;

    }
  }
}
