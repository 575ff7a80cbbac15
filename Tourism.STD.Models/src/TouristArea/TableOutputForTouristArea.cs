/*
 * Tourist area table output: the inherited request fields, plus a Clid and a list of rows with
 * title, an sbyte SecPayment, TaId and coordinates.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.TouristArea
{
    public class TableOutputForTouristAreaItem
    {
        public string Title { get; set; }
        public sbyte SecPayment { get; set; }
        public string TaId { get; set; }
        public decimal Lng { get; set; }
        public decimal Lat { get; set; }
    }

    public class TableOutputForTouristAreaModel : TableInputForTouristArea
    {
        public List<TableOutputForTouristAreaItem> TableOutputForTouristAreaItems { get; set; }
        public string Clid { get; set; }
    }
}
