using NetCore;
using NetCore.DataTypeOper;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Tourism.STD.Models.ClassMng;


namespace Tourism.STD.Models.Content
{
    /// <summary>
    /// 编辑窗口的输入
    /// </summary>
    public class EditInputForContent
    {
        /// <summary>
        /// 编辑窗口的Id  为0是创建
        /// </summary>
        public string CId { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        [Required(ErrorMessage = "标题必须输入")]
        public string Title { get; set; }
        /// <summary>
        /// 模板Id
        /// </summary>
        public string TaId { get; set; }
        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 副标题
        /// </summary>
        public string SmallTitle { get; set; }
        /// <summary>
        /// 文章的细节
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// 头部图片上传Id
        /// </summary>
        public string CraIdForHeader { get; set; }

        /// <summary>
        /// 附件类型
        /// </summary>
        public int AttaType { get; set; }

        /// <summary>
        /// 上传附件的信息 上传视频 图片
        /// </summary>
        public TempFileInfo TempFileInfoForContent { get; set; }

        /// <summary>
        /// 显示页面封面图片
        /// </summary>
        public TempFileInfo TempFileInfoForContentFirst { get; set; }


        /// <summary>
        /// 分类Id
        /// </summary>
        public string Clid { get; set; }
    }

    /// <summary>
    /// 编辑内容的附件
    /// </summary>
    public class EditInputForContentAttr: TempFileInfo
    {
        /// <summary>
        /// 关联表Id
        /// </summary>
        public string CraId { get; set; }

        /// <summary>
        /// 上传的数据类型
        /// </summary>
        public int AttaType { get; set; }
    }

    /// <summary>
    /// 输出的编辑信息
    /// </summary>
    public class EditOutputForContent : EditInputForContent
    {
        /// <summary>
        /// 这条内容被识别为行政上级分类的Id
        /// </summary>
        public string ClidForArea { get; set; }

        /// <summary>
        /// 分类列表
        /// </summary>
        public List<ClassInfo> ClassInfos { get; set; } 

     
    }

    /// <summary>
    /// 表格数据的输入
    /// </summary>
    public class TableInputForContent
    {
        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }
        /// <summary>
        /// 页码信息
        /// </summary>
        public PageInfo PageInfo { get; set; }
    }

    /// <summary>
    /// 表格数据的输出
    /// </summary>
    public class TableOutputForContent: TableInputForContent
    {

        /// <summary>
        /// 表格数据
        /// </summary>
        public List<TableOutputForContentItem> EditForContents { get; set; }



        /// <summary>
        /// 当前分类的Id
        /// </summary>
        public string Clid { get; set; }
    }

    /// <summary>
    /// 表格数据的Item的集合
    /// </summary>
    public class TableOutputForContentItem
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        public string Cid { get; set; }
        /// <summary>
        /// 副标题
        /// </summary>
        public string SmallTitle { get; set; }
        /// <summary>
        /// 分类Id
        /// </summary>
        public string Clid { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string NameForClid { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public long Sort { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }

        /// <summary>
        /// 封面图片 临时文件
        /// </summary>
        public TempFileInfo TempFileInfoForCoverPath { get; set; }

        /// <summary>
        /// 封面视频 临时文件
        /// </summary>
        public TempFileInfo TempFileInfoForVideoPath { get; set; }
    }

    /// <summary>
    /// 文件的临时文件
    /// </summary>
    public class TempFileInfoForContent : TempFileInfo
    {

        /// <summary>
        /// 附件类型
        /// </summary>
        public int AttaType { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 关联表Id
        /// </summary>
        public string CraId { get; set; }
    }



}
