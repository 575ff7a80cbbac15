/*
 * One hot-search entry, shaped like AssociationalInfo but carrying HotName as the display text
 * instead of SearchName.
 */
using System;

namespace Tourism.STD.Models.Phone.Index
{
    public class HotSearchInfo
    {
        public int Type { get; set; }
        public string HotName { get; set; }
        public string Id { get; set; }
        public string TypeName { get; set; }
    }
}
