/*
 * Supplies the lines of Article.txt from the Input folder, handing all file access to a
 * FileService bound to that name at construction.
 */
using System.Collections.Generic;
using WordsArticle.Constant;
using WordsArticle.Model;

namespace WordsArticle.Service
{
    public class ArticleService
    {
        private FileService _fileService;
        public ArticleService()
        {
            _fileService = new FileService(FileNames.Articles);   
        }
        public List<string> GetArticles()
        {
            return _fileService.ReadFile();
        }
    }
}
