/*
 * Summary held by UserInfo.NewFootprint, with Name, Explorecount, Integral and Statue values.
 */
namespace Tourism.STD.Models.SmallApp.User
{
    public class NewFootprint
    {
        public string Name { get; set; }
        public int Explorecount { get; set; }
        public int Integral { get; set; }
        public string Statue { get; set; }

    }
}
