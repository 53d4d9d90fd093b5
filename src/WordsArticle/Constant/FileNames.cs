/*
 * Names of the two input files and the one output file.
 */
namespace WordsArticle.Constant
{
    public static class FileNames
    {
        public const string Articles = "Article.txt";
        public const string Words = "Words.txt";
        public const string Output = "Output.txt";
    }
}
