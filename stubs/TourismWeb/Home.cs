// Stand-in for the tourism web server's home pages (PhoneApi/Index/IndeHome, Index, IndexHomeTips, PullKnowledges,
// PullVideoAndImage; Scenice/SceniceCard; Public/IsCirty): a city's home built from its spots, knowledge and the
// released strategies, with the city's pictures, activities, introduction and impressions and the open provinces
// from the seed. Check-ins count the cards made at a spot; collections the users' marks.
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
using Tourism.STD.Models.Phone.Scenice;

namespace TourismWeb
{
    /// <summary>What a city's home shows beyond its spots: pictures, activities, introduction, weather, impressions.</summary>
    public class HomeCity
    {
        public string AdCode { get; set; }
        public string Introduce { get; set; }
        public string Weather { get; set; }
        public TempFileInfo BgImage { get; set; } = new TempFileInfo();
        public List<TempFileInfoOfImage> Images { get; set; } = new List<TempFileInfoOfImage>();
        public List<ActivityInfo> Activities { get; set; } = new List<ActivityInfo>();
        public List<CityLabel> Impressions { get; set; } = new List<CityLabel>();
    }

    public class HomeData
    {
        /// <summary>The provinces ("520000") where the check-in features are open.</summary>
        public List<string> OpenProvinces { get; set; } = new List<string>();
        public List<HomeCity> Cities { get; set; } = new List<HomeCity>();
    }

    public partial class Store
    {
        public HomeData Home { get; set; } = new HomeData();
    }

