/*
 * Static state shared app-wide: an answer char buffer, null until set, and the letters a–z plus ä,
 * ö, ü, ß.
 */
namespace germangrammarb1
{
    public static class Common
    {
        public static char[] user_submit_answer;
        public static string[] alphabet_characters = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "ä", "ö", "ü", "ß" };
    }
}
