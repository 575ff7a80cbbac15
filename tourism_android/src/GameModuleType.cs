namespace tourism_android
{
    public enum GameModuleType
    {
        /// <summary>
        /// Unknow is the default value for a module not yet typed.
        /// </summary>
        Unknow,
        /// <summary>
        /// 答题
        /// </summary>
        Answer,
        /// <summary>
        /// 拍出同样的照片
        /// </summary>
        PhotoGraph,
        /// <summary>
        /// 伴读
        /// </summary>
        GameForRead,
        /// <summary>
        /// 收藏到点点
        /// </summary>
        PointGetCollection
    }
    /// <summary>
    /// Names what is shared: a task, a point or a tip.
    /// </summary>
    public enum ShareType
    {
        Task,
        Point,
        Tips,
        /// <summary>
        /// One's own check-in card, shared as its point.
        /// </summary>
        MyShare = Point
    }
}
