namespace tourism_android
{
    /// <summary>
    /// 时间选择框样式: the theme a TimePickerDialog is made with.
    /// </summary>
    public enum TimeDailogTheme
    {
        /// <summary>
        /// 滚轮 (Android's AlertDialog.THEME_HOLO_LIGHT, whose time picker shows spinners)
        /// </summary>
        Spinner = 3
    }
}
