/*
 * Paged user-search request holding the search text.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.Public
{
    public class InputSearchUsersInfoForPublic
    {
        public string TextContent { get; set; }
        public PageInfo PageInfo { get; set; }
    }
}
