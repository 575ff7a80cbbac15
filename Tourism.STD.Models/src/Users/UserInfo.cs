/*
 * Declares no members; separate from SmallApp.User.UserInfo of the same name.
 */
namespace Tourism.STD.Models.Users
{
    public class UserInfo
    {
    }
}
