namespace tourism_android.View
{
    /// <summary>
    /// 分享类型 of Push_Card_Share.ShareModel.ShareType: an egg is shared as 0, as User_New_Eggs_Page_Item does.
    /// </summary>
    public static class ShareTypeEnum
    {
        public const int EasterEggs = 0;
    }
}
