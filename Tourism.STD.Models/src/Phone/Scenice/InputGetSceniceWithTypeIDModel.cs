using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Sights of one type around Lat and Lng. CategoryId defaults to empty instead of null, so an
    /// unset value still sends a string.
    /// </summary>
    public class InputGetSceniceWithTypeIDModel
    {
        /// <summary>
        /// 景点类型ID
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// 区域编码
        /// </summary>
        public string ADcode { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public string CategoryId { get; set; } = "";
    }
}
