using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Card in the tip list. IsBigVType uses 0 for ordinary and 2 for low-level, so 1 is not
    /// defined here. LikersNum is a long.
    /// </summary>
    public class TipsInfoApp
    {
        /// <summary>
        /// 攻略id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 攻略背景图片集合
        /// </summary>
        public List<TempFileInfoOfImage> TipsBaImageList { get; set; }

        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 攻略行程天数
        /// </summary>
        public int TipsDay { get; set; }

        /// <summary>
        /// 攻略上传者昵称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 上传者id
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 攻略上传者图片
        /// </summary>
        public TempFileInfo UserHeadImage { get; set; }

        /// <summary>
        /// 攻略上传者介绍
        /// </summary>
        public string UserInduced { get; set; }

        /// <summary>
        /// 攻略支出
        /// </summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 大V类型
        /// 0 = 普通 2=低级大V
        /// </summary>
        public int IsBigVType { get; set; }

        /// <summary>
        /// 攻略主题
        /// </summary>
        public string TipsTheme { get; set; }

        /// <summary>
        /// 点赞数量
        /// </summary>
        public long LikersNum { get; set; }
    }
}
