/*
 * Generic pair of an Id of type T and a Name of type U.
 */
namespace Tourism.STD
{
    public class TypeForName<T, U>
    {
        public T Id { get; set; }
        public U Name { get; set; }
    }
}
