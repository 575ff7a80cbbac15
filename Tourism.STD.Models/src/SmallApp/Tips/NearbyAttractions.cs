using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// 探索附近的景点存储对象
    /// </summary>
    public class NearbyAttractions
    {
        /// <summary>
        /// 景点列表
        /// </summary>
        public List<ScenicList> scenicLists { get; set; }
    }

    /// <summary>
    /// 探索附近的景点的具体记录
    /// </summary>
    public class ScenicList
    {
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 头图
        /// </summary>
        public TempFileInfo Image { get; set; }
        /// <summary>
        /// 景点的分类
        /// </summary>
        public List<string> ClidForCivilization { get; set; }
        /// <summary>
        /// 景点Id
        /// </summary>
        public string ScenicId { get; set; }
        /// <summary>
        /// 副标题 景点来源地另外的名称
        /// </summary>
        public string SmallTitle { get; set; }
        /// <summary>
        /// 景点级别
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 附近的类型 0-景点 1-组织 2-国家 ... 6-百度附近
        /// </summary>
        public int NearbyType { get; set; }
    }

    /// <summary>
    /// 附近的景点的详情
    /// </summary>
    public class NearbyAttractionsDetails
    {
        /// <summary>
        /// 背景图片集（防止为空，如果没有传一张默认的图片）
        /// </summary>
        public List<TempFileInfo> BgImage { get; set; }
        /// <summary>
        /// 图片数量
        /// </summary>
        public decimal ImageNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 点赞数
        /// </summary>
        public decimal LikeNumber { get; set; }
        /// <summary>
        /// 收藏数
        /// </summary>
        public decimal CollectionNumber { get; set; }
        /// <summary>
        /// 是否已点赞
        /// </summary>
        public bool IsLike { get; set; }
        /// <summary>
        /// 是否已收藏
        /// </summary>
        public bool IsCollection { get; set; }
        /// <summary>
        /// 距离
        /// </summary>
        public string Distance { get; set; }
        /// <summary>
        /// 特色标签集（多个标签空格相连）
        /// </summary>
        public List<string> TagsOfCharacteristic { get; set; }
        /// <summary>
        /// 5A
        /// </summary>
        public string SceniceLevel { get; set; }
        /// <summary>
        /// 景区简介
        /// </summary>
        public string Synopsis { get; set; }
        /// <summary>
        /// 详细简介
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 开放时间
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 攻略数
        /// </summary>
        public decimal Tips { get; set; }
        /// <summary>
        /// 打卡数
        /// </summary>
        public decimal ClockNumber { get; set; }
        /// <summary>
        /// 游览过该景点用户列表
        /// </summary>
        public UserClockInfos UserPointList { get; set; }
    }
    /// <summary>
    /// 用户打卡对象
    /// </summary>
    public class UserClockInfos
    {
        /// <summary>
        /// 用户对象
        /// </summary>
        public List<UserClockMsgInfo> UserPointMsgList { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal count { get; set; }
    }
    /// <summary>
    /// 打卡详细对象
    /// </summary>
    public class UserClockMsgInfo
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo HeadImage { get; set; }
        /// <summary>
        /// 是否是大V 1：大V 2：不是大V
        /// </summary>
        public decimal IsBigV { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string Synopsis { get; set; }
        /// <summary>
        /// 是否关注
        /// </summary>
        public bool IsFollow { get; set; }
        /// <summary>
        /// 打卡留言
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 打卡图片集
        /// </summary>
        public List<TempFileInfo> ClockImageList { get; set; }
        /// <summary>
        /// 打卡点赞
        /// </summary>
        public decimal ClockLike { get; set; }
    }

    /// <summary>
    /// 搜索附近的输出
    /// </summary>
    public class NearbyAttraModel
    {
        /// <summary>
        /// 景点Id
        /// </summary>
        public string ScenicId { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public string Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public string Lat { get; set; }
    }
}
