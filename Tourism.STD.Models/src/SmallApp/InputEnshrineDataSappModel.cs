using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 发起/取消 收藏
    /// </summary>
    public class InputEnshrineDataSappModel
    {
        /// <summary>
        /// 收藏编码
        /// </summary>
        public string Dataid { get; set; }
        /// <summary>
        /// 收藏类型 true 发起收藏|false 发起取消收藏
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// Mirrors CollectForInput, but the id property is spelled Dataid here and DataId there.
        /// </summary>
        public int DataType { get; set; }
    }
}
