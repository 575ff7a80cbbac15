/*
 * Carries the data source, view holder, adapter position and QMUI section for a section header
 * that has been bound to its view.
 */
using Com.Qmuiteam.Qmui.Widget.Section;

namespace tourism_android.Mvvm.Model
{
    public class MvxSectionHeaderBoundEventArgs
    {
        /// <summary>
        /// 视图容器
        /// </summary>
        public MvxQMUIStickySectionViewHolder Holder { get; }
        /// <summary>
        /// 索引
        /// </summary>
        public int Position { get; }
        /// <summary>
        /// Values are stored as given; none is checked, so any of them may be null.
        /// </summary>
        public MvxSectionHeaderBoundEventArgs(object dataSource,MvxQMUIStickySectionViewHolder holder,int position, QMUISection section) {
            this.DataSource = dataSource;
            this.Section = section;
            this.Holder = holder;
            this.Position = position;
        }

        /// <summary>
        /// 分组
        /// </summary>
        public QMUISection Section { get; }

        /// <summary>
        /// 数据源
        /// </summary>
        public object DataSource { get; }
    }
}
