/*
 * One theme type, given as a name and id pair.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    public class TipsForThemeTypeInfo
    {
        public string Name { get; set; }
        public string Id { get; set; }

    }
}
