namespace tourism_android
{
    /// <summary>
    /// 心蛋的类型
    /// </summary>
    public  enum EnumForEggsType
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
        /// 章节
        /// </summary>
        Content,
        /// <summary>
        /// 录音
        /// </summary>
        Recoding
        
    }
}
