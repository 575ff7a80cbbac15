using NetCore;
using NetCore.DataTypeOper;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Exploration
{
    /// <summary>
    /// 输入的编辑任务
    /// </summary>
    public class EditInputForExploration
    {
        /// <summary>
        /// 当前任务编辑的Id  = 0  新建任务
        /// type是String
        /// </summary>
        public string ExpId { get; set; }

        /// <summary>
        /// 当前的景区ID
        /// type是String
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// 父级Id,如果传的父级Id为0则为顶级任务
        /// type是String
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 探索标题必须填写
        /// type是String
        /// </summary>
        [Required(ErrorMessage = "探索标题必须填写")]
        public string Title { get; set; }

        /// <summary>
        /// 探索说明
        /// type是String
        /// </summary>
        public string Prompt { get; set; }

        /// <summary>
        /// 奖励的积分
        /// type是Int32
        /// </summary>
        public int Integral { get; set; }

        /// <summary>
        /// 探索完成的任务说明
        /// type是String
        /// </summary>
        public string DescriptionForSuc { get; set; }

        /// <summary>
        /// Icon 正常情况的任务
        /// type是TempFileInfo
        /// </summary>
        public TempFileInfo TempForIcon { get; set; }

        /// <summary>
        /// Icon 禁用的情况下的任务
        /// type是TempFileInfo
        /// </summary>
        public TempFileInfo TempForDisableIcon { get; set; }

        /// <summary>
        /// 提示图片
        /// type是TempFileInfo
        /// </summary>
        public TempFileInfo TempForPromptImage { get; set; }

        /// <summary>
        /// 任务完成的图片
        /// type是TempFileInfo
        /// </summary>
        public TempFileInfo TempForDescriptionImageForSuc { get; set; }

        /// <summary>
        /// 难度的等级
        /// type是Int32
        /// </summary>
        public int Difficulty { get; set; }

        /// <summary>
        /// 难度等级的类型
        /// type是List`1
        /// </summary>
        public List<TypeConstant> DiffiTypes { get; set; }

        /// <summary>
        /// 等待的时间  单位秒
        /// type是Int32
        /// </summary>
        public int CountDownTime { get; set; }
    }


    /// <summary>
    /// 输出的任务详情和类型列表
    /// </summary>
    public class FormOutputForExploration : EditInputForExploration
    {
        /// <summary>
        /// 当前任务的分类
        /// type是String
        /// </summary>
        public string Clid { get; set; }
    }
}
