/*
 * Wraps an arbitrary object as a QMUI section model so the QMUI section adapter can diff sections.
 * Clones are shallow and share the same ItemSource. Two models count as the same item only when
 * they hold the very same object. The base content comparison reports every pair as different.
 * Subclasses override the protected virtual methods to change this, and the generic class adds
 * typed access to ItemSource.
 */
using Java.Lang;
using Com.Qmuiteam.Qmui.Widget.Section;

namespace tourism_android.Mvvm.Model
{
    /// <summary>
    /// QMUI粘性标题适配器分组模型
    /// </summary>
    public class QMUISectionModel : Java.Lang.Object, QMUISection.IModel
    {
        /// <summary>
        /// 原始数据
        /// </summary>
        public object ItemSource { get; set; }

        /// <summary>
        /// 复制重新生成新的对象
        /// </summary>
        /// <returns></returns>
        public Object CloneForDiff()
        {
            // Subclasses override CloneForDiffImplement to copy any extra state into the clone.
            return CloneForDiffImplement();
        }

        protected virtual QMUISectionModel CloneForDiffImplement()
        {
            return new QMUISectionModel()
            {
                ItemSource = ItemSource
            };
        }

        /// <summary>
        /// 判断内容是否相同
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public bool IsSameContent(Object p0)
        {
            // Throws InvalidCastException when the other object is not a QMUISectionModel.
            return IsSameContent((QMUISectionModel)p0);
        }

        protected virtual bool IsSameContent(QMUISectionModel model)
        {
            // Always false, so the diff treats every matched section as having changed content.
            return false;
        }

        /// <summary>
        /// 判断是否为同一项
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public bool IsSameItem(Object p0)
        {
            return IsSameItem((QMUISectionModel)p0);
        }

        protected virtual bool IsSameItem(QMUISectionModel model)
        {
            // == on object compares references, so equal but distinct objects count as different
            // items.
            if (model.ItemSource == ItemSource)
                return true;
            return false;
        }
    }

    /// <summary>
    /// QMUI粘性标题适配器分组模型
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    public class QMUISectionModel<T> : QMUISectionModel
    {
        new public T ItemSource
        {
            // The cast throws when the stored object is not a T.
            get => (T)base.ItemSource; set => base.ItemSource = value;
        }
    }
}
