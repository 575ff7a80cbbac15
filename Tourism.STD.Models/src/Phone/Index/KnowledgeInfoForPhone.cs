/*
 * One travel-knowledge card for the phone app: an image URL kept as a plain string, title and
 * small title, intro text, an int collection count and a collected flag.
 */
using System;

namespace Tourism.STD.Models.Phone.Index
{
    public class KnowledgeInfoForPhone
    {
        public string ImageUrl { get; set; }
        public int CollectionNum { get; set; }
        public string KnowledgeId { get; set; }
        public string SmallTitle { get; set; }
        public string Title { get; set; }
        public string Introduce { get; set; }
        public bool IsCollection { get; set; }
    }
}
