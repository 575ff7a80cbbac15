using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Location
{
    /// <summary>
    /// Admin edit form for the scenic area details of a place, keyed by SAid. Prices and opening
    /// times are free text.
    /// </summary>
    public class EditInputScenicAreaOfLocation
    {
        /// <summary>
        /// 景点ID
        /// </summary>
        public string SAid { get; set; }

        /// <summary>
        /// 副标题
        /// </summary>
        public string SmallTitle { get; set; }

        /// <summary>
        /// 景区介绍
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// 景区类型id列表
        /// </summary>
        public List<string> ClidForCivilization { get; set; }

        /// <summary>
        /// 景区等级
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 门票价格
        /// </summary>
        public string PriceForDoor { get; set; }

        /// <summary>
        /// 儿童票价格
        /// </summary>
        public string PriceForDoorWithChild { get; set; }

        /// <summary>
        /// 详情页头图
        /// </summary>
        public TempFileInfo HeaderImage { get; set; }

        /// <summary>
        /// 拼音
        /// </summary>
        public string PinYin { get; set; }

        /// <summary>
        /// 营时间 开始时间
        /// </summary>
        public string BeginTimeForBusiness { get; set; }

        /// <summary>
        /// 营时间 结束时间
        /// </summary>
        public string EndTimeForBusiness  { get; set; }

        /// <summary>
        /// 背景图片地址
        /// </summary>
        public TempFileInfo BgImage { get; set; }

        /// <summary>
        /// 图标横板展示文
        /// </summary>
        public string Introduction { get; set; }

        /// <summary>
        /// 任务规则
        /// </summary>
        public string TaskRules { get; set; }
        
        /// <summary>
        /// 文章规则地址
        /// </summary>
        public string ArticleRules { get; set; }

        /// <summary>
        /// 游戏玩法地址
        /// </summary>
        public string GameDescription { get; set; }

        /// <summary>
        /// 景区的围栏信号
        /// </summary>
        public List<SignalOfScenicArea> SignalOfScenicAreas { get; set; }
    }

    /// <summary>
    /// Edit form as returned to the admin page, adding images, selected class info, coordinates,
    /// title and phone.
    /// </summary>
    public class EditOutputScenicAreaOfLocation: EditInputScenicAreaOfLocation
    {
        public List<TempFileInfo> Images { get; set; }

        public List<Models.ClassMng.ClassInfo> ClassInfosForClidForCivilization { get; set; }

        public decimal Lng { get; set; }

        public decimal Lat { get; set; }

        public string Title { get; set; }

        public string Phone { get; set; }
    }
}
