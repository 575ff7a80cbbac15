/*
 * Extends the header binding arguments with whether the bound loading placeholder sits before the
 * section's items or after them.
 */
using Com.Qmuiteam.Qmui.Widget.Section;

namespace tourism_android.Mvvm.Model
{
    public class MvxSectionLoadingItemBoundEventArgs : MvxSectionHeaderBoundEventArgs
    {
        /// <summary>
        /// 是否为分组前加载(上拉加载)
        /// </summary>
        public bool LoadingBefore { get; }
        public MvxSectionLoadingItemBoundEventArgs(object dataSource, MvxQMUIStickySectionViewHolder holder, int position,QMUISection section, bool loadingBefore) : 
            base(dataSource, holder, position,section)
        {
            this.LoadingBefore = loadingBefore;
        }
    }
}
