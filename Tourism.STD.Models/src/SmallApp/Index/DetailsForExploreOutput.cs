using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Detail page of an exploration: the packs, the intro, the videos and the related categories.
    /// </summary>
    public class DetailsForExploreOutput
    {
        /// <summary>
        /// 探索包
        /// </summary>
        /// <value></value>
        public ExploreInfo Explore { get; set; }

        /// <summary>
        /// 预览
        /// </summary>
        /// <value></value>
        public IntroduceInfo Introduce { get; set; }

        /// <summary>
        /// 视频
        /// </summary>
        /// <value></value>
        public List<VideoInfo> VideoList { get; set; }

        /// <summary>
        /// 轻点层
        /// </summary>
        /// <value></value>
        public List<SurroundingInfo> Surrounding { get; set; }
    }


    /// <summary>
    /// The two parts of an exploration: packs with their NPCs, and scenery cards that unlock.
    /// </summary>
    public class ExploreInfo
    {
        /// <summary>
        /// 景点
        /// </summary>
        /// <value></value>
        public List<ScenicSpotInfo> ScenicSpot { get; set; }

        /// <summary>
        /// 风景
        /// </summary>
        /// <value></value>
        public List<SceneryInfo> Scenery { get; set; }
    }

    /// <summary>
    /// Scenery card. It shows Url and Content once IsUnlock is true, and UrlForLock before that.
    /// UrlForLock is a string here, but a TempFileInfo in ScenicSpotInfo.
    /// </summary>
    public class SceneryInfo 
    {
        /// <summary>
        /// Image shown once unlocked.
        /// </summary>
        public TempFileInfo Url { get; set; }
        /// <summary>
        /// 未开启状态的图片
        /// </summary>
        /// <value></value>
        public string UrlForLock { get; set; }
        /// <summary>
        /// 开启状态后的文字
        /// </summary>
        /// <value></value>
        public string Content { get; set; }

        /// <summary>
        /// 是否开启 true:开启 false:未开启
        /// </summary>
        /// <value></value>
        public bool IsUnlock { get; set; }
    }
    
    /// <summary>
    /// One pack with its NPC. It shows ExplorePrompt while locked, and the success text and image
    /// once done.
    /// </summary>
    public class ScenicSpotInfo 
    {
        /// <summary>
        /// NPC image shown once unlocked.
        /// </summary>
        public TempFileInfo Url { get; set; }
        /// <summary>
        /// 解锁npc 图标
        /// </summary>
        /// <returns></returns>
        public TempFileInfo UrlForLock { get; set; }
        
        /// <summary>
        /// 背景图
        /// </summary>
        /// <value></value>
        public TempFileInfo BackgroundUrl { get; set; } 

        /// <summary>
        /// 探索包Id
        /// </summary>
        /// <value></value>
        public string ExploreId { get; set; }
        
        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }
        
        /// <summary>
        /// 是否解锁 true:解锁 false:未解锁
        /// </summary>
        /// <value></value>
        public bool IsUnlock { get; set; }

        /// <summary>
        /// 未完成状态下的提示词
        /// </summary>
        /// <value></value>
        public string ExplorePrompt { get; set; }

        /// <summary>
        /// 完成任务提示词文字描述
        /// </summary>
        public string DescriptionForSuc { get; set; }


        /// <summary>
        /// 完成任务提示词图片
        /// </summary>
        public TempFileInfo DescriptionImageForSuc { get; set; }

    }

    /// <summary>
    /// 相关联推荐内容
    /// </summary>
    public class SurroundingInfo
    {
        /// <summary>
        /// Name of the first-level category.
        /// </summary>
        public string Title { get; set; }
        
        /// <summary>
        /// Id of the first-level category.
        /// </summary>
        public string ClassificationId { get; set; }

        /// <summary>
        /// 由于一位视图中需要二级类目的数据，所以此数据为二级类目所需数据
        /// </summary>
        /// <value></value>
        public List<SurroundingcontentItem> SecendContentList { get; set; }
    }
    /// <summary>
    /// 二级轻点层数据展示
    /// </summary>
    public class SurroundingcontentItem
    {
        /// <summary>
        /// 二级类目名称
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 二级主键
        /// </summary>
        /// <value></value>
        public string SurroundId { get; set; }
    }
}
