/*
 * Mutable holder of one string, val, and four ints, ansord, curransord, statevisible and suggord,
 * all set positionally by its constructor in that order.
 */
namespace germangrammarb1 {
  public class suggitem {
    public string val { get; set; }
    public int ansord { get; set; }
    public int curransord { get; set; }
    public int statevisible { get; set; }
    public int suggord { get; set; }
    public suggitem(string Val, int Ansord, int Curransord, int Statevisible, int Suggord) {
      val = Val;
      ansord = Ansord;
      curransord = Curransord;
      statevisible = Statevisible;
      suggord = Suggord;
    }
  }
}
