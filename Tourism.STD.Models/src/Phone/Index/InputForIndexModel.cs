/*
 * Home-screen request input holding a city code plus the caller's latitude and longitude as
 * decimals.
 */
using System;

namespace Tourism.STD.Models.Phone.Index
{
    public class InputForIndexModel
    {
        public string CityCode { get; set; }

        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
    }
}
