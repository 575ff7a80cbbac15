namespace Tourism.STD
{
    /// <summary>
    /// 红V认证类型
    /// </summary>
    public enum VType
    {       
        /// <summary>
        /// 未认证
        /// </summary>
        Unverified,
        /// <summary>
        /// 企业认证
        /// </summary>
        EnterpriseCertification,
        /// <summary>
        /// 个人认证
        /// </summary>
        PersonalCertificate
    }
}
