/*
 * Typed view over ViewTag that keeps the item in the base class and casts it back to T when read.
 */
namespace tourism_android.Mvvm
{
    public class ViewTag<T> : ViewTag, IViewTag<T>
    {
        public ViewTag(T item) : base(item)
        {

        }

        public new T Item
        {
            get => (T)base.Item;
            set => base.Item = value;
        }
    }
}
