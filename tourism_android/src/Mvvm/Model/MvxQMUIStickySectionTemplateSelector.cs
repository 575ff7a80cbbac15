/*
 * Maps RecyclerView view types to layout resource ids for a sticky-section list. It first checks
 * the Header, Item and Loading types, then the optional CustomItemTemplateId dictionary, and
 * returns -1 when nothing matches. The base GetItemViewType reports Header for every object, so
 * subclasses override it to produce other types.
 */
using System.Collections.Generic;
using Android.Runtime;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;

namespace tourism_android.Mvvm.Model
{
    /// <summary>
    /// QMUI粘性标题分组模板选择器
    /// </summary>
    public class MvxQMUIStickySectionTemplateSelector : IMvxTemplateSelector
    {
        /// <summary>
        /// 分组项模板ID
        /// </summary>
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// 分组标题模板ID
        /// </summary>
        public int HeaderTemplateId { get; set; }

        /// <summary>
        /// 加载占位模板ID
        /// </summary>
        public int LoadingTemplateId { get; set; }

        /// <summary>
        /// 自定义项模板ID集合(辅助ItemViewType)
        /// </summary>
        public Dictionary<int, int> CustomItemTemplateId { get; set; }

        /// <summary>
        /// 获取布局模板ID
        /// </summary>
        /// <param name="fromViewType">视图类型</param>
        /// <returns>布局ID</returns>
        public virtual int GetItemLayoutId(int fromViewType)
        {
            if (fromViewType == (int)ItemViewType.Header)
                return HeaderTemplateId;
            if (fromViewType == (int)ItemViewType.Item)
                return ItemTemplateId;
            if (fromViewType == (int)ItemViewType.Loading)
                return LoadingTemplateId;
            // The dictionary is consulted only when set. Custom keys equal to the Header, Item or
            // Loading values are never reached, because those checks come first.
            if (!CustomItemTemplateId.IsNull() && CustomItemTemplateId.ContainsKey(fromViewType))
                return CustomItemTemplateId[fromViewType];
            return -1;
        }

        /// <summary>
        /// 获取子项类型
        /// </summary>
        /// <param name="forItemObject">数据源</param>
        /// <returns>视图类型</returns>
        public virtual int GetItemViewType(object forItemObject)
        {
            return (int)ItemViewType.Header;
        }
    }
}
