// Stand-in for the tourism web server's strategies (PhoneApi/Tips/*, and Public/TreeForCity): the strategies users
// make (name, themes and cover, then the days' stops), browsed, filtered, sorted and paged; the filter options, the
// city tree and the places (sights, food, hotels) a stop is picked from come from the seed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using NetCore;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Tips;

namespace TourismWeb
{
    /// <summary>A strategy: its author, whether it is released (else a draft), its card and its days.</summary>
    public class Strategy
    {
        public string TipsId { get; set; }
        public string UnionId { get; set; }
        public bool Released { get; set; }
        public DateTime Created { get; set; }
        public InputCreateTipsModel Info { get; set; }
        public InputTipsForTrackModel Track { get; set; }
    }

    public class TipsData
    {
        /// <summary>The filter options: themes (their id and title in TipsSpendingId/Title), spending (in TipsDayId/Title: the most a
        /// strategy costs) and days (in TipsThemeId/Title: how many), as the app reads them.</summary>
        public TypeConditionListApp Conditions { get; set; } = new TypeConditionListApp();
        public List<CityInfoForPublic> Cities { get; set; } = new List<CityInfoForPublic>();
        /// <summary>Sights (InfoType 110000), hotels (100000) and food (50000) by city.</summary>
        public List<TipsAllInfoForPhone> Places { get; set; } = new List<TipsAllInfoForPhone>();
        public List<Strategy> Strategies { get; set; } = new List<Strategy>();
    }

    public partial class Store
    {
        public TipsData Tips { get; set; } = new TipsData();
    }

    public static partial class Server
    {
        static readonly int TipsType = (int)EnumCollectLikeDelReportCommentType.Tips;
        // A stop's or nearby place's TravelPointType, and the kind its nearby search asks for, as the day page labels them: 0 hotel, 1 food, 2 sight.
        static readonly int[] StopTypes = { 100000, 50000, 110000 };
        // A day's TravelType, as the app's TrafficType names it.
        static readonly string[] Traffic = { "汽车", "飞机", "高铁", "轮船", "大巴" };

