/*
 * Request input naming a thumb id, an int type and a bool flag named IsBool.
 */
using System;

namespace Tourism.STD.Models.Phone.Public
{
    public class UsersCollectModel
    {
        public string ThumbId { get; set; }
        public int Type { get; set; }

        public bool IsBool { get; set; } 

    }
}
