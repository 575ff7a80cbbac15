/*
 * One egg as shown to a user: position, trigger radius and address, and its open condition with
 * text and time window. It also holds the unlock state, creator details, type and retention
 * period.
 */
namespace Tourism.STD.Models.Phone.Eggs
{
    public class EggsForUserInfo
    {
        public string Tid { get; set; }

        public string Title { get; set; }

        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public int OpenConditionsType { get; set; }

        public string Opentext { get; set; }

        /// <summary>
        /// The open times and CreateTime are strings, unlike the DateTime fields of InputEggsModel,
        /// so formatting happens where this is filled.
        /// </summary>
        public string OpenBeginTime { get; set; }

        public string OpenEndTime { get; set; }

        public int RadiusForTrigger { get; set; }

        public string Address { get; set; }

        public bool IsUnlock { get; set; }

        public string CreateUserName { get; set; }

        public string CreateUid { get; set; }
        /// <summary>
        /// 头像
        /// </summary>
        public TempFileInfoOfImage CreateHeadImage { get; set; }

        public int CreateVip { get; set; }

        public string CreateTime { get; set; }

        public int EggsType { get; set; }

        public int CreateType { get; set; }

        public int RetentionPeriod { get; set; }
        /// <summary>
        /// 是否是自身创建
        /// </summary>
        public bool IsSelfCreate { get; set; }
    }
}
