/*
 * One page of users with PageInfo; each row holds Uid, its list of PassIds, RealName, Phone and an
 * int Source.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Users
{
    public class TableOutputForUser
    {
        public PageInfo PageInfo { get; set; }
        public List<TableOutputForUserItem> TableOutputForUserItems { get; set; }
    }
    /// <summary>
    /// A single user row may carry several PassIds, unlike the single PassId in TableInputForUser.
    /// </summary>
    public class TableOutputForUserItem
    {
        public string Uid { get; set; }
        /// <summary>
        /// 通行证类型
        /// </summary>
        public List<string> PassIds { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        public int Source { get; set; }
    }
}
