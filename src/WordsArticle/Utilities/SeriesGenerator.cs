/*
 * Turns a 1-based position into a lowercase label ending in a period, so 1 gives "a." and 26 gives
 * "z.".
 */
using System.Text;

namespace WordsArticle.Utilities
{
    public static class SeriesGenerator
    {
        public static string GenerateSeries(int number)
        {
            int rem;
            StringBuilder seriesText = new StringBuilder();

            rem = (number - 1) % 26;

            if (number <= 26)
                seriesText.Insert(0, (char)(rem + 97));
            else
            {
                int num = number;
                int multiplierValue = number;
                // Since num never changes, every pass inserts the same letter, (number-1)/26+1
                // times in all, so 28 gives "bb." and 53 gives "aaa.".
                do
                {
                    rem = (num - 1) % 26;
                    if (multiplierValue == num)
                        multiplierValue = (multiplierValue - 1) / 26;
                    else
                        multiplierValue--;

                    seriesText.Insert(0, (char)(rem + 97));
                } while (multiplierValue > 0);
            }

            return seriesText.Append(".").ToString();

        }
    }
}
