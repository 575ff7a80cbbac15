/*
 * Contract exposing four Action events for bound section headers, section items, custom items and
 * loading items, with custom items sharing the item argument type.
 */
using System;

namespace tourism_android.Mvvm.Model
{
    public interface IMvxQMUIStickySectionAdapterBindableHolder
    {
        event Action<MvxSectionHeaderBoundEventArgs> MvxSectionHeaderBound;
        event Action<MvxSectionItemBoundEventArgs> MvxSectionItemBound;
        event Action<MvxSectionItemBoundEventArgs> MvxCustomItemBound;
        event Action<MvxSectionLoadingItemBoundEventArgs> MvxSectionLoadingItemBound;
    }
}
