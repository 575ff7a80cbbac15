/*
 * A page of ContentInfo items with its PageInfo and an int Type. VideoAndImageModelForTab inherits
 * all three, so the tabbed response is the plain one plus a TabArray of scenic areas.
 */
using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// 视屏图片
    /// </summary>
    public class VideoAndImageModel
    {
        public List<ContentInfo> ContentArray { get; set; }
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 视屏图片
        /// </summary>
        public int Type { get; set; }
    }

    public class VideoAndImageModelForTab : VideoAndImageModel
    {
        public List<ScenicAreaInfoForIndex> TabArray { get; set; }
    }
}
