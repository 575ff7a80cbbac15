/*
 * One search suggestion: an id with an int Type, a display TypeName and the suggested SearchName
 * text.
 */
using System;

namespace Tourism.STD.Models.Phone.Index
{
    public class AssociationalInfo
    {
        public int Type { get; set; }
        public string SearchName { get; set; }
        public string Id { get; set; }
        public string TypeName { get; set; }
    }
}
