using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 景区明细
    /// </summary>
    public class ScenicAreaInfo : ScenicAreaInfoBase
    {
        /// <summary>
        /// 小标题
        /// </summary>

        public string SmallTitle { get; set; }
        /// <summary>
        /// 介绍
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        [Required]
        [MoreThan(0, ErrorMessage = "经度是0,请确认!!!")]
        public decimal Lng { get; set; }
        /// <summary>
        /// 维度
        /// </summary>
        [Required]
        [MoreThan(0, ErrorMessage = "维度是0,请确认!!!")]
        public decimal Lat { get; set; }
        /// <summary>
        /// 头部图片
        /// </summary>
        public TempFileInfo HeaderImage { get; set; }
        /// <summary>
        /// 营业开始时间
        /// </summary>
        public string BeginTimeForBusiness { get; set; }
        /// <summary>
        /// 营业结束时间
        /// </summary>
        public string EndTimeForBusiness { get; set; }
        /// <summary>
        /// 背景图片.背景图片在app端显示为背包图片
        /// </summary>
        public TempFileInfo BgImage { get; set; }
        /// <summary>
        /// 藏宝阁定位
        /// </summary>
        public List<CelltrackInfo> CellTrackList { get; set; }
        /// <summary>
        /// Contact phone for the scenic area, kept as text. Unlike Lng and Lat above, it carries no
        /// validation attribute, so it may be null or empty.
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string Introduction { get; set; }
        /// <summary>
        /// 任务玩法
        /// </summary>
        public string TaskRules { get; set; }
        /// <summary>
        /// 领取玩法
        /// </summary>
        public string ArticleRules { get; set; }
        /// <summary>
        /// 游戏说明
        /// </summary>
        public string GameDescription { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Addr { get; set; }
    }
}
