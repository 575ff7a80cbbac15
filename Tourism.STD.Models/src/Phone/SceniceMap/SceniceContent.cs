/*
 * SceniceContent is a title and id for one details entry; SceniceContentFullInfo adds the content
 * body under the same SceniceDetailsId name.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class SceniceContent
    {
        public string Title { get; set; }
        public string SceniceDetailsId { get; set; }
    }

    public class SceniceContentFullInfo
    {
        public string SceniceDetailsTitle { get; set; }
        public string SceniceDetailsContent { get; set; }
        public string SceniceDetailsId { get; set; }

    }
}
