using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Request body that creates a tip or edits the one named by TipId. SelectThemeList holds theme
    /// ids as strings, and NumberOfPeople is a long even though only small counts are expected.
    /// </summary>
    public class InputCreateTipsModel
    {
        /// <summary>
        /// 攻略Id
        /// </summary>
        public string TipId { get; set; }
        /// <summary>
        /// 攻略名称
        /// </summary>
        public string TipName { get; set; }

        /// <summary>
        /// 选中的攻略主体类型
        /// </summary>
        public List<string> SelectThemeList { get; set; }

        /// <summary>
        /// 攻略行程人数
        /// </summary>
        public long NumberOfPeople { get; set; }

        /// <summary>
        /// 头部图片
        /// </summary>
        public TempFileInfo HeadImage { get; set; }
    }
}
