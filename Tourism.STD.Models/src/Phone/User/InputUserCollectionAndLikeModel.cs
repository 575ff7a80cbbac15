using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 个人主页-》收藏和点赞模块
    /// </summary>
    public class InputUserCollectionAndLikeModel
    {
        /// <summary>
        /// 查看用户的ID   本人不写
        /// </summary>
        public string UserID { get; set; } = "";
        /// <summary>
        /// 分页-》代表获取次数 每次获取10条
        /// </summary>
        public PageInfo page { get; set; }
        /// <summary>
        /// 查看类型： 1代表打卡点   2为实体信息     3论坛      4 蛋 5蛋文件
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 精度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lng { get; set; }
    }
}
