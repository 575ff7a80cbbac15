/*
 * A template selector that gives ItemTemplateId as the layout for every view type, and uses the
 * item itself, cast to int, as its view type, so each item must be a boxed int.
 */
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;

namespace tourism_android.MvxAdapterEx
{
    /// <summary>
    /// 瀑布流默认的选取器
    /// </summary>
    public class MvxDefaultTemplateSelectorForWaterfalls : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }
        public MvxDefaultTemplateSelectorForWaterfalls()
        {
        }

        public MvxDefaultTemplateSelectorForWaterfalls(int itemTemplateId)
        {
            ItemTemplateId = itemTemplateId;
        }

        public int GetItemLayoutId(int fromViewType) => ItemTemplateId;
        public int GetItemViewType(object forItemObject) => (int)forItemObject;
    }
}
