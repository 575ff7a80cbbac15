/*
 * Declares an empty internal class named Model that has no members.
 */
namespace index_Picture
{
    class Model
    {
    }
}
