namespace NetCore
{
    /// <summary>
    /// 分页信息: the page asked for (Index, from 0), its size, and the total row count the server
    /// reports (0 while unknown).
    /// </summary>
    public class PageInfo
    {
        public PageInfo()
        {
        }

        public PageInfo(long index, long pageSize)
        {
            Index = index;
            PageSize = pageSize;
        }

        /// <summary>
        /// 页码, from 0
        /// </summary>
        public long Index { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public long PageSize { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public long Count { get; set; }
    }
}
