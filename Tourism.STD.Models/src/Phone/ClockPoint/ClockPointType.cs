/*
 * Type and tag lists for clock points. ClockPointType is a name/id pair, and the container classes
 * group such pairs into type and SAClid lists. The label variant holds ClockPointTypeImage entries
 * with an image per tag. ClockPointTypeModel is a request with a position and a LocationId.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointType
    {
        public string TypeName { get; set; }

        public string Typeid { get; set; }
    }

    public class ClockPointTypeInfo
    {
        public List<ClockPointType> ClockPointTypeList { get; set; }

        public List<ClockPointType> SAClidTypeList { get; set; }

        /// <summary>
        /// 所在地址名称
        /// </summary>
        public string PointAdress { get; set; }
        /// <summary>
        /// 所在地址Id
        /// </summary>
        public string PointAdressId { get; set; }
    }

    public class ClockPointTypeLabelInfo
    {
        public List<ClockPointType> ClockPointTypeList { get; set; }

        /// <summary>
        /// Same name as in ClockPointTypeInfo, but it holds ClockPointTypeImage, which adds
        /// TypeImage.
        /// </summary>
        public List<ClockPointTypeImage> SAClidTypeList { get; set; }
    }

    public class ClockPointTypeImage
    {
        public string TypeName { get; set; }

        public string Typeid { get; set; }

        public TempFileInfo TypeImage { get; set; }
    }

    public class ClockPointTypeModel
    {
        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public string LocationId { get; set; }
    }

    public class ClockPointTypePlaceTypeInfo
    {
        /// <summary>
        /// Named PointTypeList here, not ClockPointTypeList as in the other containers.
        /// </summary>
        public List<ClockPointType> PointTypeList { get; set; }

        public List<ClockPointType> SAClidTypeList { get; set; }
    }

}
