/*
 * User edit payload with profile fields, a profile image and password-change fields: old, new and
 * repeated new password.
 */
using NetCore;

namespace Tourism.STD.Models.Users
{
    public class EditInputForUser
    {
        public string Uid { get; set; }
        public string RealName { get; set; }
        /// <summary>
        /// Sex is an int here, while the mini-program UserInfo keeps it as a string.
        /// </summary>
        public int Sex { get; set; }
        public string Phone { get; set; }
        public string IdentityNumber { get; set; }
        public TempFileInfo ProfileFileName { get; set; }
        public string NewPassWord { get; set; }
        public string ReNewPassWord { get; set; }
        public string OldPassWord { get; set; }
        public string PassId { get; set; }
        public string Label { get; set; }
    }
}
