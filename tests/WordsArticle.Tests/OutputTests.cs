/*
 * Runs Output.Generate in a fresh temporary directory holding Input/Article.txt and
 * Input/Words.txt, then compares Output/Output.txt line by line. Generate is driven only by paths
 * relative to the current directory.
 */
using System.IO;
using WordsArticle.Utilities;
using Xunit;

namespace WordsArticle.Tests
{
    public class OutputTests
    {
        [Fact]
        public void Generate_WritesLabelCountAndSentencesForEachWord()
        {
            string previousDirectory = Directory.GetCurrentDirectory();
            string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(workDirectory, "Input"));
            Directory.CreateDirectory(Path.Combine(workDirectory, "Output"));
            File.WriteAllText(Path.Combine(workDirectory, "Input", "Article.txt"),
                "Mr. Smith met Mrs. Jones at the market. The market was busy, e.g. with dogs. Mrs. Jones bought a dog. The Dog was happy.");
            File.WriteAllLines(Path.Combine(workDirectory, "Input", "Words.txt"),
                new[] { "mr", "mrs", "market", "dog", "cat" });
            try
            {
                // Generate must find Input and Output under the current directory, so the finally
                // block restores the old directory even if Generate throws.
                Directory.SetCurrentDirectory(workDirectory);
                new Output().Generate();
            }
            finally
            {
                Directory.SetCurrentDirectory(previousDirectory);
            }

            // Each line is label, word, then {count:sentence numbers}. Abbreviations like Mr. and
            // e.g. must not end sentences, "Dog" must match "dog", and the absent "cat" gives
            // {0:}.
            Assert.Equal(new[]
            {
                "a. mr {1:1}",
                "b. mrs {2:1,3}",
                "c. market {2:1,2}",
                "d. dog {2:3,4}",
                "e. cat {0:}"
            }, File.ReadAllLines(Path.Combine(workDirectory, "Output", "Output.txt")));
            Directory.Delete(workDirectory, true);
        }
    }
}
