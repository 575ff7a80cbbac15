using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Guide map: markers for the chosen domain, every domain for the tabs, and visitor points.
    /// </summary>
    public class WizardForOutput
    {

        /// <summary>
        /// 标准数据返回
        /// </summary>
        /// <value></value>
        public List<MarkerForWizardItem> MarkersList { get; set; }



        /// <summary>
        /// 领域数据
        /// </summary>
        /// <value></value>
        public List<DomainTypeItem> DomainList { get; set; }


        /// <summary>
        /// 游客数据
        /// </summary>
        public List<TouristItem> TouristList { get; set; }
    }
}
