namespace Tourism.STD.Models.Phone.Public
{
    /// <summary>
    /// Delete request; DeleteType picks which kind of data DeleteId refers to.
    /// </summary>
    public class InputDeleteDataidModel
    {
        /// <summary>
        /// 需要删除的点赞id
        /// </summary>
        public string DeleteId { get; set; }
        /// <summary>
        /// 删除的数据类型
        /// </summary>
        public int DeleteType { get; set; }

    }
}
