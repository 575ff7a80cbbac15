namespace NetCore
{
    /// <summary>
    /// Base of a navigation bar entry; T is the entry type itself.
    /// </summary>
    public class NavBarDataBase<T> where T : NavBarDataBase<T>
    {
    }
}
