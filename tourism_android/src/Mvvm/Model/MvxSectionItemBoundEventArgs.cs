/*
 * Extends the header binding arguments with the index of the bound child within its section, for
 * when a section item is bound.
 */
using Com.Qmuiteam.Qmui.Widget.Section;

namespace tourism_android.Mvvm.Model
{
    public class MvxSectionItemBoundEventArgs : MvxSectionHeaderBoundEventArgs
    {
        /// <summary>
        /// 子项索引
        /// </summary>
        public int ItemIndex { get; }
        public MvxSectionItemBoundEventArgs(object dataSource, MvxQMUIStickySectionViewHolder holder, int position,QMUISection section,int itemIndex) :
            base(dataSource, holder, position, section)
        {
            this.ItemIndex = itemIndex;
        }
    }
}
