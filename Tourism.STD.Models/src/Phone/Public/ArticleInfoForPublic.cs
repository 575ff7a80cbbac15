/*
 * A collection title with its image URL kept as a plain string.
 */
namespace Tourism.STD.Models.Phone.Public
{
    public class ArticleInfoForPublic
    {
        public string CollectionTitle { get; set; }
        public string CollectionImageUrl { get; set; }
    }
}
