namespace Tourism.STD
{
    /// <summary>
    /// Egg content type. Values follow declaration order from zero, so reordering changes stored
    /// codes.
    /// </summary>
    public enum EnumForEggsType
    {       
        /// <summary>
        /// 文本
        /// </summary>
        Text,
         /// <summary>
        /// 图片
        /// </summary>
        Image,
        /// <summary>
        /// 视频
        /// </summary>
        Video,
        /// <summary>
        /// 内容
        /// </summary>
        Content,
        /// <summary>
        ///录音
        /// </summary>
        Recoding
    }
}
