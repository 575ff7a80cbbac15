namespace tourism_android
{
    public enum ShareImageSelect
    {
        Result_Share,
        Result_Save
    }
    /// <summary>
    /// Each value picks which actions the share dialog offers.
    /// </summary>
    public enum ShareDialogType
    {
        /// <summary>
        /// 没有上传 只生成的 卡片图片
        /// 点赞 取消点赞 删除
        /// </summary>
        OnlyImageShare,

        /// <summary>
        /// 别人分享的卡片
        /// 收藏 取消收藏 举报
        /// </summary>
        OtherTypeShare,

        /// <summary>
        /// 自己分享
        /// 删除
        /// </summary>
        MyselfShare
    }
    public enum FastPushCard
    {
        VeryHappy,
        Happy,
        General
    }
    /// <summary>
    /// Creator and other-user actions are grouped; order sets the numeric values.
    /// </summary>
    public enum EnumShareMoreType
    {
        /// <summary>
        /// 关闭弹窗
        /// </summary>
        CloseDialog,

        #region 创作者使用
        /// <summary>
        /// 删除
        /// </summary>
        DeleteData,
        /// <summary>
        /// 生图
        /// </summary>
        MakeCardToShare,
        #endregion

        #region 其他人使用
        // 举报
        ReportData,
        #endregion
    }
}
