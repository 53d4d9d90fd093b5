/*
 * Reads a named text file from an Input folder under the current working directory and returns its
 * lines in order.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace WordsArticle.Service
{
    public class FileService
    {
        private string _fileName;
        const string input = "Input";
        
        public FileService(string fileName)
        {
            _fileName = fileName;
        }

        public List<string> ReadFile()
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string path = Path.Combine(currentDirectory, input, _fileName);
            List<string> text = new List<string>();
            // FileMode.Open throws when the file is missing rather than creating it.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
            {
                string strLine;
                // ReadLine strips line terminators and returns null at end of file, so an empty
                // file yields an empty list.
                while ((strLine = sr.ReadLine()) != null)
                {
                    text.Add(strLine);
                }    
            }
            return text;
        }
    }
}
