/*
 * Theme reference as a Clid and Name pair, used by guide outputs.
 */
namespace Tourism.STD.Models.Tips
{
    public class ThemeInfo
    {
        public string Clid { get; set; }
        public string Name { get; set; }
    }
}
