/*
 * Section data contract: an untyped header and a non-generic enumerable of items.
 */
using System.Collections;

namespace tourism_android.Mvvm.Model
{
    public interface IQMUIStickySectionDataModel
    {
        object Header { get; set;}
        IEnumerable Items { get; set; }
    }
}
