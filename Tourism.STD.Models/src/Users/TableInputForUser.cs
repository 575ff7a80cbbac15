/*
 * Paged user table request with RealName, Phone and PassId text and an int Source, matching fields
 * of TableOutputForUserItem.
 */
using NetCore;

namespace Tourism.STD.Models.Users
{
    public class TableInputForUser
    {
        public PageInfo PageInfo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 通行证类型
        /// </summary>
        public string PassId { get; set; }
        /// <summary>
        /// As an int, an unset Source is 0, not null.
        /// </summary>
        public int Source { get; set; }
    }
}
