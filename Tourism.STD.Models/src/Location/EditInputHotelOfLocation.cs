/*
 * Hotel details for a location: the SAid of the location and a short Level value.
 */
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Location
{
    public class EditInputHotelOfLocation
    {
        /// <summary>
        /// 景点ID
        /// </summary>
        public string SAid { get; set; }

        /// <summary>
        /// 5、4、3、2
        /// </summary>
        public short Level { get; set; }


    }
}
