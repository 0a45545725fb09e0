/*
 * Holds one quiz question: a number, two text parts, four answer texts, the correct answer text,
 * the last chosen answer text, and answered and fav ints.
 */
namespace germangrammarb1
{
    public class Question
    {
        public int qnum { get; set; }
        public string qtext1 { get; set; }
        public string qtext2 { get; set; }
        public string correctanswer { get; set; }
        public string ans1 { get; set; }
        public string ans2 { get; set; }
        public string ans3 { get; set; }
        public string ans4 { get; set; }
        public int answered { get; set; }
        public string testlastanswer { get; set; }
        public int fav { get; set; }

        /// <summary>
        /// Correctanswer comes fourth, before the answers. PhotoAlbumAdapter4 compares it and
        /// Testlastanswer against the answer texts.
        /// </summary>
        public Question(int Qnum, string Qtext1, string Qtext2, string Correctanswer, string Ans1, string Ans2, string Ans3, string Ans4, int Answered, string Testlastanswer, int Fav)
        {
            qnum = Qnum;
            qtext1 = Qtext1;
            qtext2 = Qtext2;
            ans1 = Ans1;
            ans2 = Ans2;
            ans3 = Ans3;
            ans4 = Ans4;
            correctanswer = Correctanswer;
            answered = Answered;
            testlastanswer = Testlastanswer;
            fav = Fav;
        }



    }
}
