// Stand-in for the tourism web server's check-ins (PhoneApi/ClockPoint/*): the check-in points of the seed with
// their types and labels; a released card (text, photos, labels) at a point, listed newest, hottest or nearest first
// and paged; a point's cards; a user's draft; the quick sign-in at a nearby point. Each check-in is also a footprint
// of the user's profile.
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
using Tourism.STD.Models.Phone.ClockPoint;

namespace TourismWeb
{
    /// <summary>A place to check in at, of a type, with the offer a quick sign-in there gets.</summary>
    public class ClockPlace
    {
        public string PointId { get; set; }
        public string Name { get; set; }
        public string TypeId { get; set; }
        public string Address { get; set; }
        public string AdCode { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string Preferential { get; set; }
        public int PreferentialType { get; set; }
    }

    /// <summary>A released check-in card at a place.</summary>
    public class ClockCard
    {
        public string ClockId { get; set; }
        public string PointId { get; set; }
        public string UnionId { get; set; }
        public string Text { get; set; }
        public List<string> Labels { get; set; } = new List<string>();
        public List<string> Images { get; set; } = new List<string>();
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public DateTime Time { get; set; }
    }

    public class ClockData
    {
        public List<ClockPointType> Types { get; set; } = new List<ClockPointType>();
        /// <summary>The labels of each type (by Typeid).</summary>
        public Dictionary<string, List<ClockPointType>> Labels { get; set; } = new Dictionary<string, List<ClockPointType>>();
        public List<ClockPlace> Places { get; set; } = new List<ClockPlace>();
        public List<ClockCard> Cards { get; set; } = new List<ClockCard>();
        /// <summary>Each user's unreleased card.</summary>
        public Dictionary<string, StorageClockPointInfo> Drafts { get; set; } = new Dictionary<string, StorageClockPointInfo>();
    }

    public partial class Store
    {
        public ClockData Clock { get; set; } = new ClockData();

        /// <summary>Releases a card at the chosen point, or at a new point made where the user stands.</summary>
        public ClockPointSaveInfo Release(User user, ClockPointSaveModel_v2 model)
        {
            lock (this)
            {
                var place = PlaceOrNew(model.AddressId, model.LocationName, model.LocationAddr, model.LocationAdcode, model.PointType, model.LocationLat, model.LocationLng);
                var card = new ClockCard
                {
                    ClockId = Guid.NewGuid().ToString(), PointId = place.PointId, UnionId = user.UnionId, Text = model.ReleaseText, Time = DateTime.Now,
                    Labels = model.SAClidType ?? new List<string>(), Images = (model.Files ?? new List<TempFileInfo>()).Select(f => "/" + f.ServerDirPath + "/" + f.ServerFileName).ToList(),
                    Lat = model.LocationLat, Lng = model.LocationLng
                };
                Clock.Cards.Add(card);
                Clock.Drafts.Remove(user.UnionId);
                Profile.Footprints.Add(new Footprint
                {
                    PointId = place.PointId, PointTypeId = place.TypeId, UnionId = user.UnionId, Title = place.Name, CityName = CityNameOf(place), Address = place.Address,
                    Content = card.Text, Time = card.Time, Images = card.Images
                });
                return new ClockPointSaveInfo { PointId = card.ClockId, Count = Clock.Cards.Count(c => c.UnionId == user.UnionId), Exp = 10 };
            }
        }

        /// <summary>The name of the place's city (its adCode's first four digits).</summary>
        public string CityNameOf(ClockPlace place) => Scenice.CityNames.GetValueOrDefault(place.AdCode?.Length >= 4 ? place.AdCode.Substring(0, 4) + "00" : "");

        /// <summary>The point of the id, else a new point made from what the user sends (where he stands).</summary>
        public ClockPlace PlaceOrNew(string pointId, string name, string address, string adCode, string typeId, decimal lat, decimal lng)
        {
            lock (this)
            {
                var place = Clock.Places.FirstOrDefault(p => p.PointId == pointId);
                if (place == null)
                    Clock.Places.Add(place = new ClockPlace { PointId = Guid.NewGuid().ToString(), Name = name, Address = address, AdCode = adCode, TypeId = typeId, Lat = lat, Lng = lng });
                return place;
            }
        }
    }

