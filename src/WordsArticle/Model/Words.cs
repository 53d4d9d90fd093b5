/*
 * Holds one word paired with an integer count.
 */
namespace WordsArticle.Model
{
    public class Words
    {
        public string Word { get; set; }
        public int count { get; set; }
    }
}
