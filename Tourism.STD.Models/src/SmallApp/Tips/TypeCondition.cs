using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// 攻略选项
    /// </summary>
    public class TypeCondition
    {
        /// <summary>
        /// Option id. The ids from TypeConditionList are what a client sends back in the fields of
        /// TipsConditionModel.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Label shown to the user for the option.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// 攻略选项列表
    /// </summary>
    public class TypeConditionList
    {
        /// <summary>
        /// 旅行天数选项
        /// </summary>
        public List<TypeCondition> TravelDayArray { get; set; }

        /// <summary>
        /// 旅行主题选项
        /// </summary>
        public List<TypeCondition> TravelThemeArray { get; set; }

        /// <summary>
        /// 人均预算选项
        /// </summary>
        public List<TypeCondition> CapitaBudgetArray { get; set; }
    }
}
