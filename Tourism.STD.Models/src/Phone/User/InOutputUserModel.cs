using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 个人信息综合类
    /// </summary>
    public class InOutputUserModel
    {
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserPhoto { get; set; }

        /// <summary>
        /// 用户昵称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public string UserBirthday { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserRealName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public int UserGender { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string UserPhoneNum { get; set; }

        /// <summary>
        /// 职业
        /// </summary>
        public string UserProfessional { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string UserEmail { get; set; }

        /// <summary>
        /// 家庭地址
        /// </summary>
        public string UserAdress { get; set; }
    }
}
