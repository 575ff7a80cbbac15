// Stand-in for the tourism web server's profile calls (PhoneApi/User/* of the profile, Public/PullUserInfo): a user's
// home and details, follows and fans, own strategies, likes and collections, check-ins (footprints) and keepsakes,
// answered from the Store (users, marks, strategies) and its Profile data; lists page by PageInfo.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using NetCore;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.User;

namespace TourismWeb
{
    /// <summary>A user's details beyond the sign-in ones.</summary>
    public class Profile
    {
        public string UnionId { get; set; }
        public string Birthday { get; set; }
        public string RealName { get; set; }
        /// <summary>1 male, 2 female.</summary>
        public int Gender { get; set; }
        public string Professional { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string CityName { get; set; }
        public string Grade { get; set; }
        /// <summary>0 plain member, 1 yellow V, 2 blue V.</summary>
        public int VipType { get; set; }
    }

    /// <summary>A check-in at a point: a photo check-in (IsSpeed 0) or a quick sign-in (1).</summary>
    public class Footprint
    {
        public string PointId { get; set; }
        public string PointTypeId { get; set; }
        public string UnionId { get; set; }
        public string Title { get; set; }
        public string CityName { get; set; }
        public string Address { get; set; }
        public string Content { get; set; }
        public int IsSpeed { get; set; }
        public DateTime Time { get; set; }
        public List<string> Images { get; set; } = new List<string>();
    }

    /// <summary>A keepsake a user gathered at a place.</summary>
    public class Keepsake
    {
        public string UnionId { get; set; }
        public string Name { get; set; }
        public int Integral { get; set; }
        public string Address { get; set; }
        public DateTime Time { get; set; }
    }

    public class ProfileData
    {
        public List<Profile> Users { get; set; } = new List<Profile>();
        public List<UserClockPointTypeInfo> PointTypes { get; set; } = new List<UserClockPointTypeInfo>();
        public List<Footprint> Footprints { get; set; } = new List<Footprint>();
        public List<Keepsake> Keepsakes { get; set; } = new List<Keepsake>();
    }

    public partial class Store
    {
        public ProfileData Profile { get; set; } = new ProfileData();

        /// <summary>The user named by id, or the signed-in one for an empty id.</summary>
        public User UserOrMe(User me, string id) => string.IsNullOrEmpty(id) ? me
            : Users.FirstOrDefault(u => u.UnionId == id) ?? throw new ReplyException(10002, "用户不存在");

        public Profile ProfileOf(User user)
        {
            lock (this)
            {
                var profile = Profile.Users.FirstOrDefault(p => p.UnionId == user.UnionId);
                if (profile == null)
                    Profile.Users.Add(profile = new Profile { UnionId = user.UnionId });
                return profile;
            }
        }

        /// <summary>The ids that marks of the kind point to from the user (from: the user marks them) or to him.</summary>
        public List<string> MarksOf(string unionId, string kind, bool from = true)
        {
            lock (this)
                return Marks.Select(m => m.Split('|')).Where(m => m[1] == kind && m[from ? 0 : 2] == unionId).Select(m => m[from ? 2 : 0]).ToList();
        }

        public UserHomeInfo HomeOf(User me, User user)
        {
            var profile = ProfileOf(user);
            lock (this)
                return new UserHomeInfo
                {
                    Name = user.Name,
                    HeadImage = PicOf(user),
                    VipType = profile.VipType,
                    Grade = profile.Grade,
                    AchievementCount = Profile.Keepsakes.Count(k => k.UnionId == user.UnionId),
                    Label = user.Label,
                    Sex = profile.Gender == 1 ? "男" : profile.Gender == 2 ? "女" : "",
                    CityName = profile.CityName,
                    LikeCount = Marks.Count(m => m.StartsWith(user.UnionId + "|like")),
                    FansCount = MarksOf(user.UnionId, "attention", false).Count,
                    AttentionCount = MarksOf(user.UnionId, "attention").Count,
                    CollectCount = Marks.Count(m => m.StartsWith(user.UnionId + "|collect")),
                    IsAuthentication = !string.IsNullOrEmpty(user.Phone),
                    IsFocusOn = Marks.Contains($"{me.UnionId}|attention|{user.UnionId}")
                };
        }

