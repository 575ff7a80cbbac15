// Stand-in for the tourism web server's scenic spots, knowledge and intangible heritage (PhoneApi/Scenice/*,
// SceniceMap/SceniceDetails*, SceniceMap/GetArticleList and GetArticleDetails, Index/PullVideoAndImageForSceniceId,
// IntangibleCulturaHeritage/*): the spots of a city by category, nearest first and paged, with their sections,
// pictures, videos, articles and the check-in cards made there; knowledge and heritage items by category, paged.
// Data come from the seed; likes and collections from the users' marks.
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
using Tourism.STD.Models.Phone.Index;
using Tourism.STD.Models.Phone.IntangibleCulturaHeritage;
using Tourism.STD.Models.Phone.Scenice;
using Tourism.STD.Models.Phone.SceniceMap;

namespace TourismWeb
{
    /// <summary>A scenic spot of a city (AdCode), in a type and one of its categories.</summary>
    public class Spot
    {
        public string SceniceId { get; set; }
        public string AdCode { get; set; }
        public string TypeId { get; set; }
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string Level { get; set; }
        public string Describe { get; set; }
        public string Address { get; set; }
        public string OpenTime { get; set; }
        public string Phone { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public double Adult { get; set; }
        public double ChildrenTicket { get; set; }
        public TempFileInfoOfImage Image { get; set; }
        /// <summary>The sections shown on the spot's "nearby" page.</summary>
        public List<SceniceDetailsTypeInfo> Sections { get; set; } = new List<SceniceDetailsTypeInfo>();
        /// <summary>The content sections, each opened in a pop-up.</summary>
        public List<SceniceContentFullInfo> Contents { get; set; } = new List<SceniceContentFullInfo>();
        public List<ContentInfo> Pictures { get; set; } = new List<ContentInfo>();
        public List<ContentInfo> Videos { get; set; } = new List<ContentInfo>();
        /// <summary>The spot's collectibles (articles, pages in SceniceData.Articles); gathered ones are the user's keepsakes of the same name.</summary>
        public List<ArticleMapInfo> Collectibles { get; set; } = new List<ArticleMapInfo>();
        /// <summary>The features of the spot's guide.</summary>
        public List<GuideFeature> Features { get; set; } = new List<GuideFeature>();
    }

    /// <summary>A knowledge category of a city and its items.</summary>
    public class KnowledgeClass
    {
        public string AdCode { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public List<KnowledgeDetaiInfo> Items { get; set; } = new List<KnowledgeDetaiInfo>();
    }

    /// <summary>An intangible heritage category of a province (CityId "xx0000") and its items.</summary>
    public class HeritageType
    {
        public string CityId { get; set; }
        public string IntangibleTypeId { get; set; }
        public string Name { get; set; }
        public List<IntangibleDetailsModel> Items { get; set; } = new List<IntangibleDetailsModel>();
    }

    public class SceniceData
    {
        /// <summary>City names by AdCode.</summary>
        public Dictionary<string, string> CityNames { get; set; } = new Dictionary<string, string>();
        /// <summary>The spot types with their categories.</summary>
        public List<SceniceTypeInfo> Types { get; set; } = new List<SceniceTypeInfo>();
        public List<Spot> Spots { get; set; } = new List<Spot>();
        /// <summary>An article's pages (pictures with text) by its ArId.</summary>
        public Dictionary<string, List<ArticleDetailsInfo>> Articles { get; set; } = new Dictionary<string, List<ArticleDetailsInfo>>();
        public List<KnowledgeClass> Knowledge { get; set; } = new List<KnowledgeClass>();
        public List<HeritageType> Heritage { get; set; } = new List<HeritageType>();
    }

    public partial class Store
    {
        public SceniceData Scenice { get; set; } = new SceniceData();

        /// <summary>How many users set the mark, and whether this user did.</summary>
        public (int Count, bool Mine) MarkOf(User user, string kind, string id)
        {
            lock (this)
                return (Marks.Count(m => m.EndsWith($"|{kind}|{id}")), Marks.Contains($"{user.UnionId}|{kind}|{id}"));
        }
    }

