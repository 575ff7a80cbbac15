namespace Tourism.STD
{
    /// <summary>
    /// 游戏模块类型：
    /// 1-答题，
    /// 2-拍照，
    /// 3-阅读
    /// 4-打卡
    /// </summary>
    public enum GameModuleType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknow,
        /// <summary>
        /// 答题
        /// </summary>
        Answer,
        /// <summary>
        /// 拍照
        /// </summary>
        PhotoGraph,
        /// <summary>
        /// 阅读
        /// </summary>
        GameForRead,
        /// <summary>
        /// 打卡
        /// </summary>
        Clock
    }
}