        public InOutputUserModel DetailsOf(User user)
        {
            var profile = ProfileOf(user);
            return new InOutputUserModel
            {
                UserPhoto = PicOf(user), UserName = user.Name, UserBirthday = profile.Birthday, UserRealName = profile.RealName, UserGender = profile.Gender,
                UserPhoneNum = user.Phone, UserProfessional = profile.Professional, UserEmail = profile.Email, UserAdress = profile.Address
            };
        }

        /// <summary>Saves the details (the phone number stays: it is bound through the SMS check) and answers them.</summary>
        public InOutputUserModel EditUser(User user, InOutputUserModel model)
        {
            if (string.IsNullOrWhiteSpace(model.UserName))
                throw new ReplyException(10002, "昵称不能为空");
            var profile = ProfileOf(user);
            lock (this)
            {
                user.Name = model.UserName;
                if (!string.IsNullOrEmpty(model.UserPhoto?.ServerFileName))
                    user.Pic = model.UserPhoto.RemoteFilePath;
                profile.Birthday = model.UserBirthday;
                profile.RealName = model.UserRealName;
                profile.Gender = model.UserGender;
                profile.Professional = model.UserProfessional;
                profile.Email = model.UserEmail;
                profile.Address = model.UserAdress;
            }
            return DetailsOf(user);
        }

        /// <summary>The users followed by the user (fans: those following him); Metoo when the other side follows back.</summary>
        public List<T> Follows<T>(User user, PageInfo page, bool fans, Func<User, Profile, bool, T> row)
        {
            var ids = MarksOf(user.UnionId, "attention", !fans);
            var back = MarksOf(user.UnionId, "attention", fans);
            return PageOf(Users.Where(u => ids.Contains(u.UnionId)), page).Select(u => row(u, ProfileOf(u), back.Contains(u.UnionId))).ToList();
        }

        /// <summary>The page of the user's likes or collections of one data type (0 spot, 3 strategy, 5 check-in card,
        /// 7 intangible heritage), newest mark last, each row filled from the data of that type.</summary>
        public List<UserCollectOrLikeInfo> LikedOrCollected(User me, InputUserCollectionAndLikeModel model, string kind)
        {
            var user = UserOrMe(me, model.UserID);
            return PageOf(MarksOf(user.UnionId, kind + model.Type), model.page).Select(id =>
            {
                var strategy = model.Type == 3 ? Tips.Strategies.FirstOrDefault(s => s.TipsId == id) : null;
                var card = model.Type == 5 ? Clock.Cards.FirstOrDefault(c => c.ClockId == id) : null;
                var spot = model.Type == 0 ? Scenice.Spots.FirstOrDefault(s => s.SceniceId == id) : null;
                var heritage = model.Type == 7 ? Scenice.Heritage.SelectMany(h => h.Items).FirstOrDefault(i => i.IntangibleId == id) : null;
                var author = Users.FirstOrDefault(u => u.UnionId == (strategy?.UnionId ?? card?.UnionId));
                return new UserCollectOrLikeInfo
                {
                    DataId = id, DataType = model.Type, CreateUid = author?.UnionId, UserName = author?.Name,
                    Title = strategy?.Info?.TipName ?? (card == null ? null : Clock.Places.First(p => p.PointId == card.PointId).Name) ?? spot?.Name ?? heritage?.IntangibleTitle,
                    HeadImage = strategy?.Info?.HeadImage != null ? new TempFileInfoOfImage { ServerDirPath = strategy.Info.HeadImage.ServerDirPath, ServerFileName = strategy.Info.HeadImage.ServerFileName }
                        : card?.Images.Count > 0 ? Image(card.Images[0]) : spot?.Image ?? heritage?.ImageUrl,
                    UserImage = author == null ? null : PicOf(author), CreateTime = (strategy?.Created ?? card?.Time)?.ToString("yyyy-MM-dd"),
                    LikeCount = MarksOf(id, "like" + model.Type, false).Count, IsUserData = author?.UnionId == me.UnionId,
                    IsUsersAttention = author != null && Marks.Contains($"{me.UnionId}|attention|{author.UnionId}")
                };
            }).ToList();
        }

