using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.IntangibleHeritage
{
    /// <summary>
    /// Heritage data for one area: its class, the representative inheritor and remarks.
    /// </summary>
    public class AreaInfoOfIntangibleHeritage
    {
        /// <summary>
        /// 类型编号
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 代表性传承人
        /// </summary>
        public string PersonOfInherited { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
    }
}
