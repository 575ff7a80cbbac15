using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Filter lists. The element class names do not match their content: TipsDayInfo has Theme*
    /// fields, TipsThemeInfo has Spending* fields and TipsSpendingInfo has Day* fields.
    /// </summary>
    public class TypeConditionListApp
    {
        /// <summary>
        /// 攻略天数
        /// </summary>
        public List<TipsDayInfo> TipsDayList { get; set; }

        /// <summary>
        /// 攻略主题
        /// </summary>
        public List<TipsThemeInfo> TipsThemeList { get; set; }

        /// <summary>
        /// 攻略花费
        /// </summary>
        public List<TipsSpendingInfo> TipsSpendingList { get; set; }
    }

    /// <summary>
    /// Day option; its fields are named Theme.
    /// </summary>
    public class TipsDayInfo
    {
        /// <summary>
        /// 攻略天数
        /// </summary>
        public string TipsThemeTitle { get; set; }

        /// <summary>
        /// 攻略天数id
        /// </summary>
        public string TipsThemeId { get; set; }
    }

    /// <summary>
    /// Theme option; its fields are named Spending.
    /// </summary>
    public class TipsThemeInfo
    {
        /// <summary>
        /// 攻略花费
        /// </summary>
        public string TipsSpendingTitle { get; set; }

        /// <summary>
        /// 攻略花费id
        /// </summary>
        public string TipsSpendingId { get; set; }
    }
    /// <summary>
    /// Spending option; its fields are named Day.
    /// </summary>
    public class TipsSpendingInfo
    {
        /// <summary>
        /// 攻略类型
        /// </summary>
        public string TipsDayTitle { get; set; }

        /// <summary>
        /// 攻略类型id
        /// </summary>
        public string TipsDayId { get; set; }
    }
} 
