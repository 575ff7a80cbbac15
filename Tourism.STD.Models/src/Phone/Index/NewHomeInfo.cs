/*
 * Groups the data for the newer home screen and its tip cards. NewHomeInfo carries the province
 * text, the city images and name, and three lists built from the classes below: ActivityInfo
 * banners, HotSceniceInfo entries and TipsTypeInfo categories. TipsTypeInfo.TipsTypeId has the
 * same name and type as the filter field in InputHomeTipModel. NewHomeTipInfo is one tip card with
 * its own images, author details and a long likes count.
 */
using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    public class NewHomeInfo
    {
        public string ProvinceIntroduce { get; set; }
        public List<TempFileInfoOfImage> CityImageList { get; set; }
        public string CityName { get; set; }
        public List<ActivityInfo> ActivityList { get; set; }
        public List<HotSceniceInfo> HotSceniceList { get; set; }
        public List<TipsTypeInfo> TipsTypeList { get; set; }
    }
    public class ActivityInfo
    {
        public string ActivityId { get; set; }
        public TempFileInfo ActivityImage { get; set; }
        public int Modules { get; set; }

        public string DataId { get; set; }
    }

    public class HotSceniceInfo
    {
        /// <summary>
        /// 景区id
        /// </summary>
        public string SceniceId { get; set; }
        public string SceniceName { get; set; }
        /// <summary>
        /// 被推送的卡片数量
        /// </summary>
        public int PushCardNum { get; set; }
    }
    public class TipsTypeInfo
    {
        public string Name { get; set; }
        public string TipsTypeId { get; set; }
    }
    public class NewHomeTipInfo
    {
        public string TipsId { get; set; }
        public List<TempFileInfoOfImage> TipsBaImageList { get; set; }

        public string TipsTitle { get; set; }
        public int TipsDay { get; set; }
        public string UserName { get; set; }

        public TempFileInfo UserHeadImage { get; set; }

        public string UserInduced { get; set; }
        public double TipsSpending { get; set; }

        /// <summary>
        /// An int rather than a bool, as in CommentInfoForPublicInfo, while StrategyInfo keeps a
        /// bool IsBigV.
        /// </summary>
        public int IsBigVType { get; set; }

        public string TipsTheme { get; set; }
        public long LikersNum { get; set; }
        public string UserId { get; set; }
    }
}
