namespace Tourism.STD
{
    /// <summary>
    /// 分享图片是景点的图片或是探索的图片
    /// </summary>
    public  enum ShareImageSrcType:short
    {
        /// <summary>
        /// 探索
        /// </summary>
        Task,
        /// <summary>
        /// 景点
        /// </summary>
        CheckPoint,
        /// <summary>
        /// 小贴士
        /// </summary>
        Tip
    }
}