    public static partial class Server
    {
        private static void MapHome(RouteGroupBuilder api, Store store)
        {
            var data = store.Scenice;
            HomeCity CityOf(string adCode) => store.Home.Cities.FirstOrDefault(c => c.AdCode == adCode) ?? new HomeCity { AdCode = adCode };
            string NameOf(string adCode) => adCode != null && data.CityNames.TryGetValue(adCode, out var name) ? name : null;
            List<Spot> SpotsOf(string adCode) => data.Spots.Where(s => s.AdCode == adCode).ToList();
            int CheckIns(string id) => CardsAt(store, data.Spots.First(s => s.SceniceId == id)).Count;
            TempFileInfo Pic(User u) => string.IsNullOrEmpty(u.Pic) ? null : new TempFileInfo { ServerDirPath = u.Pic.Substring(0, u.Pic.LastIndexOf('/') + 1), ServerFileName = u.Pic.Substring(u.Pic.LastIndexOf('/') + 1) };
            TempFileInfoOfImage Image(TempFileInfo f) => f == null ? null : new TempFileInfoOfImage { ServerDirPath = f.ServerDirPath, ServerFileName = f.ServerFileName };
            List<Strategy> Released(string theme) { lock (store.Tips) return store.Tips.Strategies.Where(s => s.Released && (theme == null || s.Info.SelectThemeList?.Contains(theme) == true)).OrderByDescending(s => s.Created).ToList(); }

            // The city's activities, else its pictures; its spots by check-ins; the strategy themes as the tip types.
            api.MapPost("/Index/IndeHome", ([FromQuery] string adCode) =>
            {
                var city = CityOf(adCode);
                return Reply(new NewHomeInfo
                {
                    CityName = NameOf(adCode), ProvinceIntroduce = city.Introduce, CityImageList = city.Images, ActivityList = city.Activities,
                    HotSceniceList = SpotsOf(adCode).Select(s => new HotSceniceInfo { SceniceId = s.SceniceId, SceniceName = s.Name, PushCardNum = CheckIns(s.SceniceId) })
                        .OrderByDescending(h => h.PushCardNum).ToList(),
                    TipsTypeList = store.Tips.Conditions.TipsThemeList.Select(t => new TipsTypeInfo { TipsTypeId = t.TipsSpendingId, Name = t.TipsSpendingTitle }).ToList()
                });
            });
            // The released strategies with a stop in the asked city, of a tip type (a theme), newest first, paged.
            api.MapPost("/Index/IndexHomeTips", (InputHomeTipModel model, HttpRequest request) =>
            {
                UserOf(store, request);
                return new InfoModelList<NewHomeTipInfo>
                {
                    ListData = PageOf(Released(string.IsNullOrEmpty(model.TipsTypeId) ? null : model.TipsTypeId).Where(s => Stops(s).Any(t => t.CityName == NameOf(model.AdCode))), model.Page).Select(s => new NewHomeTipInfo
                    {
                        TipsId = s.TipsId, TipsTitle = s.Info.TipName, TipsDay = Days(s).Count, TipsSpending = Spending(s), TipsTheme = Themes(store.Tips, s),
                        TipsBaImageList = new List<TempFileInfoOfImage> { Cover(s) },
                        UserId = s.UnionId, UserName = Author(store, s).Name, UserInduced = Author(store, s).Label,
                        UserHeadImage = Pic(Author(store, s)),
                        IsBigVType = store.Profile.Users.FirstOrDefault(p => p.UnionId == s.UnionId)?.VipType ?? 0,
                        LikersNum = Count(store, "like" + TipsType, s.TipsId)
                    }).ToList()
                };
            });
            // The discover page: nearby spots (nearest first), the city's knowledge and the newest strategies.
            api.MapPost("/Index/Index", (InputForIndexModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var city = CityOf(model.CityCode);
                var spots = SpotsOf(model.CityCode);
                return Reply(new OutputForIndexModel
                {
                    CityName = NameOf(model.CityCode), CityIntroduce = city.Introduce, Weather = city.Weather, CityBgImage = city.BgImage, CityImpression = city.Impressions,
                    CityPicturesNum = spots.Sum(s => s.Pictures.Count), CityVideoNum = spots.Sum(s => s.Videos.Count),
                    NearbyPointList = spots.OrderBy(s => Km(model.Lat, model.Lng, s.Lat, s.Lng)).Select(s => new NearbyPointInfo
                    {
                        NearbyPointId = s.SceniceId, NearbyPointName = s.Name, NearbyPointNum = CheckIns(s.SceniceId),
                        NearbyPointImag = (TempFileInfo)Image(s.Image) ?? new TempFileInfo(), Distance = $"{Km(model.Lat, model.Lng, s.Lat, s.Lng):0.0}km"
                    }).ToList(),
                    NearbyCollectionList = new List<NearbyCollectionInfo>(),
                    TourismKnowledgeList = data.Knowledge.Where(k => k.AdCode == model.CityCode).SelectMany(k => k.Items.Select(i => new AppKnowledgeInfo
                    {
                        KnowledgeId = i.KnowledgeId, KnowledgeTitle = i.Title, KnowledgeLabel = k.TypeName,
                        KnowledgeImage = (TempFileInfo)i.ImageUrl ?? new TempFileInfo(), IsCollection = store.MarkOf(user, "collect" + (int)EnumCollectLikeDelReportCommentType.Knowledge, i.KnowledgeId).Mine
                    })).ToList(),
                    StrategyList = Released(null).Select(s => new StrategyInfo
                    {
                        StrategyId = s.TipsId, StrategyTitle = s.Info.TipName, StrategyTheme = Themes(store.Tips, s), StrategyDay = Days(s).Count.ToString(),
                        StrategyMoney = Spending(s).ToString(), StrategyImage = s.Info.HeadImage ?? new TempFileInfo(), UserId = s.UnionId, UserName = Author(store, s).Name,
                        UserImage = Pic(Author(store, s)) ?? new TempFileInfo(), CommentsNum = store.Comments.Count(c => c.DataId == s.TipsId),
                        CollectionNum = Count(store, "collect" + TipsType, s.TipsId), IsCollection = Marked(store, user, "collect" + TipsType, s.TipsId)
                    }).ToList()
                });
            });
            // The city's knowledge cards: the categories' names and all their items.
            api.MapPost("/Index/PullKnowledges", ([FromQuery] string adCode, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var classes = data.Knowledge.Where(k => k.AdCode == adCode).ToList();
                return Reply(new KnowledgeModel
                {
                    KnowledgeTypeTitle = classes.Select(k => k.TypeName).ToList(),
                    KnowledgeArray = classes.SelectMany(k => k.Items).Select(i => new KnowledgeInfoForPhone
                    {
                        KnowledgeId = i.KnowledgeId, Title = i.Title, SmallTitle = i.SmallTitle, Introduce = i.Introduce, ImageUrl = i.ImageUrl?.RemoteFilePath,
                        CollectionNum = store.MarkOf(user, "collect" + (int)EnumCollectLikeDelReportCommentType.Knowledge, i.KnowledgeId).Count,
                        IsCollection = store.MarkOf(user, "collect" + (int)EnumCollectLikeDelReportCommentType.Knowledge, i.KnowledgeId).Mine
                    }).ToList()
                });
            });
            // The city's spots with pictures (Type 1) or videos (2), paged.
            api.MapPost("/Index/PullVideoAndImage", (ParamForVideoAndImageForTab model) => Reply(new VideoAndImageModelForTab
            {
                Type = model.Type, PageInfo = model.PageInfo,
                TabArray = PageOf(SpotsOf(model.CityCode).Where(s => (model.Type == 2 ? s.Videos : s.Pictures).Count > 0), model.PageInfo)
                    .Select(s => new ScenicAreaInfoForIndex { SceniceId = s.SceniceId, SceniceName = s.Name }).ToList()
            }));
            // The city's spots as cards, one card list per spot type.
            api.MapPost("/Scenice/SceniceCard", ([FromQuery] string adCode, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                return new InfoModelList<SceniceModel>
                {
                    ListData = data.Types.Select(t => new SceniceModel
                    {
                        SceniceTypeTitle = t.TypeName,
                        SceniceTypeArray = SpotsOf(adCode).Where(s => s.TypeId == t.TypeId).Select(s => new SceniceInfo
                        {
                            SceniceId = s.SceniceId, Title = s.Name, SmallTitle = s.Label, Introduce = s.Describe, ImageUrl = s.Image?.RemoteFilePath, ExporeeNum = CheckIns(s.SceniceId),
                            CollectionNum = store.MarkOf(user, "collect" + (int)EnumCollectLikeDelReportCommentType.ScenicArea, s.SceniceId).Count,
                            IsCollection = store.MarkOf(user, "collect" + (int)EnumCollectLikeDelReportCommentType.ScenicArea, s.SceniceId).Mine
                        }).ToList()
                    }).Where(m => m.SceniceTypeArray.Count > 0).ToList()
                };
            });
            // By the province of the code: the home page sends a province's code, the check-in a city's.
            api.MapPost("/Public/IsCirty", ([FromQuery] string prcode) =>
                Reply(prcode?.Length >= 2 && store.Home.OpenProvinces.Contains(prcode.Substring(0, 2) + "0000")));
        }
    }
}
