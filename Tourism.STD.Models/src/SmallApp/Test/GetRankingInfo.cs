using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Test
{
    /// <summary>
    /// Request for the leaderboard of one exploration pack, paged through Page.
    /// </summary>
    public class RankingInput
    {

        /// <summary>
        /// 探索包Id
        /// </summary>
        public string ExplorationId { get; set; }

        /// <summary>
        /// Pages RankingList only. The caller's own entry comes back in MyRanking on its own,
        /// outside the paging.
        /// </summary>
        public PageInfo Page { get; set; }

    }

    /// <summary>
    /// 排行榜
    /// </summary>
    public class RankingForOutput
    {
        /// <summary>
        /// 自己排名
        /// </summary>
        public RankingItem MyRanking { get; set; }

        /// <summary>
        /// 排名
        /// </summary>
        public List<RankingItem> RankingList { get; set; }
    }

    /// <summary>
    /// 排名
    /// </summary>
    public class RankingItem
    {
        /// <summary>
        /// 用户昵称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        /// <value></value>
        public TempFileInfo ImgUrl { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        /// <value></value>
        public string When { get; set; }

        /// <summary>
        /// 排名
        /// </summary>
        /// <value></value>
        public string Ranking { get; set; }
    }


    /// <summary>
    /// 用户数据
    /// </summary>
    public class UserInfoForScenicAreaWX
    {
        /// <summary>
        /// Login and session data for a user of a scenic area. TokenInfo holds the issued token
        /// response.
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// Kept as it arrives. Its value is not read in this model.
        /// </summary>
        public string CodeId { get; set; }

        /// <summary>
        /// Scenic area id, the same kind of id as the SaId field elsewhere.
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// QR image, held as a TempFileInfo.
        /// </summary>
        public TempFileInfo QrCode { get; set; }

        /// <summary>
        /// Full type name is written out because this namespace has no using for the token models.
        /// </summary>
        public Tourism.STD.Models.Token.TokenResponseInfo TokenInfo { get; set; }
    }

}