        /// <summary>The user's check-ins at points of the type (all types for none), newest first.</summary>
        public List<ClockPointForTypeInfo> ClockPointsOf(User me, InputClockPointModel model)
        {
            var user = UserOrMe(me, model.UserID);
            List<Footprint> rows;
            lock (this)
                rows = Profile.Footprints.Where(f => f.UnionId == user.UnionId && (string.IsNullOrEmpty(model.PointId) || f.PointTypeId == model.PointId))
                    .OrderByDescending(f => f.Time).ToList();
            return PageOf(rows, model.Page).Select(f => new ClockPointForTypeInfo
            {
                DataId = f.PointId, PointId = f.PointId, Status = f.IsSpeed == 0 ? "打卡" : "签到", UserName = user.Name, UserImage = PicOf(user),
                VipType = ProfileOf(user).VipType, CreateTime = f.Time.ToString("yyyy-MM-dd HH:mm"), Title = f.Title, Lable = f.Content, Addres = f.Address,
                HeadImage = f.Images.Select(Image).FirstOrDefault(), LikeCount = MarksOf(f.PointId, "like5", false).Count,
                CollectCount = MarksOf(f.PointId, "collect5", false).Count, CommentCount = Comments.Count(c => c.DataId == f.PointId)
            }).ToList();
        }

        /// <summary>The user's check-ins of one kind (photo or quick) by day, newest day first; the page counts days.</summary>
        public List<ClockForTimInfo> ClockDaysOf(User me, InputClockForTimeModel model)
        {
            var user = UserOrMe(me, model.UserId);
            List<IGrouping<string, Footprint>> days;
            lock (this)
                days = Profile.Footprints.Where(f => f.UnionId == user.UnionId && f.IsSpeed == model.IsSpeed).OrderByDescending(f => f.Time)
                    .GroupBy(f => f.Time.ToString("yyyy-MM-dd")).ToList();
            return PageOf(days, model.Page).Select(d => new ClockForTimInfo
            {
                Time = d.Key,
                ClockDetailsList = d.Select(f => new ClockDetailsInfo { CityName = f.CityName, CityAddress = f.Address, Content = f.Content, CreateTime = f.Time.ToString("HH:mm"), ImageList = f.Images.Select(Image).ToList() }).ToList()
            }).ToList();
        }

        /// <summary>The signed-in user's keepsakes by month, newest first; the page counts months.</summary>
        public List<ArticlePersonaInfo> KeepsakesOf(User user, PageInfo page)
        {
            List<IGrouping<string, Keepsake>> months;
            lock (this)
                months = Profile.Keepsakes.Where(k => k.UnionId == user.UnionId).OrderByDescending(k => k.Time).GroupBy(k => k.Time.ToString("yyyy-MM")).ToList();
            return PageOf(months, page).Select(m => new ArticlePersonaInfo
            {
                TimeYear = m.Key.Substring(0, 4), TimeMonth = m.Key.Substring(5), Addr = m.First().Address,
                GetherkeepsakeList = m.Select(k => new GetherkeepsakeInfo { Name = k.Name, Integral = k.Integral }).ToList()
            }).ToList();
        }

        public static TempFileInfo HeadOf(User user) => PicOf(user);

        private static TempFileInfoOfImage Image(string path) =>
            new TempFileInfoOfImage { ServerDirPath = path.Substring(0, path.LastIndexOf('/') + 1), ServerFileName = path.Substring(path.LastIndexOf('/') + 1) };
    }

    public static partial class Server
    {
        private static InfoModelList<T> ReplyList<T>(List<T> rows) => new InfoModelList<T> { ListData = rows };

