// Stand-in for the tourism web server's eggs (PhoneApi/EggsTask/*, User/GetCompleteEggs) and the home page's explorations
// (PhoneApi/Index/IndexExplore): messages left at a place for everyone, for the followers or for chosen users,
// opened straight away, by password, in a time range or both; who opened one is kept for its maker.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using NetCore;
using Tourism.STD;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Eggs;
using Tourism.STD.Models.Phone.Index;
using Tourism.STD.Models.Phone.User;

namespace TourismWeb
{
    /// <summary>An egg as kept: what the list shows (Info) and what opening it gives.</summary>
    public class Egg
    {
        public EggsForUserInfo Info { get; set; }
        public string AdCode { get; set; }
        public TempFileInfo Image { get; set; }
        public string Text { get; set; }
        public int PushForm { get; set; }
        public List<string> PushForUidList { get; set; } = new List<string>();
        /// <summary>Who opened it: "unionId" → (when, where).</summary>
        public Dictionary<string, string[]> Opened { get; set; } = new Dictionary<string, string[]>();
    }

    public partial class Store
    {
        public EggsForTypeInfo EggTypes { get; set; } = new EggsForTypeInfo();
        public List<Egg> Eggs { get; set; } = new List<Egg>();

        /// <summary>Whether the user may see the egg: its maker, anyone (public), the maker's followers, or the chosen users.</summary>
        public bool Sees(User user, Egg egg) => egg.Info.CreateUid == user.UnionId
            || (EnumPushFormForEggsType)egg.PushForm switch
            {
                EnumPushFormForEggsType.PublicEx => true,
                EnumPushFormForEggsType.AllFriends => Marks.Contains($"{user.UnionId}|attention|{egg.Info.CreateUid}"),
                _ => egg.PushForUidList.Contains(user.UnionId)
            };

        /// <summary>The list row as this user sees it.</summary>
        public EggsForUserInfo RowOf(User user, Egg egg)
        {
            var row = egg.Info;
            row.IsSelfCreate = row.CreateUid == user.UnionId;
            row.IsUnlock = egg.Opened.ContainsKey(user.UnionId);
            return row;
        }
    }

