/*
 * Navigation bar entry that adds an icon address to NavBarDataBase.
 */
using NetCore;

namespace Tourism.STD.Models
{
    public class NavBarItem : NavBarDataBase<NavBarItem>
    {
        /// <summary>
        /// 图片地址
        /// </summary>
        public string Icon { get; set; }
    }
}
