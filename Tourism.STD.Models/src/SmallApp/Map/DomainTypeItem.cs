using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// One domain category of the guide map. DomainType is the key a client sends back in
    /// WizardForInput.
    /// </summary>
    public class DomainTypeItem
    {
        /// <summary>
        /// 领域类型
        /// </summary>
        /// <value></value>
        public string DomainType { get; set; }
        
        /// <summary>
        /// 领域名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }
    }
}
