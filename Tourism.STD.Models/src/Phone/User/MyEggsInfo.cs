using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 扫蛋记录
    /// </summary>
    public class MyEggsInfo
    {
        /// <summary>
        /// 帖子id
        /// </summary>
        public string Tid { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 是否解锁
        /// </summary>
        public bool IsUnlock { get; set; }

        /// <summary>
        /// 创建用户
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建用户Id
        /// </summary>
        public string CreateUid { get; set; }

        /// <summary>
        /// 创建用户头像
        /// </summary>
        public TempFileInfoOfImage CreateHeadImage { get; set; }


        /// <summary>
        /// 创建人Vip等级
        /// </summary>
        public int CreateVip { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 贝蛋类型 0文字  1 照片 2语音 3 视频
        /// </summary>
        public int EggsType { get; set; }

        /// <summary>
        /// 创建方式0本人 1扫码
        /// </summary>
        public int CreateType { get; set; }

        /// <summary>
        /// 保留期 0 一直在 不为0时为 倒计时时间戳
        /// </summary>
        public int RetentionPeriod { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfoOfImage ContentForImage { get; set; }

        /// <summary>
        /// 文本
        /// </summary>
        public string ContentText { get; set; }

        /// <summary>
        /// 开启条件 0：无开启    1：扫码    2：密码  
        /// </summary>
        public int OpenConditions { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string OpentextPassWord { get; set; }

        /// <summary>
        /// 判定本人
        /// </summary>
        public bool IsSelfCreate { get; set; }

        /// <summary>
        /// 审核状态、隐藏状态 0审核中  1 成功 2不符合规定 3内容违规
        /// </summary>
        public string IsAudit { get; set; }
    }
}