        private static void MapTips(RouteGroupBuilder api, Store store)
        {
            var data = store.Tips;
            Strategy Find(string id) => data.Strategies.FirstOrDefault(s => s.TipsId == id) ?? throw new ReplyException(400, "攻略不存在");
            Strategy Mine(HttpRequest request, string id)
            {
                var strategy = Find(id);
                return strategy.UnionId == UserOf(store, request).UnionId ? strategy : throw new ReplyException(403, "不是你的攻略");
            }
            List<Strategy> Released() { lock (data) return data.Strategies.Where(s => s.Released).ToList(); }

            api.MapPost("/Public/TreeForCity", () => new InfoModelList<CityInfoForPublic> { ListData = data.Cities });
            api.MapPost("/Tips/GetTipsCondition", () => Reply(data.Conditions));
            api.MapPost("/Tips/FiltrateTips", () => Reply(new TipsFiltrateInfo
            {
                TravelDayArray = data.Conditions.TipsDayList.Select(d => new TypeGuidName { Id = d.TipsThemeId, Name = d.TipsThemeTitle }).ToList(),
                TravelThemeArray = data.Conditions.TipsThemeList.Select(t => new TypeGuidName { Id = t.TipsSpendingId, Name = t.TipsSpendingTitle }).ToList()
            }));

            // The strategies list: text in the name, the chosen themes, days and spending; 0 newest first, 1 most collected,
            // 2 most commented, 3 most liked.
            api.MapPost("/Tips/GetTips", (TipsConditionModelApp model) =>
            {
                var themes = (model.TravelTheme ?? new List<string>()).Where(t => !string.IsNullOrEmpty(t)).ToList();
                var list = Released().Where(s => string.IsNullOrEmpty(model.SearchText) || s.Info.TipName?.Contains(model.SearchText) == true)
                    .Where(s => themes.Count == 0 || themes.Any(t => s.Info.SelectThemeList?.Contains(t) == true))
                    .Where(s => string.IsNullOrEmpty(model.TravelDay) || Days(s).Count == model.TravelDay.ToInt32())
                    .Where(s => string.IsNullOrEmpty(model.TravelMoney) || Spending(s) <= model.TravelMoney.ToInt64())
                    .Where(s => string.IsNullOrEmpty(model.ScenicId) || Stops(s).Any(t => t.SaId == model.ScenicId))
                    .OrderByDescending(s => model.ComprehensiveSorting switch { 1 => Count(store, "collect" + TipsType, s.TipsId), 2 => store.Comments.Count(c => c.DataId == s.TipsId), 3 => Count(store, "like" + TipsType, s.TipsId), _ => 0 })
                    .ThenByDescending(s => s.Created);
                return Page(list, model.Page, s => new TipsInfoApp
                {
                    TipsId = s.TipsId, TipsBaImageList = new List<TempFileInfoOfImage> { Cover(s) }, TipsTitle = s.Info.TipName, TipsDay = Days(s).Count,
                    UserName = Author(store, s).Name, UserId = s.UnionId, TipsSpending = Spending(s), TipsTheme = Themes(data, s), LikersNum = Count(store, "like" + TipsType, s.TipsId)
                });
            });
            // The city's strategy cards: strategies passing through the city, of the day count and themes chosen.
            api.MapPost("/Tips/PullTips", (InputTipsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var city = data.Cities.SelectMany(c => (c.Option ?? new List<CityInfoForPublic>()).Append(c)).FirstOrDefault(c => c.CityId == model.CityCode)?.CityName;
                var themes = (model.TravelThemeIdArray ?? new List<string>()).Where(t => !string.IsNullOrEmpty(t)).ToList();
                var list = Released().Where(s => city == null || Stops(s).Any(t => t.CityName == city))
                    .Where(s => string.IsNullOrEmpty(model.TravelDayId) || Days(s).Count == model.TravelDayId.ToInt32())
                    .Where(s => themes.Count == 0 || themes.Any(t => s.Info.SelectThemeList?.Contains(t) == true))
                    .OrderByDescending(s => s.Created);
                return Page(list, model.Page, s => new TipsInfoForPhone
                {
                    TipsId = s.TipsId, TipsBaImage = Cover(s), TipsTitle = s.Info.TipName, Summary = Themes(data, s), TipsJourney = Journey(s), CreataName = Author(store, s).Name,
                    IsCollect = Marked(store, user, "collect" + TipsType, s.TipsId), TipsLiker = Count(store, "collect" + TipsType, s.TipsId), TipsSpending = Spending(s)
                });
            });
            api.MapPost("/Tips/GetTipsDetailsInfo", ([FromQuery] string tipsId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var s = Find(tipsId);
                return Reply(new TipsDetailApp
                {
                    UserName = Author(store, s).Name, UserId = s.UnionId, TipsImage = Cover(s), TipsTItle = s.Info.TipName, TipsJourney = Journey(s), AmountOfPerson = (int)s.Info.NumberOfPeople,
                    AmountOfScenicArea = Stops(s).Count(), TipsSpending = Spending(s), TipsLiker = (int)Count(store, "like" + TipsType, s.TipsId), Collection = (int)Count(store, "collect" + TipsType, s.TipsId),
                    IsCollection = Marked(store, user, "collect" + TipsType, s.TipsId), IsLike = Marked(store, user, "like" + TipsType, s.TipsId),
                    IsAttention = Marked(store, user, "attention", s.UnionId), IsUsersTips = s.UnionId == user.UnionId,
                    Transportation = Transportation(s), TravelForDistance = Distance(s), TipsComment = store.Comments.Count(c => c.DataId == s.TipsId),
                    TipsTabList = Days(s).Select((d, i) => new TipsSpendingInfo { TipsDayId = (i + 1).ToString(), TipsDayTitle = $"第{i + 1}天" }).ToList()
                });
            });
            // The overview (no day) or one day (tipsDayId: its number from 1).
            api.MapPost("/Tips/GetTipsTrackDetails", (TipsTrackAppModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var s = Find(model.tipsId);
                var days = Days(s);
                var day = string.IsNullOrEmpty(model.tipsDayId) ? null : days.ElementAtOrDefault(model.tipsDayId.ToInt32() - 1);
                return Reply(new TipsTrackDetailApp
                {
                    OverviewsList = new OverviewInfo
                    {
                        TravelLists = days.Select((d, i) => new TravelInfo { TravelNameList = CityNames(d), TravelDay = $"D{i + 1}", TipsDayId = (i + 1).ToString(), Date = d.BeginTime,
                            TrackPoints = string.Join("-", (d.CreateTrackList ?? new List<CreateTrackInfo>()).Select(t => t.Title)) }).ToList(),
                        TravelLightSpots = Stops(s).Where(t => t.Image != null).Select(t => new TravelLightSpotInfo { LightSpotImage = t.Image, LightSpotName = t.Title, LightSpotDescribe = t.Remarks, LightSpotId = t.SaId }).ToList(),
                        // TipsLiker: the likes the app sends with UsersLiker; ThumbNum: the collections it sends with EnshrineData.
                        TipsLiker = (int)Count(store, "like" + TipsType, s.TipsId), IsTipsLiker = Marked(store, user, "like" + TipsType, s.TipsId),
                        ThumbNum = (int)Count(store, "collect" + TipsType, s.TipsId), IsThumbNum = Marked(store, user, "collect" + TipsType, s.TipsId), TipsSpending = Spending(s),
                        TipsComment = store.Comments.Count(c => c.DataId == s.TipsId)
                    },
                    DayListList = day == null ? null : new DayListInfo
                    {
                        TravelNameList = CityNames(day), TravelDay = model.tipsDayId, DateTime = day.BeginTime,
                        TravelDayDetails = (day.CreateTrackList ?? new List<CreateTrackInfo>()).Select(t => new TravelDetailsInfo
                        {
                            DateTime = t.TimePoint.ToString(@"hh\:mm"), TravelPointName = t.Title, TravelPointAdress = t.Address, TravelPointImage = t.Image, TravelPointId = t.SaId, ScenicId = t.SaId,
                            Lat = t.Lat, Lng = t.Lng, TravelSpending = t.Spending.ToString(), NextDistance = t.TravelForDistance, TravelPointType = Array.IndexOf(StopTypes, data.Places.FirstOrDefault(p => p.InfoId == t.SaId)?.InfoType ?? 0)
                        }).ToList()
                    }
                });
            });
            api.MapPost("/Tips/TipsGeneralSituation", ([FromQuery] string tipId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var s = Find(tipId);
                return Reply(new TipsSituationInfo
                {
                    TipId = s.TipsId, IsCollect = Marked(store, user, "collect" + TipsType, s.TipsId), TipsTitle = s.Info.TipName, TipsJourney = Journey(s), ProducerName = Author(store, s).Name,
                    TipsLiker = Count(store, "like" + TipsType, s.TipsId), TipsSpending = Spending(s), AmountOfScenicArea = Stops(s).Count(), AmountOfPerson = s.Info.NumberOfPeople,
                    GooffTime = Days(s).FirstOrDefault()?.BeginTime, Transportation = Transportation(s), TipsComment = store.Comments.Count(c => c.DataId == s.TipsId),
                    CityList = Cities(s).Select(c => new TipsCityInfo { Clid = c.Clid, CityName = c.Cityname, Lat = c.Lat, Lng = c.Lng, Day = c.Day }).ToList()
                });
            });
            api.MapPost("/Tips/GetTipsCityList", ([FromQuery] string tipsId) => new InfoModelList<TipsCityInfos> { ListData = Cities(Find(tipsId)) });
            api.MapPost("/Tips/GetTipStrackList", (InputTipsDetailsModel model) => new InfoModelList<TipStrackInfo>
            {
                ListData = StopsOf(Find(model.TipsId), model).Select((t, i) => new TipStrackInfo { TTid = t.SaId, CityName = t.CityName, Lat = t.Lat, Lng = t.Lng, Order = i + 1 }).ToList()
            });
            api.MapPost("/Tips/TipsInteriorDetails", (InputTipsDetailsModel model) =>
            {
                var s = Find(model.TipsId);
                var stops = StopsOf(s, model);
                return Reply(new TipsInteriorDetailsInfo
                {
                    TipsTitle = s.Info.TipName, Todayprice = stops.Sum(t => t.Spending),
                    CityList = Cities(s).Where(c => c.Day == model.Day).Select(c => new CityInfo { CityName = c.Cityname, Day = c.Day, Clid = c.Clid }).ToList(),
                    TipsDetailsList = stops.Select(t => new TipsDetailsInfo
                    {
                        TTid = t.SaId, Title = t.Title, Addr = t.Address, DescripOfSpending = t.DescripOfSpending, DescripPrice = t.Spending.ToString(), Lat = t.Lat, Lng = t.Lng,
                        Record = t.Remarks, ImageList = t.Image == null ? new List<TempFileInfo>() : new List<TempFileInfo> { t.Image }
                    }).ToList()
                });
            });
            // Places of the point's city (or, for a strategy's id, of its cities), of the kind asked (or of every kind), the point
            // itself left out.
            api.MapPost("/Tips/GetTipsNearbyInfo", (TipsNearbyInfoModel model) =>
            {
                var point = data.Places.FirstOrDefault(p => p.InfoId == model.TravelPointId);
                var cities = point != null ? new List<string> { point.CityName } : data.Strategies.Where(s => s.TipsId == model.TravelPointId).SelectMany(Stops).Select(t => t.CityName).ToList();
                var list = data.Places.Where(p => p != point && (cities.Count == 0 || cities.Contains(p.CityName)))
                    .Where(p => model.IsBoth || p.InfoType == StopTypes.ElementAtOrDefault(model.TravelPointType));
                return Page(list, model.Page, p => new TipsNearbyInfo
                {
                    NearbyId = p.InfoId, NearbyName = p.InfoName, NearbyAdress = p.InfoAddress, NearbyType = p.InfoTypeList, NearbyImage = p.InfoImage,
                    Lat = p.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture), Lng = p.Lng.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    TravelPointType = Array.IndexOf(StopTypes, p.InfoType)
                });
            });
            api.MapPost("/Tips/GetTipInfoList", (InputTipsCityInfoForPhone model) =>
                Places(data, model.CityCode, model.InfoType, null, model.PageInfo));
            api.MapPost("/Tips/GetTipInfoWithSearchList", (InputTipsAddSearchInfoForPhone model) =>
                Places(data, model.CityCode, model.InfoType, model.TextContent, model.PageInfo));

