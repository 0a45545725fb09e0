/*
 * Holds two text values and two integers, assigned by the constructor in parameter order and
 * writable later.
 */
namespace germangrammarb1 {
  public class ansitem {
    public string valcorrect { get; set; }
    public string valcurrent { get; set; }
    public int suggord { get; set; }
    public int statevisible { get; set; }
    public ansitem(string Valcorrect, string Valcurrent, int Suggord, int Statevisible) {
      valcorrect = Valcorrect;
      valcurrent = Valcurrent;
      suggord = Suggord;
      statevisible = Statevisible;
    }
  }
}
