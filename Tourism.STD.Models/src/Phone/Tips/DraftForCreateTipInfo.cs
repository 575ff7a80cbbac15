/*
 * Bundles a tip creation input with the list of theme types offered as name and id pairs.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Tips
{
    public class DraftForCreateTipInfo
    {
        public InputCreateTipsModel InputCreateTipsInfo { get; set; }

        public List<TipsForThemeTypeInfo> TipsForThemeTypeList { get; set; }

    }
}
