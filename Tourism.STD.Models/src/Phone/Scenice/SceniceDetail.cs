using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Sight detail page. TipsLiker and ThumbNum both hold the like count, and ThumbNum is shown
    /// only when IsThumbNum is true. Adult and ChildrenTicket are double prices, and IsFree is sent
    /// separately from them. Page pages through UserPointMsgList.
    /// </summary>
    public class SceniceDetail
    {
        /// <summary>
        /// 景点图片
        /// </summary>
        public TempFileInfo SceniceImage { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 维度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 景点图片数量
        /// </summary>
        public int SceniceImageNum { get; set; }

        /// <summary>
        /// 景点名称
        /// </summary>
        public string SceniecName { get; set; }

        /// <summary>
        /// 景点类型
        /// </summary>
        public string SceniceType { get; set; }

        /// <summary>
        /// 景点等级
        /// </summary>
        public string SceniceLevel { get; set; }

        /// <summary>
        /// 景点点赞数量
        /// </summary>
        public int TipsLiker { get; set; }

        /// <summary>
        /// 景点点赞数量
        /// </summary>
        public int ThumbNum { get; set; }

        /// <summary>
        /// 是否显示景点点赞数量
        /// </summary>
        public bool IsThumbNum { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsTipsLiker { get; set; }

        /// <summary>
        /// 景点描述
        /// </summary>
        public string SceniceDescribe { get; set; }

        /// <summary>
        /// 景点距离
        /// </summary>
        public string SceniceDistance { get; set; }

        /// <summary>
        /// 景点联系电话
        /// </summary>
        public string ScenicePhone { get; set; }

        /// <summary>
        /// 景点地址
        /// </summary>
        public string SceniceAdress { get; set; }

        /// <summary>
        /// 景点开放时间
        /// </summary>
        public string SceniceOpenlngHours { get; set; }

        /// <summary>
        /// 旅途攻略数量
        /// </summary>
        public int TipsNum { get; set; }

        /// <summary>
        /// 打卡数量
        /// </summary>
        public int PushCardNum { get; set; }

        /// <summary>
        /// 用户集中数据
        /// </summary>
        public List<UserPointMsgInfo> UserPointMsgList { get; set; }
        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
        /// <summary>
        /// 门票
        /// </summary>
        public double Adult { get; set; }
        /// <summary>
        /// 童票
        /// </summary>
        public double ChildrenTicket { get; set; }
        /// <summary>
        /// 是否免费
        /// </summary>
        public bool IsFree { get; set; }
        /// <summary>
        /// 景点详情列表
        /// </summary>
        public List<SceniceDetailsTypeInfo> SceniceDetailsTypeList { get; set; }

        /// <summary>
        /// 相关旅途
        /// </summary>
        public List<RelatedTipInfo> RelatedTipList { get; set; }
    }

    /// <summary>
    /// 景点详情类
    /// </summary>
    public class SceniceDetailsTypeInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 详情
        /// </summary>
        public string Describe { get; set; }
    }

    /// <summary>
    /// 相关旅途类
    /// </summary>
    public class RelatedTipInfo
    {
        /// <summary>
        /// 攻略Id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 攻略天数
        /// </summary>
        public int TipsDay { get; set; }

        /// <summary>
        /// 攻略类型
        /// </summary>
        public string TipsType { get; set; }

        /// <summary>
        /// 攻略花费
        /// </summary>
        public double TipsSpend { get; set; }

        /// <summary>
        /// 攻略背景图片
        /// </summary>
        public TempFileInfo ImageUrl { get; set; }
    }
}
