/*
 * Writes the given lines, one per line, to Output/Output.txt under the current working directory.
 */
using System.Collections.Generic;
using System.IO;
using WordsArticle.Constant;

namespace WordsArticle.Service
{
    public class OutputFileService
    {
        const string output = "Output";

        public void CreateOutputFile(List<string> lines)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string path = Path.Combine(currentDirectory, output, FileNames.Output);
            // StreamWriter replaces any existing file, and the Output folder must already exist or
            // the constructor throws.
            using (StreamWriter writetext = new StreamWriter(path))
            {
                foreach (var line in lines)
                {
                    writetext.WriteLine(line);
                }
            }
        }
    }
}
