namespace tourism_android
{
    /// <summary>
    /// The tip dialog's icon, as ShowDialog takes it (QMUITipDialog's icon types).
    /// </summary>
    public enum DialogType
    {
        LOADING = 1
    }
}
