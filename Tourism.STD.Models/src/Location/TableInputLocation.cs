using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Location
{
    /// <summary>
    /// 列表请求类型
    /// </summary>
    public class TableInputLocation
    {
        /// <summary>
        /// 名称关键字
        /// </summary>
        public string Descri { get; set; }

        /// <summary>
        /// 场所地点类型
        /// -1 表示全部
        /// 0景区 1场馆 2民宿 3文店 4游乐
        /// </summary>
        public int PlaceType { get; set; }

        /// <summary>
        /// 所属来源类型
        /// -1 表示查询全部
        /// 0系统 1采集 2用户 3商家
        /// </summary>
        public int PublishType { get; set; }

        /// <summary>
        /// 分页信息对象
        /// </summary>
        [Required(ErrorMessage="分页信息不能为null")]
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 未完成编辑的地点
        /// 数据库 IsComplete=0
        /// </summary>
        public bool NotCompletion { get; set; }
    }
}
