/*
 * Pairs a scenic area id with a bool result named IsBool.
 */
namespace Tourism.STD.Models.Phone.Public
{
    public class InScenicAreaForPublic
    {
        public bool IsBool { get; set; }

        public string SceniceId { get; set; }
    }
}
