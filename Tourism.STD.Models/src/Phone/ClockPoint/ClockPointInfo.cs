/*
 * Clock-point list data. ClockPointInfo is one card with the point's name, type, label, user text
 * and picture, distance and like count. ClockPoinInfoForType pages these cards together with a
 * list of ClockTypeInfo id/name pairs.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointInfo
    {
        public string PointId { get; set; }

        public string PointName { get; set; }

        public string PointType { get; set; }

        public string PointLabel { get; set; }

        public string UserSpeak { get; set; }

        public TempFileInfo UserPic { get; set; }

        public string UserName { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// PointDistance and ThumbNum are strings here, so whoever fills them decides their
        /// formatting.
        /// </summary>
        public string PointDistance { get; set; }

        public string ThumbNum { get; set; }

        public TempFileInfoOfImage PointImage { get; set; }
        /// <summary>
        /// 是否大V，1是，0不是
        /// </summary>
        public int IsBigVType { get; set; }
    }

    public class ClockPoinInfoForType
    {
        public PageInfo PageInfo { get; set; }

        public List<ClockPointInfo> ClockPointList { get; set; }

        public List<ClockTypeInfo> ClockTypeList { get; set; }

    }

    public class ClockTypeInfo
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
