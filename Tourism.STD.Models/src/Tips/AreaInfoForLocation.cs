/*
 * Located place: AreaInfoBase fields plus an image for that location.
 */
using NetCore;

namespace Tourism.STD.Models.Tips
{
    /// <summary>
    /// 定位地点
    /// </summary>
    public class AreaInfoForLocation : AreaInfoBase
    {
        public TempFileInfo LocationImage { get; set; }
    }
}
