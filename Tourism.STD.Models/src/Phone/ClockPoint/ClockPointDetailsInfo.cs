/*
 * Detail-page data for clock points. ClockPointDetailsInfo wraps the name, address and image of
 * the scenic area with a paged list of ClockPointDetail entries. Each entry carries the uploader,
 * images, a commenter preview, and like and follow counters with the current viewer's flags. It
 * also carries the coordinates recorded at check-in. CommentsInfo holds only a commenter
 * description and a nickname.
 */
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointDetailsInfo
    {
        public string BelongsSceniceName { get; set; }

        public string BelongsSceniceAdress { get; set; }

        public TempFileInfo BelongsSceniceImage { get; set; }

        public List<ClockPointDetail> ClockPointDetailList { get; set; }

        /// <summary>
        /// An address id at wrapper level; each ClockPointDetail also has its own PointAdressId
        /// field.
        /// </summary>
        public string PointAdressId { get; set; }

        public PageInfo Page { get; set; }
    }

    public class ClockPointDetail
    {
        public string UserId { get; set; }
        /// <summary>
        /// UserPic is a TempFileInfo, while DetailsImageList below uses TempFileInfoOfImage.
        /// </summary>
        public TempFileInfo UserPic { get; set; }
        public string UserDescribe { get; set; }
        public string UserIduce { get; set; }
        /// <summary>
        /// An integer flag, the same type as ClockPointInfo.IsBigVType.
        /// </summary>
        public int IsBigVType { get; set; }
        public string PointType { get; set; }
        /// <summary>
        /// 到本地距离
        /// </summary>
        public string PointDistance { get; set; }
        /// <summary>
        /// 上传用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public string UserUpTime { get; set; }

        /// <summary>
        /// A preview of commenters only, since CommentsInfo carries no comment text.
        /// </summary>
        public List<CommentsInfo> CommentsList { get; set; }

        public List<TempFileInfoOfImage> DetailsImageList { get; set; }
        /// <summary>
        /// 是否关注
        /// </summary>
        public bool IsAttention { get; set; }
        /// <summary>
        /// 关注量
        /// </summary>
        public int TipsLiker { get; set; }
        /// <summary>
        /// 评论的人数
        /// </summary>
        public int TipsComment { get; set; }
        /// <summary>
        /// 点赞数
        /// </summary>
        public int ThumbNum { get; set; }
        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsThumbNum { get; set; }
        /// <summary>
        /// 是否关注
        /// </summary>
        public bool IsTipsLiker { get; set; }
        /// <summary>
        /// 是不是用户自身足迹
        /// </summary>
        public bool IsUsersPoint { get; set; }

        public string PointId { get; set; }
        /// <summary>
        /// A separate field from ClockPointDetailsInfo.PointAdressId, and nothing here keeps the
        /// two in step.
        /// </summary>
        public string PointAdressId { get; set; }
        /// <summary>
        /// PointPosition is a string, distinct from the decimal Lat and Lng below.
        /// </summary>
        public string PointPosition { get; set; }
        /// <summary>
        /// 打卡时纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 打卡时经度
        /// </summary>
        public decimal Lng { get; set; }
    }

    public class CommentsInfo
    {
        /// <summary>
        /// 提交评论的人
        /// </summary>
        public string UserDescribe { get; set; }
        /// <summary>
        /// 提交评论的人昵称
        /// </summary>
        public string UserName { get; set; }
    }
}
