namespace tourism_android.Mvvm.Model
{
    /// <summary>
    /// 粘性标题视图类型: the row kinds of the sticky-section list, numbered as QMUI's section
    /// adapter numbers its rows.
    /// </summary>
    public enum ItemViewType
    {
        Header = 0,
        Item = 1,
        Loading = 2
    }
}
