namespace tourism_android.Services
{
    /// <summary>
    /// 定位错误码 (LocationEventArgs.ErrorCode): 0 is a located fix, any other value a failure.
    /// </summary>
    public enum ErrorCode
    {
        Success = 0
    }
}
