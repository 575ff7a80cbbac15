/*
 * One egg-opening record: user name and id, open time and open address, all held as strings.
 */
using System;

namespace Tourism.STD.Models.Phone.Eggs
{
    public class FanAcquisitionEggsInfo
    {
        public String UserName { get; set; }

        public String UserOpentime { get; set; }

        public String UserId { get; set; }

        public String OpenAdress { get; set; }
    }
}
