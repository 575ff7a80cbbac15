/*
 * User search result. SearchUsersInfo holds three lists of the same SearchUsersInfoForPublic
 * entry: search matches, often-visited users and recommended users. Each entry has an id, name, an
 * int IsBigV, a label, a follow flag and an avatar image.
 */
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Public
{
    public class SearchUsersInfoForPublic
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public int IsBigV { get; set; }
        public string Label { get; set; }
        public bool IsFocus { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserImage { get; set; }
    }

    public class SearchUsersInfo
    {
        public List<SearchUsersInfoForPublic> SearchUserList { get; set; }
        /// <summary>
        /// 常访问用户
        /// </summary>
        public List<SearchUsersInfoForPublic> OftenvisitUserList { get; set; }

        /// <summary>
        /// 推荐用户
        /// </summary>
        public List<SearchUsersInfoForPublic> RecommendedUserList { get; set; }
    }
}
