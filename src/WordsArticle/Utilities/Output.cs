/*
 * Builds the report by taking the first line of Article.txt as the whole text. For each line of
 * Words.txt, it counts the case-insensitive whole-word matches and finds the sentence each match
 * falls in. Each report line holds a letter label from SeriesGenerator, the word, and the count
 * and sentence numbers in braces. The full list then goes to OutputFileService.
 */
using System.Collections.Generic;
using System.Linq;
using WordsArticle.Service;
using System;
using System.Text.RegularExpressions;

namespace WordsArticle.Utilities
{
    public class Output
    {
        private ArticleService _articleService;
        private WordService _wordService;
        private OutputFileService _outputService;
        Regex rg;

        public Output()
        {
            _articleService = new ArticleService();
            _wordService = new WordService();
            _outputService = new OutputFileService();
        }

        public void Generate()
        {
            string article = _articleService.GetArticles().FirstOrDefault();
            List<string> words = _wordService.GetWords();
            
            List<string> outputLines = new List<string>();
            int seriesNumber = 1;

            foreach (var word in words)
            {
                string serialNumber = SeriesGenerator.GenerateSeries(seriesNumber);
                
                // Dropping the period from these abbreviations keeps it from ending a sentence,
                // and after the first pass this changes nothing.
                article = article.Replace("Mr.", "Mr").Replace("Mrs.", "Mrs").Replace("e.g.", "e.g");

                // A match must follow a space or the start of the text and be followed by a space,
                // comma, period or the end of the text.
                string pattern = "(?i)(?<= |^)"+(word) + "(?= |,|[.]|$)";
                rg = new Regex(pattern, RegexOptions.IgnoreCase);
                int count = rg.Matches(article).Count;

                List<int> locationNumbers = GetLocationNumbers(article, word);

                string locationNumber = string.Join(",", locationNumbers);

                // Example: two matches in sentence 1 and one in sentence 3 give "a. word
                // {3:1,1,3}".
                string outputString = string.Format("{0} {1} {{{2}:{3}}}", serialNumber, word, count, locationNumber);

                outputLines.Add(outputString);

                seriesNumber++;
            }

            _outputService.CreateOutputFile(outputLines);
        }

        private List<int> GetLocationNumbers(string article, string word)
        {
            List<int> locationNumbers = new List<int>();

            article = article.Replace("Mr.","Mr").Replace("Mrs.","Mrs").Replace("e.g.","e.g");
            // Sentences are split on a period followed by a space and numbered from 1.
            List<string> sentences = article.Split(new string[] { ". " }, StringSplitOptions.None).ToList();

            int i = 1;

            foreach (var sentence in sentences)
            {
                // Restores the abbreviation periods, and because "Mrs" first becomes "Mr.s", the
                // second replace repairs it.
                string updatedSentence = sentence.Replace("Mr", "Mr.").Replace("Mr.s", "Mrs.").Replace("e.g","e.g.");

                string pattern = "(?i)(?<= |^)" + (word) + "(?= |,|[.]|$)";
                Regex rgx = new Regex(pattern, RegexOptions.IgnoreCase);
                var wordCount = rgx.Matches(updatedSentence).Count;

                // Adds the sentence number once for each match found in that sentence.
                for (int wordNumber = 1; wordNumber <= wordCount; wordNumber++)
                {
                    locationNumbers.Add(i);
                }

                i++;
            }

            return locationNumbers;
        }
    }
}
