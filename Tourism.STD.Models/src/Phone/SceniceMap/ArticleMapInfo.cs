/*
 * Groups article entries under one title; each ArticleMapInfo holds an ArId, a name, an image
 * file, an integer Integral value and a Status flag.
 */
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class ArticleMapInfo
    {
        public string ArId { get; set; }
        public string Name { get; set; }
        public TempFileInfo Image { get; set; }
        public int Integral { get; set; }
        public bool Status { get; set; }
    }
    public class SceniceArticleInfo
    {
        public string Title { get; set; }
        public List<ArticleMapInfo> ArticleInfo { get; set; }
    }
}
