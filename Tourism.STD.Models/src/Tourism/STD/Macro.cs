/*
 * Shared constant holding the api-version key text in one place.
 */
namespace Tourism.STD
{
    public class Macro
    {
        /// <summary>
        /// 腾讯地图API的版本
        /// </summary>
        public const string ApiVersionKey = "api-version";
    }
}
