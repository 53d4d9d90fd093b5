/*
 * Entry point that runs a single pass, reading the article and word list and then writing the
 * report file.
 */
using WordsArticle.Service;
using WordsArticle.Utilities;

namespace WordsArticle
{
    class Program
    {
        static void Main(string[] args)
        {
            GenerateOutput();
        }

        public static void GenerateOutput()
        {
            Output output = new Output();
            output.Generate();
        }

    }
}
