/*
 * Expression-bodied getters forward the check-in pager's generated layout and view ids, reading
 * the Resource constant on each call so callers get the same values the app was built with.
 */
namespace tourism_android.View
{
    /// <summary>
    /// The check-in pager's layouts and view ids under one name, as PushCardPager reads them.
    /// </summary>
    public static class Resource_View
    {
        public static int Push_Card_Pager => Resource.Layout.Push_Card_Pager;
        public static int Push_Card_Pager_Adapter => Resource.Layout.Push_Card_Pager_Adapter;
        public static int Push_Card_Pager_Type => Resource.Layout.Push_Card_Pager_Type;
        /// <summary>
        /// From here on the values are view ids for FindViewById inside an inflated layout, not
        /// layouts to inflate.
        /// </summary>
        public static int typeView => Resource.Id.typeView;
        public static int SmartRefreshLayout => Resource.Id.SmartRefreshLayout;
        public static int RecyclerView => Resource.Id.RecyclerView;
        public static int Push_Card_Adapter_User => Resource.Id.Push_Card_Adapter_User;
        public static int Push_Card_Adapter_User_V => Resource.Id.Push_Card_Adapter_User_V;
        public static int Push_Card_Adapter_ImageView => Resource.Id.Push_Card_Adapter_ImageView;
    }
}
