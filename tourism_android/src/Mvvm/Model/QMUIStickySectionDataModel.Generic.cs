/*
 * Gives typed access to the section model's header and items. The new properties hide the base
 * ones and cast on read, so a stored value of another type throws InvalidCastException when read.
 */
using System.Collections.Generic;

namespace tourism_android.Mvvm.Model
{
    public class QMUIStickySectionDataModel<H, T> : QMUIStickySectionDataModel
    {
        public new H Header
        {
            get
            {
                return (H)base.Header;
            }
            set
            {
                base.Header = value;
            }
        }

        public new IEnumerable<T> Items
        {
            get
            {
                return (IEnumerable<T>)base.Items;
            }
            set
            {
                base.Items = value;
            }
        }
    }
}
