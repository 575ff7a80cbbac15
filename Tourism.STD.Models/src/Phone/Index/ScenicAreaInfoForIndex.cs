/*
 * One tab entry holding a scenic area id and name; it is the item type of
 * VideoAndImageModelForTab.TabArray.
 */
using System;

namespace Tourism.STD.Models.Phone.Index
{
    public class ScenicAreaInfoForIndex
    {
        public string SceniceId { get; set; }

        public string SceniceName { get; set; }

    }
}
