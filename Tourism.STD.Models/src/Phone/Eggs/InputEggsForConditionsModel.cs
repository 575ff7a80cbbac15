/*
 * Paged egg query by latitude and longitude, with an integer Type.
 */
using NetCore;
using System;

namespace Tourism.STD.Models.Phone.Eggs
{
    public class InputEggsForConditionsModel
    {
        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public PageInfo Page { get; set; }

        public int Type { get; set; }
    }
}
