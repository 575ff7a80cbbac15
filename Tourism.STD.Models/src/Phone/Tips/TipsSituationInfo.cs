using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Overview of a tip plus facts about its producer. AmountOfScenicArea is documented as days of
    /// travel here, although TipsDetailApp documents the same name as visitable scenic areas.
    /// </summary>
    public class TipsSituationInfo
    {
        /// <summary>
        /// 攻略Id
        /// </summary>
        public string TipId { get; set; }

        /// <summary>
        /// 是否收藏过
        /// </summary>
        public bool IsCollect { get; set; }
        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 攻略历程
        /// </summary>
        public string TipsJourney { get; set; }
        /// <summary>
        /// 攻略行程方式
        /// </summary>
        public string Transportation { get; set; }

        /// <summary>
        /// 是否是会员
        /// </summary>
        public bool Ismember { get; set; }

        /// <summary>
        /// 制作人
        /// </summary>
        public string ProducerName { get; set; }

        /// <summary>
        /// 制作人头像
        /// </summary>
        public TempFileInfo ProducerHeadImage { get; set; }

        /// <summary>
        /// 攻略阅读量
        /// </summary>
        public long TipsReading { get; set; }

        /// <summary>
        /// 制作的攻略数
        /// </summary>
        public long CreateTipsCount { get; set; }
        /// <summary>
        /// 制作的攻略点赞数
        /// </summary>
        public long CreateTipsLikeCount { get; set; }
        /// <summary>
        /// 攻略点赞数
        /// </summary>
        public long TipsLiker { get; set; }

        /// <summary>
        /// 攻略评价数量
        /// </summary>
        public long TipsComment { get; set; }

        /// <summary>
        /// 攻略支出
        /// </summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 美食数量
        /// </summary>
        public long AmountOfFood { get; set; }

        /// <summary>
        /// 在此旅行天数
        /// </summary>
        public long AmountOfScenicArea { get; set; }

        /// <summary>
        /// 收藏文章数量
        /// </summary>
        public long AmountOfArticle { get; set; }

        /// <summary>
        /// 住宿数量
        /// </summary>
        public long AmountOfHotel { get; set; }

        /// <summary>
        /// 参与人数
        /// </summary>
        public long AmountOfPerson { get; set; }


        /// <summary>
        /// 出游时间
        /// </summary>
        public string GooffTime { get; set; }
        /// <summary>
        /// 搜索标签特色
        /// </summary>
        public List<string> TagsOfCharacteristic { get; set; }

        /// <summary>
        /// 游玩的城市列表
        /// </summary>
        public List<TipsCityInfo> CityList { get; set; }
    }
}
