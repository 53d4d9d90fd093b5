/*
 * Checks that GenerateSeries turns a 1-based index into a letter label with a trailing dot,
 * repeating the letter once per pass through the alphabet.
 */
using WordsArticle.Utilities;
using Xunit;

namespace WordsArticle.Tests
{
    public class SeriesGeneratorTests
    {
        [Theory]
        [InlineData(1, "a.")]
        [InlineData(26, "z.")]
        [InlineData(27, "aa.")]
        [InlineData(52, "zz.")]
        [InlineData(53, "aaa.")]
        public void GenerateSeries_GivesLettersThenRepeatedLetters(int number, string expected)
        {
            Assert.Equal(expected, SeriesGenerator.GenerateSeries(number));
        }
    }
}
