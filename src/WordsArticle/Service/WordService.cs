/*
 * Supplies the lines of Words.txt from the Input folder, one search word per line, through a
 * FileService bound to that name.
 */
using System.Collections.Generic;
using WordsArticle.Constant;
using WordsArticle.Model;

namespace WordsArticle.Service
{
    public class WordService
    {
        private FileService _fileService;
        public WordService()
        {
            _fileService = new FileService(FileNames.Words);
        }
        public List<string> GetWords()
        {
            return _fileService.ReadFile();
        }
    }
}