        private static void MapProfile(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/User/UserHome_v2", ([FromQuery] string userId, HttpRequest request) =>
            {
                var me = UserOf(store, request);
                return Reply(store.HomeOf(me, store.UserOrMe(me, userId)));
            });
            api.MapPost("/User/GetUserDetails", (HttpRequest request) => Reply(store.DetailsOf(UserOf(store, request))));
            api.MapPost("/User/EditUser", (InOutputUserModel model, HttpRequest request) => Reply(store.EditUser(UserOf(store, request), model)));
            api.MapPost("/User/UploadForUserImagerTempFile", (IFormFile file, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SaveFile("/temp/userimage", file));
            }).DisableAntiforgery();
            api.MapPost("/Public/PullUserInfo", ([FromQuery] string userId, HttpRequest request) =>
            {
                var user = store.UserOrMe(UserOf(store, request), userId);
                var pic = Store.HeadOf(user);
                return Reply(new UserInfoForPublic
                {
                    UserImage = pic?.RemoteFilePath, UserName = user.Name, IsBigV = store.ProfileOf(user).VipType > 0, UserLabel = user.Label,
                    UserStrategy = store.Tips.Strategies.Count(s => s.UnionId == user.UnionId && s.Released),
                    UserCollection = store.Marks.Count(m => m.StartsWith(user.UnionId + "|collect"))
                });
            });
            api.MapPost("/User/GetUserAttentionInfo_v2", (InputUserTipModel model, HttpRequest request) =>
                ReplyList(store.Follows(store.UserOrMe(UserOf(store, request), model.UserId), model.Page, false, (u, p, back) =>
                    new UserAttentionInfo { UserID = u.UnionId, Name = u.Name, HeadImage = Store.HeadOf(u), Label = u.Label, VipType = p.VipType, Metoo = back })));
            api.MapPost("/User/GetUserVermicelli_v2", (InputUserTipModel model, HttpRequest request) =>
                ReplyList(store.Follows(store.UserOrMe(UserOf(store, request), model.UserId), model.Page, true, (u, p, back) =>
                    new UserVermicelli { UserID = u.UnionId, Name = u.Name, HeadImage = Store.HeadOf(u), Label = u.Label, VipType = p.VipType, Metoo = back })));
            api.MapPost("/User/GetUserLikeTipsList_v2", (InputUserTipModel model, HttpRequest request) =>
            {
                var user = store.UserOrMe(UserOf(store, request), model.UserId);
                List<Strategy> rows;
                lock (store.Tips)
                    rows = store.Tips.Strategies.Where(s => s.UnionId == user.UnionId && s.Released).OrderByDescending(s => s.Created).ToList();
                return ReplyList(Store.PageOf(rows, model.Page).Select(s => new UserTipInfo
                {
                    TipsId = s.TipsId, TipsTitle = s.Info?.TipName, CreataName = user.Name, ProducerHeadImage = Store.HeadOf(user), VipType = store.ProfileOf(user).VipType,
                    TipsTheme = string.Join(",", s.Info?.SelectThemeList ?? new List<string>()), LikeCount = store.MarksOf(s.TipsId, "like" + TipsType, false).Count,
                    TipsBaImage = s.Info?.HeadImage == null ? null : new TempFileInfoOfImage { ServerDirPath = s.Info.HeadImage.ServerDirPath, ServerFileName = s.Info.HeadImage.ServerFileName }
                }).ToList());
            });
            api.MapPost("/User/GetUserLikeInfo", (InputUserCollectionAndLikeModel model, HttpRequest request) =>
                ReplyList(store.LikedOrCollected(UserOf(store, request), model, "like")));
            api.MapPost("/User/GetUserCollectInfo", (InputUserCollectionAndLikeModel model, HttpRequest request) =>
                ReplyList(store.LikedOrCollected(UserOf(store, request), model, "collect")));
            api.MapPost("/User/GetClockPointType_v2", ([FromQuery] string userId, HttpRequest request) =>
            {
                store.UserOrMe(UserOf(store, request), userId);
                return ReplyList(store.Profile.PointTypes.ToList());
            });
            api.MapPost("/User/GetClockPointForTypeList", (InputClockPointModel model, HttpRequest request) =>
                ReplyList(store.ClockPointsOf(UserOf(store, request), model)));
            api.MapPost("/User/GetClockListForTime", (InputClockForTimeModel model, HttpRequest request) =>
                ReplyList(store.ClockDaysOf(UserOf(store, request), model)));
            api.MapPost("/User/GetArtPerList", (PageInfo page, HttpRequest request) =>
                ReplyList(store.KeepsakesOf(UserOf(store, request), page)));
        }
    }
}
