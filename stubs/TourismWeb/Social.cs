// Stand-in for the tourism web server: comments, reports, deleting one's own comments, strategies and check-ins, user
// search, share cards and the home search (over the spots, cities and released strategies), kept in the Store and
// answered on the PhoneApi routes.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using NetCore;
using Tourism.STD;
using Tourism.STD.Models.Phone.Index;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.ShareImage;

namespace TourismWeb
{
    public class Comment
    {
        public string Id { get; set; }
        public string DataId { get; set; }
        public int CommentType { get; set; }
        /// <summary>The comment this one answers ("" for a top-level comment).</summary>
        public string ParentId { get; set; }
        public string UnionId { get; set; }
        public string Content { get; set; }
        public DateTime Time { get; set; }
    }

    public class Report
    {
        public string UnionId { get; set; }
        public string ReportId { get; set; }
        public int ReportType { get; set; }
        public string ReasonId { get; set; }
    }

    /// <summary>How often a thing the home search finds was searched for by its whole name: 1 spot, 2 city (Id its adcode), 3 strategy.</summary>
    public class SearchItem
    {
        public int Type { get; set; }
        public string Id { get; set; }
        public int Hits { get; set; }
    }

    public class ShareCard
    {
        public string File { get; set; }
        public string UnionId { get; set; }
        public string DataId { get; set; }
        public int ShareType { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public partial class Store
    {
        public List<Comment> Comments { get; set; } = new List<Comment>();
        public List<Report> Reports { get; set; } = new List<Report>();
        public List<ReasonsIDForNameInfo> ReportReasons { get; set; } = new List<ReasonsIDForNameInfo>();
        public List<SearchItem> SearchItems { get; set; } = new List<SearchItem>();
        public List<ShareCard> ShareCards { get; set; } = new List<ShareCard>();

        /// <summary>The rows of one page (all of them without a page).</summary>
        public static List<T> PageOf<T>(IEnumerable<T> rows, PageInfo page)
        {
            var list = rows.ToList();
            if (page != null)
            {
                page.Count = list.Count;
                if (page.PageSize > 0)
                    list = list.Skip((int)(page.Index * page.PageSize)).Take((int)page.PageSize).ToList();
            }
            return list;
        }

        /// <summary>Sends the comment when asked (IsBool with content), then answers the page of comments on the data (under CommentId when given), newest first.</summary>
        public CommentInfoForPublic CommentsOf(User user, InputCommentModel model)
        {
            lock (this)
            {
                var parent = model.CommentId ?? "";
                if (model.IsBool && !string.IsNullOrWhiteSpace(model.Content))
                    Comments.Add(new Comment { Id = Guid.NewGuid().ToString("N"), DataId = model.DataId, CommentType = model.CommentType, ParentId = parent, UnionId = user.UnionId, Content = model.Content, Time = DateTime.Now });
                var rows = Comments.Where(c => c.DataId == model.DataId && c.CommentType == model.CommentType && c.ParentId == parent).OrderByDescending(c => c.Time).ToList();
                return new CommentInfoForPublic
                {
                    CommentCount = rows.Count,
                    CommentInfoForPublicList = PageOf(rows, model.Page).Select(c =>
                    {
                        var author = Users.First(u => u.UnionId == c.UnionId);
                        var likes = Marks.Select(m => m.Split('|')).Where(m => m[1].StartsWith("like") && m[2] == c.Id).ToList();
                        return new CommentInfoForPublicInfo
                        {
                            CommentsId = c.Id,
                            UserId = author.UnionId,
                            UserName = author.Name,
                            UserPic = PicOf(author),
                            UserDescribe = c.Content,
                            DateTime = c.Time.ToString("yyyy-MM-dd HH:mm"),
                            ThumbNum = likes.Count,
                            IsThumbNum = likes.Any(m => m[0] == user.UnionId),
                            IsAthouer = c.UnionId == user.UnionId
                        };
                    }).ToList()
                };
            }
        }

        /// <summary>Without a reason, the reasons to choose from; with one, records the report (ReportStatus true).</summary>
        public ReportForReasonsInfo ToReport(User user, InputToReportModel model)
        {
            lock (this)
            {
                if (string.IsNullOrEmpty(model.ReportForContentId))
                    return new ReportForReasonsInfo { ReasonsIDForNameList = ReportReasons.ToList() };
                if (string.IsNullOrEmpty(model.ReportId) || ReportReasons.All(r => r.ReportForContentID != model.ReportForContentId))
                    throw new ReplyException(10002, "举报信息有误");
                Reports.Add(new Report { UnionId = user.UnionId, ReportId = model.ReportId, ReportType = model.ReportType, ReasonId = model.ReportForContentId });
                return new ReportForReasonsInfo { ReportStatus = true };
            }
        }

        /// <summary>Deletes the user's own data DeleteId: a strategy (DeleteType 3), a check-in card (5, with its footprint), else a
        /// comment; the comments on it and the marks of it go too. Whether one was deleted.</summary>
        public bool DeleteData(User user, InputDeleteDataidModel model)
        {
            var id = model.DeleteId;
            var removed = false;
            if (model.DeleteType == (int)EnumCollectLikeDelReportCommentType.Tips)
                lock (Tips)
                    removed = Tips.Strategies.RemoveAll(s => s.TipsId == id && s.UnionId == user.UnionId) > 0;
            lock (this)
            {
                if (model.DeleteType == (int)EnumCollectLikeDelReportCommentType.CheckPoint)
                {
                    var card = Clock.Cards.FirstOrDefault(c => c.ClockId == id && c.UnionId == user.UnionId);
                    if (card != null)
                    {
                        removed = Clock.Cards.Remove(card);
                        Profile.Footprints.RemoveAll(f => f.UnionId == card.UnionId && f.PointId == card.PointId && f.Time == card.Time && f.IsSpeed == 0);
                    }
                }
                else if (model.DeleteType != (int)EnumCollectLikeDelReportCommentType.Tips)
                    removed = Comments.RemoveAll(c => c.Id == id && c.UnionId == user.UnionId) > 0;
                if (removed)
                {
                    Comments.RemoveAll(c => c.DataId == id || c.ParentId == id);
                    Marks.RemoveWhere(m => m.EndsWith("|" + id));
                }
                return removed;
            }
        }

        /// <summary>The page of users whose name holds the text (none for no text), the users followed, and the others.</summary>
        public SearchUsersInfo SearchUsers(User user, InputSearchUsersInfoForPublic model)
        {
            lock (this)
            {
                var others = Users.Where(u => u.UnionId != user.UnionId).OrderBy(u => u.Name, StringComparer.Ordinal).ToList();
                bool Follows(User u) => Marks.Contains($"{user.UnionId}|attention|{u.UnionId}");
                SearchUsersInfoForPublic Info(User u) => new SearchUsersInfoForPublic { UserId = u.UnionId, UserName = u.Name, Label = u.Label, IsFocus = Follows(u), UserImage = PicOf(u) };
                var text = model.TextContent ?? "";
                return new SearchUsersInfo
                {
                    SearchUserList = PageOf(others.Where(u => text.Length > 0 && (u.Name ?? "").Contains(text)), model.PageInfo).Select(Info).ToList(),
                    OftenvisitUserList = others.Where(Follows).Select(Info).ToList(),
                    RecommendedUserList = others.Where(u => !Follows(u)).Select(Info).ToList()
                };
            }
        }

        /// <summary>Draws a share card: 375 points wide and tall enough for the text at 16 characters a line, times the scale.</summary>
        public ShareImageModel ShareImage(User user, string shareText, string id, int shareType, int scale)
        {
            if (scale <= 0 || string.IsNullOrEmpty(id))
                throw new ReplyException(10002, "分享信息有误");
            var lines = ((shareText ?? "").Length + 15) / 16;
            var card = new ShareCard { File = Guid.NewGuid().ToString("N") + ".png", UnionId = user.UnionId, DataId = id, ShareType = shareType, Text = shareText, Width = 375 * scale, Height = (600 + 24 * lines) * scale };
            lock (this)
                ShareCards.Add(card);
            var image = new TempFileInfoOfImage { ServerDirPath = "/ShareImage", ServerFileName = card.File, Width = card.Width, Height = card.Height };
            return new ShareImageModel { Image = image.RemoteFilePath, CompressedImage = image };
        }

        /// <summary>The most searched items, and the spots, cities and released strategies whose names hold the text; a search for
        /// an item's whole name counts as a hit.</summary>
        public SearchInfoForIndex Search(string text)
        {
            List<Strategy> released;
            lock (Tips)
                released = Tips.Strategies.Where(s => s.Released).ToList();
            lock (this)
            {
                text ??= "";
                var items = Scenice.Spots.Select(s => new AssociationalInfo { Type = 1, SearchName = s.Name, Id = s.SceniceId, TypeName = "景区" })
                    .Concat(Scenice.CityNames.Select(c => new AssociationalInfo { Type = 2, SearchName = c.Value, Id = c.Key, TypeName = "城市" }))
                    .Concat(released.Select(s => new AssociationalInfo { Type = 3, SearchName = s.Info?.TipName ?? "", Id = s.TipsId, TypeName = "攻略" })).ToList();
                SearchItem HitsOf(AssociationalInfo i) => SearchItems.FirstOrDefault(h => h.Type == i.Type && h.Id == i.Id);
                foreach (var item in items.Where(i => i.SearchName == text))
                {
                    var hits = HitsOf(item);
                    if (hits == null)
                        SearchItems.Add(hits = new SearchItem { Type = item.Type, Id = item.Id });
                    hits.Hits++;
                }
                return new SearchInfoForIndex
                {
                    HotSearchArray = items.Where(i => HitsOf(i)?.Hits > 0).OrderByDescending(i => HitsOf(i).Hits).Take(10)
                        .Select(i => new HotSearchInfo { Type = i.Type, HotName = i.SearchName, Id = i.Id, TypeName = i.TypeName }).ToList(),
                    AssociationalArray = items.Where(i => text.Length > 0 && i.SearchName.Contains(text)).ToList()
                };
            }
        }

        private static TempFileInfo PicOf(User user) => string.IsNullOrEmpty(user.Pic) ? null
            : new TempFileInfo { ServerDirPath = user.Pic.Substring(0, user.Pic.LastIndexOf('/') + 1), ServerFileName = user.Pic.Substring(user.Pic.LastIndexOf('/') + 1) };
    }

    public static partial class Server
    {
        private static void MapSocial(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/Public/GetCreateComment", (InputCommentModel model, HttpRequest request) => Reply(store.CommentsOf(UserOf(store, request), model)));
            api.MapPost("/Public/ToReport", (InputToReportModel model, HttpRequest request) => Reply(store.ToReport(UserOf(store, request), model)));
            api.MapPost("/Public/DeleteData", (InputDeleteDataidModel model, HttpRequest request) => Reply(store.DeleteData(UserOf(store, request), model)));
            api.MapPost("/Public/SearchUsers", (InputSearchUsersInfoForPublic model, HttpRequest request) => Reply(store.SearchUsers(UserOf(store, request), model)));
            api.MapPost("/User/ShareImage", ([FromQuery] string shareText, [FromQuery] string id, [FromQuery] int shareType, [FromQuery] int scale, HttpRequest request) =>
                Reply(store.ShareImage(UserOf(store, request), shareText, id, shareType, scale)));
            api.MapPost("/Index/Search", ([FromQuery] string text, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.Search(text));
            });
        }
    }
}
