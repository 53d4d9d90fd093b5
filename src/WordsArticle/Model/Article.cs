/*
 * Holds one line of text paired with an integer count.
 */
namespace WordsArticle.Model
{
    public class Article
    {
        public string Line { get; set; }
        public int count { get; set; }
    }
}
