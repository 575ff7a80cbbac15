namespace tourism_android
{
    /// <summary>
    /// The DataType numbers of liked items, each likes tab sending its own as text ("3" for strategies).
    /// </summary>
    public static class TourismSearchType
    {
        /// <summary>
        /// 景区
        /// </summary>
        public const int Scencie = 0;
        /// <summary>
        /// 攻略
        /// </summary>
        public const int StrategyRelease = 3;
        /// <summary>
        /// 打卡
        /// </summary>
        public const int PushCard = 5;
        /// <summary>
        /// 非遗
        /// </summary>
        public const int Intangible = 7;
    }
}