            // Making a strategy: its card (a draft until its days are released), then its days.
            api.MapPost("/Tips/GetTipsForThemeType", ([FromQuery] string tipsId, HttpRequest request) => Reply(new DraftForCreateTipInfo
            {
                InputCreateTipsInfo = string.IsNullOrEmpty(tipsId) ? new InputCreateTipsModel { TipId = "", TipName = "", SelectThemeList = new List<string>(), HeadImage = new TempFileInfo() } : Mine(request, tipsId).Info,
                TipsForThemeTypeList = data.Conditions.TipsThemeList.Select(t => new TipsForThemeTypeInfo { Id = t.TipsSpendingId, Name = t.TipsSpendingTitle }).ToList()
            }));
            api.MapPost("/Tips/CreateTips", (InputCreateTipsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                lock (data)
                {
                    var s = string.IsNullOrEmpty(model.TipId) ? null : Mine(request, model.TipId);
                    if (s == null)
                        data.Strategies.Add(s = new Strategy { TipsId = Guid.NewGuid().ToString("N"), UnionId = user.UnionId, Created = DateTime.Now });
                    model.TipId = s.TipsId;
                    s.Info = model;
                    return Reply(s.TipsId);
                }
            });
            api.MapPost("/Tips/GetTipsForTrack", ([FromQuery] string tipsId, HttpRequest request) =>
                Reply(Mine(request, tipsId).Track ?? new InputTipsForTrackModel { Tipid = tipsId, InputCreateTipsForTrackModelList = new List<InputCreateTipsForTrackModel>() }));
            api.MapPost("/Tips/CreateTipsForTrackForDraft", (InputTipsForTrackModel model, HttpRequest request) => SaveTrack(Mine(request, model.Tipid), model, false));
            api.MapPost("/Tips/CreateTipsForTrack", (InputTipsForTrackModel model, HttpRequest request) => SaveTrack(Mine(request, model.Tipid), model, true));
            api.MapPost("/Tips/UpLoadForTempFile", (IFormFile file, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SaveFile("/temp", file));
            }).DisableAntiforgery();
            // 0 my released strategies, 1 my drafts, 2 the strategies I collected.
            api.MapPost("/Tips/GetMyTipsForType", (InputMyTipsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                List<Strategy> all;
                lock (data) all = data.Strategies.ToList();
                var list = all.Where(s => model.Type == 2 ? s.Released && Marked(store, user, "collect" + TipsType, s.TipsId) : s.UnionId == user.UnionId && s.Released == (model.Type == 0))
                    .OrderByDescending(s => s.Created);
                return Page(list, model.Page, s => new MyTipsInfo
                {
                    TipsId = s.TipsId, Title = s.Info.TipName, BgImageList = Cover(s), TipsDay = Days(s).Count, TipsSpending = Spending(s), TipsTheme = Themes(data, s),
                    LikeNumber = (int)Count(store, "like" + TipsType, s.TipsId), Status = s.Released ? "已发布" : "草稿"
                });
            });
        }

        static InfoModel<string> SaveTrack(Strategy s, InputTipsForTrackModel model, bool release)
        {
            lock (s)
            {
                s.Track = model;
                s.Released = release;
            }
            return Reply(s.TipsId);
        }

        static InfoModel<TipsCityInfoForPhone> Places(TipsData data, string cityCode, int infoType, string text, PageInfo page)
        {
            var city = data.Cities.SelectMany(c => (c.Option ?? new List<CityInfoForPublic>()).Append(c)).FirstOrDefault(c => c.CityId == cityCode)?.CityName;
            page ??= new PageInfo(0, 10);
            var list = Store.PageOf(data.Places.Where(p => (city == null || p.CityName == city) && p.InfoType == infoType && (string.IsNullOrEmpty(text) || p.InfoName.Contains(text))), page);
            return Reply(new TipsCityInfoForPhone { InfoList = list, PageInfo = page });
        }

        static InfoModelList<T> Page<TSource, T>(IEnumerable<TSource> source, PageInfo page, Func<TSource, T> map) =>
            new InfoModelList<T> { ListData = Store.PageOf(source, page).Select(map).ToList() };

        static User Author(Store store, Strategy s) => store.Users.First(u => u.UnionId == s.UnionId);

        static long Count(Store store, string kind, string id)
        {
            lock (store) return store.Marks.Count(m => m.EndsWith($"|{kind}|{id}"));
        }

        static bool Marked(Store store, User user, string kind, string id)
        {
            lock (store) return store.Marks.Contains($"{user.UnionId}|{kind}|{id}");
        }

        static List<InputCreateTipsForTrackModel> Days(Strategy s) => s.Track?.InputCreateTipsForTrackModelList ?? new List<InputCreateTipsForTrackModel>();

        static IEnumerable<CreateTrackInfo> Stops(Strategy s) => Days(s).SelectMany(d => d.CreateTrackList ?? new List<CreateTrackInfo>());

        static List<CreateTrackInfo> StopsOf(Strategy s, InputTipsDetailsModel model) =>
            (Days(s).ElementAtOrDefault(model.Day - 1)?.CreateTrackList ?? new List<CreateTrackInfo>()).Where(t => string.IsNullOrEmpty(model.Clid) || Clid(model.Day, t.CityName) == model.Clid).ToList();

        static double Spending(Strategy s) => Stops(s).Sum(t => t.Spending);

        static string Themes(TipsData data, Strategy s) =>
            string.Join("·", data.Conditions.TipsThemeList.Where(t => s.Info.SelectThemeList?.Contains(t.TipsSpendingId) == true).Select(t => t.TipsSpendingTitle));

        static string Clid(int day, string city) => $"{day}-{city}";

        static string Transportation(Strategy s) => string.Join("·", Days(s).Select(d => Traffic.ElementAtOrDefault(d.TravelType)).Distinct());

        // The trip's length: the straight lines between each day's stops.
        static string Distance(Strategy s) =>
            $"{Days(s).Select(d => d.CreateTrackList ?? new List<CreateTrackInfo>()).Sum(l => l.Skip(1).Select((t, i) => Km(l[i].Lat, l[i].Lng, t.Lat, t.Lng)).Sum()):0.0}km";

        static string Journey(Strategy s) => string.Join("-", Stops(s).Select(t => t.CityName).Distinct());

        static TempFileInfoOfImage Cover(Strategy s) =>
            new TempFileInfoOfImage { ServerDirPath = s.Info.HeadImage?.ServerDirPath, ServerFileName = s.Info.HeadImage?.ServerFileName, LocalFileName = s.Info.HeadImage?.LocalFileName };

        static List<TravelNameInfo> CityNames(InputCreateTipsForTrackModel day)
        {
            var names = (day.CreateTrackList ?? new List<CreateTrackInfo>()).Select(t => t.CityName).Distinct().ToList();
            return names.Select((n, i) => new TravelNameInfo { TravelCityName = n, IsLastone = i == names.Count - 1 }).ToList();
        }

        // The cities of each day (Clid: the day and the city's name), placed at the day's first stop there.
        static List<TipsCityInfos> Cities(Strategy s) => Days(s).SelectMany((d, i) => (d.CreateTrackList ?? new List<CreateTrackInfo>()).GroupBy(t => t.CityName)
            .Select(g => new TipsCityInfos { TipId = s.TipsId, Cityname = g.Key, Clid = Clid(i + 1, g.Key), Lat = g.First().Lat, Lng = g.First().Lng, Day = i + 1 })).ToList();
    }
}