    public static partial class Server
    {
        /// <summary>Straight-line distance in km (haversine).</summary>
        private static double Km(decimal lat1, decimal lng1, decimal lat2, decimal lng2)
        {
            double R(decimal d) => (double)d * Math.PI / 180;
            var a = Math.Pow(Math.Sin((R(lat2) - R(lat1)) / 2), 2) + Math.Cos(R(lat1)) * Math.Cos(R(lat2)) * Math.Pow(Math.Sin((R(lng2) - R(lng1)) / 2), 2);
            return 6371 * 2 * Math.Asin(Math.Sqrt(a));
        }

        private static List<T> PageOf<T>(IEnumerable<T> list, PageInfo page)
        {
            var all = list.ToList();
            if (page == null)
                return all;
            page.Count = all.Count;
            return all.Skip((int)(page.Index * page.PageSize)).Take((int)page.PageSize).ToList();
        }

        /// <summary>The check-in cards made at the spot: those within SpotRadius whose nearest spot it is; newest first.</summary>
        private static List<ClockCard> CardsAt(Store store, Spot spot)
        {
            lock (store)
                return store.Clock.Cards.Where(c => Km(c.Lat, c.Lng, spot.Lat, spot.Lng) <= SpotRadius
                    && store.Scenice.Spots.OrderBy(x => Km(c.Lat, c.Lng, x.Lat, x.Lng)).First() == spot).OrderByDescending(c => c.Time).ToList();
        }