    public static partial class Server
    {
        /// <summary>The distance in km within which the app lets the user check in at a point (Push_Card_TargetMap: 100 m).</summary>
        private const double CheckInRange = 0.1;

        private static TempFileInfoOfImage CardImage(string path) =>
            new TempFileInfoOfImage { ServerDirPath = path.Substring(0, path.LastIndexOf('/') + 1), ServerFileName = path.Substring(path.LastIndexOf('/') + 1) };

        private static void MapClockPoint(RouteGroupBuilder api, Store store)
        {
            var clock = store.Clock;
            int Thumbs(string id) { lock (store) return store.Marks.Count(m => m.EndsWith("|" + id) && m.Contains("|like")); }
            List<ClockPointType> LabelsOf(string typeId) { lock (store) return clock.Labels.TryGetValue(typeId ?? "", out var l) ? l : new List<ClockPointType>(); }
            ClockPlace PlaceOf(string id) { lock (store) return clock.Places.FirstOrDefault(p => p.PointId == id) ?? throw new ReplyException(400, "打卡点不存在"); }
            Profile ProfileOf(User u) { lock (store) return store.Profile.Users.FirstOrDefault(p => p.UnionId == u.UnionId); }

            api.MapPost("/ClockPoint/GetClockPointTypeLabelInfo_v2", (HttpRequest request) =>
            {
                UserOf(store, request);
                lock (store)
                    return Reply(new ClockPointTypePlaceTypeInfo { PointTypeList = clock.Types.ToList(), SAClidTypeList = clock.Labels.Values.SelectMany(l => l).ToList() });
            });
            api.MapPost("/ClockPoint/GetClockPointLableForType", ([FromQuery] string typeid, HttpRequest request) =>
            {
                UserOf(store, request);
                return ReplyList(LabelsOf(typeid).ToList());
            });
            // Type 0 newest, 1 most liked, 2 nearest first; TypeId and LabelId narrow the cards when given.
            api.MapPost("/ClockPoint/GetInfoModelList_v2", (ClockPointInfoModel model, HttpRequest request) =>
            {
                UserOf(store, request);
                List<(ClockCard Card, ClockPlace Place)> rows;
                lock (store)
                    rows = clock.Cards.Select(c => (Card: c, Place: clock.Places.First(p => p.PointId == c.PointId)))
                        .Where(r => string.IsNullOrEmpty(model.TypeId) || r.Place.TypeId == model.TypeId)
                        .Where(r => string.IsNullOrEmpty(model.LabelId) || r.Card.Labels.Contains(model.LabelId)).ToList();
                var sorted = model.Type == 1 ? rows.OrderByDescending(r => Thumbs(r.Card.ClockId))
                    : model.Type == 2 ? rows.OrderBy(r => Km(model.Lat, model.Lng, r.Card.Lat, r.Card.Lng)) : rows.OrderByDescending(r => r.Card.Time);
                var page = model.Page ?? new PageInfo(0, 10);
                var list = Store.PageOf(sorted, page).Select(r =>
                {
                    var user = store.Users.First(u => u.UnionId == r.Card.UnionId);
                    return new ClockPointInfo
                    {
                        PointId = r.Card.ClockId, PointName = r.Place.Name, PointType = r.Place.TypeId, PointLabel = string.Join(",", r.Card.Labels),
                        UserSpeak = r.Card.Text, UserPic = Store.HeadOf(user), UserName = user.Name, UserID = user.UnionId, IsBigVType = ProfileOf(user)?.VipType ?? 0,
                        PointDistance = $"{Km(model.Lat, model.Lng, r.Card.Lat, r.Card.Lng):0.0}km", ThumbNum = Thumbs(r.Card.ClockId).ToString(),
                        PointImage = r.Card.Images.Count > 0 ? CardImage(r.Card.Images[0]) : new TempFileInfoOfImage()
                    };
                }).ToList();
                return Reply(new ClockPoinInfoForType
                {
                    PageInfo = page, ClockPointList = list,
                    ClockTypeList = LabelsOf(model.TypeId).Select(l => new ClockTypeInfo { Id = l.Typeid, Name = l.TypeName }).ToList()
                });
            });
            // The cards at the point of a card (pointId a card's id or a point's id), newest first.
            api.MapPost("/ClockPoint/GetClockPointDetail", (ClockPointModel model, HttpRequest request) =>
            {
                var me = UserOf(store, request);
                List<ClockCard> cards;
                ClockPlace place;
                lock (store)
                {
                    var id = clock.Cards.FirstOrDefault(c => c.ClockId == model.pointId)?.PointId ?? model.pointId;
                    place = PlaceOf(id);
                    cards = clock.Cards.Where(c => c.PointId == id).OrderByDescending(c => c.Time).ToList();
                }
                var details = Store.PageOf(cards, model.Page).Select(c =>
                {
                    var user = store.Users.First(u => u.UnionId == c.UnionId);
                    List<Comment> comments;
                    lock (store)
                        comments = store.Comments.Where(m => m.DataId == c.ClockId).OrderByDescending(m => m.Time).ToList();
                    return new ClockPointDetail
                    {
                        UserId = user.UnionId, UserPic = Store.HeadOf(user), UserName = user.Name, UserDescribe = c.Text, UserIduce = user.Label,
                        IsBigVType = ProfileOf(user)?.VipType ?? 0, PointType = place.TypeId, PointDistance = $"{Km(model.lat, model.lng, c.Lat, c.Lng):0.0}km",
                        UserUpTime = c.Time.ToString("yyyy-MM-dd HH:mm"), DetailsImageList = c.Images.Select(CardImage).ToList(),
                        CommentsList = comments.Select(m => new CommentsInfo { UserDescribe = m.Content, UserName = store.Users.FirstOrDefault(u => u.UnionId == m.UnionId)?.Name }).ToList(),
                        IsAttention = store.Marks.Contains($"{me.UnionId}|attention|{user.UnionId}"), TipsComment = comments.Count, TipsLiker = Thumbs(c.ClockId),
                        IsTipsLiker = store.Marks.Any(m => m.StartsWith(me.UnionId + "|like") && m.EndsWith("|" + c.ClockId)),
                        ThumbNum = store.Marks.Count(m => m.EndsWith("|" + c.ClockId) && m.Contains("|collect")),
                        IsThumbNum = store.Marks.Any(m => m.StartsWith(me.UnionId + "|collect") && m.EndsWith("|" + c.ClockId)),
                        IsUsersPoint = c.UnionId == me.UnionId, PointId = c.ClockId, PointAdressId = place.PointId, PointPosition = place.Address, Lat = c.Lat, Lng = c.Lng
                    };
                }).ToList();
                return Reply(new ClockPointDetailsInfo
                {
                    BelongsSceniceName = place.Name, BelongsSceniceAdress = place.Address, BelongsSceniceImage = new TempFileInfo(),
                    ClockPointDetailList = details, PointAdressId = place.PointId, Page = model.Page
                });
            });
            // The latest cards for the map, one marker each.
            api.MapPost("/ClockPoint/GetClockPointMap", (PageInfo page, HttpRequest request) =>
            {
                UserOf(store, request);
                List<ClockCard> cards;
                lock (store)
                    cards = clock.Cards.OrderByDescending(c => c.Time).ToList();
                var list = Store.PageOf(cards, page).Select(c => new UserPointInfo
                {
                    Lat = c.Lat, Lng = c.Lng, PointId = c.ClockId, PointImage = c.Images.Count > 0 ? CardImage(c.Images[0]) : new TempFileInfoOfImage()
                }).ToList();
                return Reply(new ClockPointMap { UserPointList = list, Count = cards.Count });
            });
            // With text or photos the draft is kept; an empty one asks for the kept draft.
            api.MapPost("/ClockPoint/StorageClockPoint", (StorageClockPointInfo model, HttpRequest request) =>
            {
                var me = UserOf(store, request);
                lock (store)
                {
                    if (!string.IsNullOrEmpty(model.ReleaseText) || model.PhotosArray?.Count > 0)
                        clock.Drafts[me.UnionId] = model;
                    return Reply(clock.Drafts.TryGetValue(me.UnionId, out var draft) ? draft : null);
                }
            });
            // The types and labels to choose from where the user stands, and the point asked for, else the nearest point
            // within the app's check-in range (none farther: the release then makes a point where the user stands).
            api.MapPost("/ClockPoint/GetClockPointTypeInfo_v2", (ClockPointTypeModel model, HttpRequest request) =>
            {
                UserOf(store, request);
                lock (store)
                {
                    var place = clock.Places.FirstOrDefault(p => p.PointId == model.LocationId)
                        ?? clock.Places.Where(p => Km(model.Lat, model.Lng, p.Lat, p.Lng) <= CheckInRange).OrderBy(p => Km(model.Lat, model.Lng, p.Lat, p.Lng)).FirstOrDefault();
                    return Reply(new ClockPointTypeInfo
                    {
                        ClockPointTypeList = clock.Types.ToList(), SAClidTypeList = LabelsOf(place?.TypeId ?? clock.Types.FirstOrDefault()?.Typeid).ToList(),
                        PointAdress = place?.Name, PointAdressId = place?.PointId
                    });
                }
            });
            api.MapPost("/ClockPoint/GetClockPointSaveInfo_v2", (ClockPointSaveModel_v2 model, HttpRequest request) =>
            {
                if (model.LocationLat <= 0 || model.LocationLng <= 0)
                    throw new ReplyException(400, "定位异常");
                return Reply(store.Release(UserOf(store, request), model));
            });
            api.MapPost("/ClockPoint/UploadForFootPrintTempFile", (IFormFile file, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SaveFile("/footprint", file));
            }).DisableAntiforgery();
            // The points within 5 km, nearest first; IsSingin tells a quick sign-in there today.
            api.MapPost("/ClockPoint/SpeedClock", (InputSpeedClockModel model, HttpRequest request) =>
            {
                var me = UserOf(store, request);
                lock (store)
                {
                    var near = clock.Places.Where(p => Km(model.LocationLat, model.LocationLng, p.Lat, p.Lng) <= 5)
                        .OrderBy(p => Km(model.LocationLat, model.LocationLng, p.Lat, p.Lng));
                    return ReplyList(Store.PageOf(near, model.PageInfo).Select(p => new SpeedClockInfo
                    {
                        PointId = p.PointId, PointName = p.Name, PointAdress = p.Address, PointPreferential = p.Preferential, PointPreferentialType = p.PreferentialType,
                        PointType = int.TryParse(p.TypeId, out var t) ? t : 0,
                        IsSingin = store.Profile.Footprints.Any(f => f.UnionId == me.UnionId && f.PointId == p.PointId && f.IsSpeed == 1 && f.Time.Date == DateTime.Today)
                    }).ToList());
                }
            });
            // An empty PointId signs in where the user stands: the point is made from the model, as a release does.
            api.MapPost("/ClockPoint/UpSpeedClock", (OutPutSpeedClockModel model, HttpRequest request) =>
            {
                var me = UserOf(store, request);
                lock (store)
                {
                    var place = string.IsNullOrEmpty(model.PointId)
                        ? store.PlaceOrNew(null, model.PointName, model.PointAdress, model.Adcode, model.PointType.ToString(), model.LocationLat, model.LocationLng)
                        : PlaceOf(model.PointId);
                    if (store.Profile.Footprints.Any(f => f.UnionId == me.UnionId && f.PointId == place.PointId && f.IsSpeed == 1 && f.Time.Date == DateTime.Today))
                        throw new ReplyException(400, "今天已经打过卡了");
                    store.Profile.Footprints.Add(new Footprint
                    {
                        PointId = place.PointId, PointTypeId = place.TypeId, UnionId = me.UnionId, Title = place.Name, CityName = store.CityNameOf(place), Address = place.Address,
                        Content = model.PointMood.ToString(), IsSpeed = 1, Time = DateTime.Now
                    });
                    return Reply(new OutPutSpeedClockInfo
                    {
                        IsPreferentia = !string.IsNullOrEmpty(place.Preferential), PointPreferential = place.Preferential, PointPreferentialType = place.PreferentialType
                    });
                }
            });
        }
    }
}
