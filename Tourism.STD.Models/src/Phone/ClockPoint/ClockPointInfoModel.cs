/*
 * Query for nearby clock points: a city code, a position, TypeId and LabelId filters that start
 * non-null, a Type integer and paging.
 */
using NetCore;
using System;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointInfoModel
    {
        public string CityCode { get; set; }

        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public string TypeId { get; set; } = "";

        public string LabelId { get; set; } = "";

        public int Type { get; set; }

        public PageInfo Page { get; set; }
    }
}
