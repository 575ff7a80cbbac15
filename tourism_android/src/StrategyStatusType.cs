namespace tourism_android
{
    /// <summary>
    /// 攻略状态: the list of my strategies to show, sent as InputMyTipsModel.Type.
    /// </summary>
    public enum StrategyStatusType
    {
        /// <summary>
        /// 已发布
        /// </summary>
        Release,
        /// <summary>
        /// 创建中(草稿)
        /// </summary>
        Making
    }
}
