using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    ///  景区主类
    /// </summary>
    public class ScenicAreaInfoBase : ScenicAreaInfoId
    {
        /// <summary>
        /// 名称
        /// </summary>
        [Required(ErrorMessage = "景区名称必须填写")]
        public string Title { get; set; }
        /// <summary>
        /// 景区级别
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 景区类别
        /// </summary>
        [MinLength(1, ErrorMessage = "必须选择景区类别")]
        public List<string> ClidForCivilization { get; set; }
        /// <summary>
        /// 门票价格
        /// </summary>
        public string PriceForDoor { get; set; }
        /// <summary>
        /// 门票价格
        /// </summary>
        public string PriceForDoorWithChild { get; set; }

        /// <summary>
        /// 简拼
        /// </summary>
        public string PinYin { get; set; }
    }
    /// <summary>
    /// 景区表输出一行
    /// </summary>
    public class ScenicAreaInfoForTableItem : ScenicAreaInfoBase
    {
        /// <summary>
        /// 景区地区ID
        /// </summary>
        public List<string> NameForClidForCivilization { get; set; }
        /// <summary>
        /// 景区经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 景区纬度
        /// </summary>
        public decimal Lat { get; set; }
    }
}