        private static void MapScenice(RouteGroupBuilder api, Store store)
        {
            var data = store.Scenice;
            Spot SpotOf(string id) => data.Spots.FirstOrDefault(s => s.SceniceId == id) ?? throw new ReplyException(404, "景区不存在");
            List<Strategy> Related(string sceniceId) { lock (store.Tips) return store.Tips.Strategies.Where(t => t.Released && Stops(t).Any(p => p.SaId == sceniceId)).ToList(); }
            TempFileInfo File(TempFileInfoOfImage image) => image == null ? null : new TempFileInfo { ServerDirPath = image.ServerDirPath, ServerFileName = image.ServerFileName };

            // A city's types: those with a spot in the city.
            api.MapPost("/Scenice/GetSceniceType", ([FromQuery] string adCode) => Reply(new SceniceTypeInfoForCityName
            {
                CityName = data.CityNames.GetValueOrDefault(adCode ?? ""),
                SceniceTypeList = data.Types.Where(t => data.Spots.Any(s => s.AdCode == adCode && s.TypeId == t.TypeId)).ToList()
            }));
            // A type's (and category's) spots in the city, nearest first.
            api.MapPost("/Scenice/GetSceniceWithTypeID_v2", (InputGetSceniceWithTypeIDModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var spots = data.Spots.Where(s => s.AdCode == model.ADcode && s.TypeId == model.TypeId && (string.IsNullOrEmpty(model.CategoryId) || s.CategoryId == model.CategoryId))
                    .OrderBy(s => Km(model.Lat, model.Lng, s.Lat, s.Lng));
                return Reply(new SceniceSelectInfoForType
                {
                    SceniceSelectList = PageOf(spots, model.Page).Select(s => new SceniceSelectInfo
                    {
                        SceniceId = s.SceniceId, SceniceName = s.Name, Scenicelabel = s.Label, SceniceType = s.Level, SceniceImage = s.Image,
                        Lat = s.Lat, Lng = s.Lng, Distance = $"{Km(model.Lat, model.Lng, s.Lat, s.Lng):0.0}km",
                        // The list's heart is the spot's like (type 0).
                        IsCollection = store.MarkOf(user, "like0", s.SceniceId).Mine
                    }).ToList(),
                    CategoryTypeList = (data.Types.FirstOrDefault(t => t.TypeId == model.TypeId)?.CategoryList ?? new List<SceniceTypeInfo>())
                        .Select(c => new CategoryTypeInfo { CategoryId = c.TypeId, CategoryName = c.TypeName }).ToList()
                });
            });
            // A spot's page: likes (like0) and collections (collect0) from the marks.
            api.MapPost("/Scenice/GetScenciceTipsDetail", (SceniceDetailModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var s = SpotOf(model.SceniceId);
                var liked = store.MarkOf(user, "like0", s.SceniceId);
                var collected = store.MarkOf(user, "collect0", s.SceniceId);
                return Reply(new SceniceDetail
                {
                    SceniecName = s.Name, SceniceType = s.Level, SceniceLevel = s.Level, SceniceDescribe = s.Describe, SceniceAdress = s.Address,
                    ScenicePhone = s.Phone, SceniceOpenlngHours = s.OpenTime, Lat = s.Lat, Lng = s.Lng, SceniceImage = File(s.Image),
                    SceniceImageNum = s.Pictures.Count, Adult = s.Adult, ChildrenTicket = s.ChildrenTicket, IsFree = s.Adult == 0 && s.ChildrenTicket == 0,
                    SceniceDistance = decimal.TryParse(model.Lat, out var lat) && decimal.TryParse(model.Lng, out var lng) ? $"{Km(lat, lng, s.Lat, s.Lng):0.0}km" : "",
                    TipsLiker = liked.Count, IsTipsLiker = liked.Mine, ThumbNum = collected.Count, IsThumbNum = collected.Mine,
                    SceniceDetailsTypeList = s.Sections, Page = model.Page,
                    // The released strategies with a stop at the spot.
                    RelatedTipList = PageOf(Related(s.SceniceId), model.Page).Select(t => new RelatedTipInfo
                    {
                        TipsId = t.TipsId, TipsTitle = t.Info.TipName, TipsDay = Days(t).Count, TipsType = Themes(store.Tips, t), TipsSpend = Spending(t), ImageUrl = t.Info.HeadImage
                    }).ToList(),
                    // The check-in cards made at the spot, newest first (their likes: like5).
                    UserPointMsgList = PageOf(CardsAt(store, s), model.Page).Select(c =>
                    {
                        var author = store.Users.First(u => u.UnionId == c.UnionId);
                        var likes = store.MarkOf(user, "like5", c.ClockId);
                        return new UserPointMsgInfo
                        {
                            PointId = c.ClockId, UserId = author.UnionId, UserName = author.Name, UserPic = Store.HeadOf(author), Userinduced = author.Label,
                            UserDescribe = c.Text, LikerNum = likes.Count, IsLiker = likes.Mine, IsBigVType = store.ProfileOf(author).VipType,
                            UserImageList = c.Images.Select(i => (TempFileInfo)CardImage(i)).ToList()
                        };
                    }).ToList()
                });
            });
            api.MapPost("/SceniceMap/SceniceDetails", ([FromQuery] string sceniceId) =>
            {
                var s = SpotOf(sceniceId);
                return Reply(new SceniceDetails
                {
                    SceniceImageUrl = File(s.Image), Lat = s.Lat, Lng = s.Lng, SceniceAdress = s.Address, SceniceOpenTime = s.OpenTime, ScenicePhone = s.Phone,
                    ContentList = s.Contents.Select(c => new SceniceContent { Title = c.SceniceDetailsTitle, SceniceDetailsId = c.SceniceDetailsId }).ToList()
                });
            });
            api.MapPost("/SceniceMap/SceniceDetailsOfContent", ([FromQuery] string sceniceDetailsId) =>
                Reply(data.Spots.SelectMany(s => s.Contents).FirstOrDefault(c => c.SceniceDetailsId == sceniceDetailsId) ?? throw new ReplyException(404, "内容不存在")));
            api.MapPost("/SceniceMap/GetArticleList", ([FromQuery] string scenicId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var s = SpotOf(scenicId);
                List<Keepsake> mine;
                lock (store.Profile) mine = store.Profile.Keepsakes.Where(k => k.UnionId == user.UnionId).ToList();
                return Reply(new SceniceArticleInfo
                {
                    Title = s.Name,
                    ArticleInfo = s.Collectibles.Select(a => new ArticleMapInfo { ArId = a.ArId, Name = a.Name, Image = a.Image, Integral = a.Integral, Status = mine.Any(k => k.Name == a.Name) }).ToList()
                });
            });
            api.MapPost("/SceniceMap/GetArticleDetails", (InputArticleModel model) =>
                new InfoModelList<ArticleDetailsInfo> { ListData = PageOf(data.Articles.GetValueOrDefault(model.Aid ?? "") ?? new List<ArticleDetailsInfo>(), model.Page) });
            // Type 1: pictures, 2: videos.
            api.MapPost("/Index/PullVideoAndImageForSceniceId", (ParamForVideoAndImage model) =>
            {
                var s = SpotOf(model.SceniceId);
                return Reply(new VideoAndImageModel { Type = model.Type, PageInfo = model.PageInfo, ContentArray = PageOf(model.Type == 1 ? s.Pictures : s.Videos, model.PageInfo) });
            });

            api.MapPost("/Scenice/KnowledgeClassifyInfo", ([FromQuery] string adCode) => Reply(new KnowledgeListModel
            {
                CityName = data.CityNames.GetValueOrDefault(adCode ?? ""),
                KnowledgeCla = data.Knowledge.Where(k => k.AdCode == adCode).Select(k => new KnowledgeClassify { TypeId = k.TypeId, TypeName = k.TypeName }).ToList()
            }));
            // No category ("popular"): the city's items of every category, most collected first.
            api.MapPost("/Scenice/KnowledgeDetails", (InputKnowledgeModel model) => new InfoModelList<KnowledgeDetaiInfo>
            {
                ListData = PageOf(string.IsNullOrEmpty(model.ClidForCivilization)
                    ? data.Knowledge.Where(k => k.AdCode == model.ArCode).SelectMany(k => k.Items).OrderByDescending(i => i.Collection)
                    : data.Knowledge.Where(k => k.AdCode == model.ArCode && k.TypeId == model.ClidForCivilization).SelectMany(k => k.Items), model.Page)
            });

            api.MapPost("/IntangibleCulturaHeritage/GetIntangibleCulturaHeritageType", ([FromQuery] string cityId) => new InfoModelList<TypeInfo>
            {
                ListData = data.Heritage.Where(h => h.CityId == cityId).Select(h => new TypeInfo { Name = h.Name, IntangibleTypeId = h.IntangibleTypeId }).ToList()
            });
            // No type ("popular"): the items of every type, most liked (like7) first.
            long Likes(IntangibleDetailsModel i) { lock (store) return store.Marks.Count(m => m.EndsWith("|like7|" + i.IntangibleId)); }
            api.MapPost("/IntangibleCulturaHeritage/GetIntangibleCulturaHeritageList", (IntputIntangibleModel model) => new InfoModelList<IntangIbleInfo>
            {
                ListData = PageOf(string.IsNullOrEmpty(model.IntangibleTypeId)
                    ? data.Heritage.SelectMany(h => h.Items).OrderByDescending(Likes)
                    : data.Heritage.Where(h => h.IntangibleTypeId == model.IntangibleTypeId).SelectMany(h => h.Items), model.Page).Select(i => new IntangIbleInfo
                {
                    IntangibleId = i.IntangibleId, IntangibleTitle = i.IntangibleTitle, ImageUrl = i.ImageUrl, LikersNum = Likes(i),
                    IntangibleIntroduce = i.IntangibleIntroduce, IntangibleLeve = i.IntangibleLeve
                }).ToList()
            });
            // An item's page: likes (like7) and collections (collect7) from the marks, its related strategies paged.
            api.MapPost("/IntangibleCulturaHeritage/GetIntangibleCulturaHeritageDetails", (InputIntangibleDetailsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var i = data.Heritage.SelectMany(h => h.Items).FirstOrDefault(x => x.IntangibleId == model.IntangibleId) ?? throw new ReplyException(404, "非遗不存在");
                var liked = store.MarkOf(user, "like7", i.IntangibleId);
                var collected = store.MarkOf(user, "collect7", i.IntangibleId);
                return Reply(new IntangibleDetailsModel
                {
                    IntangibleId = i.IntangibleId, IntangibleTitle = i.IntangibleTitle, ImageUrl = i.ImageUrl, IntangibleIntroduce = i.IntangibleIntroduce,
                    IntangibleContext = i.IntangibleContext, IntangibleLeve = i.IntangibleLeve, Inheritance = i.Inheritance, CommentsNum = i.CommentsNum,
                    LikersNum = liked.Count, IsLikers = liked.Mine, collectionNum = collected.Count, IsCollection = collected.Mine,
                    RelatedTips = PageOf(i.RelatedTips ?? new List<RelatedTipsInfo>(), model.page)
                });
            });
        }
    }
}