    public static partial class Server
    {
        private static void MapEggs(RouteGroupBuilder api, Store store)
        {
            string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            IEnumerable<Egg> Near(User user, decimal lat, decimal lng) =>
                store.Eggs.Where(e => store.Sees(user, e)).OrderBy(e => Km(lat, lng, e.Info.Lat, e.Info.Lng));

            api.MapPost("/EggsTask/PullEggsForType", (HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.EggTypes);
            });
            api.MapPost("/EggsTask/UploadForTaskExTempFile", (IFormFile file, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SaveFile("/temp/eggs", file));
            }).DisableAntiforgery();
            api.MapPost("/EggsTask/EditForEggs", (InputEggsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var egg = new Egg
                {
                    AdCode = model.AdCode, Image = model.Image, Text = model.Text, PushForm = model.PushForm, PushForUidList = model.PushForUidList ?? new List<string>(),
                    Info = new EggsForUserInfo
                    {
                        Tid = Guid.NewGuid().ToString("N"), Title = model.Title, Lat = model.Lat, Lng = model.Lng, OpenConditionsType = model.OpenConditions,
                        Opentext = model.Opentext, RadiusForTrigger = model.RadiusForTrigger, Address = model.Address, EggsType = model.EggsType,
                        RetentionPeriod = model.RetentionPeriod, CreateUid = user.UnionId, CreateUserName = user.Name, CreateTime = Now(),
                        OpenBeginTime = model.OpenBeginTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                        OpenEndTime = model.OpenEndTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                    }
                };
                lock (store)
                    store.Eggs.Add(egg);
                return Reply(egg.Info.Tid);
            });
            // The eggs the user may see, nearest first, paged: Type 0 those related to him (his own, those of users he follows,
            // those left for him), 1 those from strangers.
            api.MapPost("/EggsTask/GetListConditions", (InputEggsForConditionsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                bool Related(Egg e) => e.Info.CreateUid == user.UnionId || store.Marks.Contains($"{user.UnionId}|attention|{e.Info.CreateUid}") || e.PushForUidList.Contains(user.UnionId);
                return ReplyList(PageOf(Near(user, model.Lat, model.Lng).Where(e => Related(e) == (model.Type == 0)), model.Page).Select(e => store.RowOf(user, e)).ToList());
            });
            // The city's eggs nearest first (Page), and who opened the user's own eggs (PageWithFans).
            api.MapPost("/EggsTask/PullUserForEggs", (InputForEggsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var opens = store.Eggs.Where(e => e.Info.CreateUid == user.UnionId).SelectMany(e => e.Opened.Where(o => o.Key != user.UnionId))
                    .Select(o => new FanAcquisitionEggsInfo { UserId = o.Key, UserName = store.Users.FirstOrDefault(u => u.UnionId == o.Key)?.Name, UserOpentime = o.Value[0], OpenAdress = o.Value[1] });
                return Reply(new EggsForUserInfoAndFanAcquisitionEggsInfo
                {
                    EggsForUserList = PageOf(Near(user, model.Lat, model.Lng).Where(e => string.IsNullOrEmpty(model.ADcode) || e.AdCode == model.ADcode), model.Page).Select(e => store.RowOf(user, e)).ToList(),
                    FriendsEggsList = PageOf(opens, model.PageWithFans)
                });
            });
            // Opening: the password when the egg asks one (not of its maker, nor of one who opened it already), inside the time
            // range when it has one. A text egg answers an empty Image.
            api.MapPost("/EggsTask/GetEggsDetails", (InputEggsDetailsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var egg = store.Eggs.FirstOrDefault(e => e.Info.Tid == model.Tid && store.Sees(user, e)) ?? throw new ReplyException(404, "彩蛋不存在");
                var condition = (EnumOpenConditionsForEggsType)egg.Info.OpenConditionsType;
                if ((condition == EnumOpenConditionsForEggsType.PassWord || condition == EnumOpenConditionsForEggsType.PassWordAndTimeRange) && model.PassWord != egg.Info.Opentext
                    && egg.Info.CreateUid != user.UnionId && !egg.Opened.ContainsKey(user.UnionId))
                    throw new ReplyException(400, "口令错误");
                if ((condition == EnumOpenConditionsForEggsType.TimeRange || condition == EnumOpenConditionsForEggsType.PassWordAndTimeRange)
                    && (DateTime.Now < egg.Info.OpenBeginTime.ToDateTime() || DateTime.Now > egg.Info.OpenEndTime.ToDateTime()))
                    throw new ReplyException(400, "不在开启时间内");
                lock (store)
                    egg.Opened.TryAdd(user.UnionId, new[] { Now(), egg.Info.Address });
                return Reply(new EggsDetailsInfo { EggsType = egg.Info.EggsType, RetentionPeriod = egg.Info.RetentionPeriod, Text = egg.Text,
                    Image = egg.Image == null ? new TempFileInfoOfImage() : new TempFileInfoOfImage { ServerDirPath = egg.Image.ServerDirPath, ServerFileName = egg.Image.ServerFileName } });
            });
            api.MapPost("/EggsTask/DelForEggs", ([FromQuery] string tid, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                lock (store)
                    return Reply(store.Eggs.RemoveAll(e => e.Info.Tid == tid && e.Info.CreateUid == user.UnionId) > 0);
            });
            // The user's eggs by day, newest first: Type 0 those made, any other those opened; paged by day.
            api.MapPost("/User/GetCompleteEggs", (InputMyCompleteForEggsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var days = store.Eggs.Where(e => model.Type == 0 ? e.Info.CreateUid == user.UnionId : e.Opened.ContainsKey(user.UnionId))
                    .GroupBy(e => (model.Type == 0 ? e.Info.CreateTime : e.Opened[user.UnionId][0]).Substring(0, 10)).OrderByDescending(g => g.Key);
                return ReplyList(PageOf(days, model.Page).Select(g => new CompleteForEggsInfo
                {
                    Time = g.Key,
                    MyEggsList = g.Select(e => new MyEggsInfo
                    {
                        Tid = e.Info.Tid, Title = e.Info.Title, Address = e.Info.Address, IsUnlock = e.Opened.ContainsKey(user.UnionId), CreateUserName = e.Info.CreateUserName,
                        CreateUid = e.Info.CreateUid, CreateTime = e.Info.CreateTime, EggsType = e.Info.EggsType, RetentionPeriod = e.Info.RetentionPeriod, ContentText = e.Text,
                        ContentForImage = e.Image == null ? null : new TempFileInfoOfImage { ServerDirPath = e.Image.ServerDirPath, ServerFileName = e.Image.ServerFileName },
                        OpenConditions = e.Info.OpenConditionsType, OpentextPassWord = e.Info.Opentext, IsSelfCreate = e.Info.CreateUid == user.UnionId
                    }).ToList()
                }).ToList());
            });
            // The explorations for the home page, paged; IsObtain once the user completed every task.
            api.MapPost("/Index/IndexExplore", (PageInfo page, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                return ReplyList(PageOf(store.Explorations, page).Select(e => new IndexExploreInfo
                {
                    ExpId = e.ExploreId, ExploreName = e.Title, Image = e.Image, SceniceId = e.SceniceId, IsObtain = store.StateOf(user, e) == 2,
                    AdressTitle = store.Scenice.Spots.FirstOrDefault(s => s.SceniceId == e.SceniceId)?.Name
                }).ToList());
            });
        }
    }
}
