/*
 * Converts between EnumPlaceType values and six-character, zero-padded type code strings used for
 * map lookups.
 */
using NetCore;

namespace Tourism.STD
{
    public class EnumPlaceTypeConvert
    {
        /// <summary>
        /// 地图的标识转换成类型
        /// </summary>
        /// <param name="placeType"></param>
        /// <returns></returns>
        public static string ConvertToTypeCodeOfAMap(EnumPlaceType placeType)
        {
            string typeCode = ConvertEx.ToStringEx((int)placeType);
            // Codes longer than six characters cannot fit the format, so an empty string is
            // returned.
            if (typeCode.Length > 6)
            {
                return "";
            }
            string default_Return = "";
            // Left-pads with zeros to six characters, e.g. value 5010 gives "005010".
            for (int i = 0; i < 6 - typeCode.Length; i++)
            {
                default_Return += "0";
            }
            default_Return += typeCode;
            return default_Return;
        }
        /// <summary>
        /// 地图标识类型转换
        /// </summary>
        /// <param name="typeCode"></param>
        /// <returns></returns>
        public static EnumPlaceType ConvertToPlaceTypeOfAMap(string typeCode)
        {
            // Reads the code as an int through ConvertEx.ToInt32 and casts it to EnumPlaceType.
            return (EnumPlaceType)ConvertEx.ToInt32(typeCode);
        }
    }
}
