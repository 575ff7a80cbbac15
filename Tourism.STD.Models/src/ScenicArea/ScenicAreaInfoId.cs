using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 景区ID显示
    /// </summary>
    public class ScenicAreaInfoId
    {
        /// <summary>
        /// 景区ID
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// 景市区及以上行政区划代码 如果是中国，第一级就是省，第二几就是市，第三级就是区,第四级代表镇，第五级代表村
        /// </summary>
        [Required(ErrorMessage = "地区必须选择")]
        public string Clid { get; set; }
    }
}
