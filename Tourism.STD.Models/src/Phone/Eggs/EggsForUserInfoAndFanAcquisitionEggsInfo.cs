/*
 * Combines the user's egg list with a list of friends' egg openings.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Eggs
{
    public class EggsForUserInfoAndFanAcquisitionEggsInfo
    {
        public List<EggsForUserInfo> EggsForUserList { get; set; }

        public List<FanAcquisitionEggsInfo> FriendsEggsList { get; set; }
    }
}
