// Stand-in for the tourism web server's explorations (PhoneApi/SceniceMap/* of the exploration map): a scenic
// area's explorations, each a list of tasks (TaskType 1 answer, 2 photo, 3 reading, 4 collection); a user starts an
// exploration, completes its tasks for their integral (or unlocks one with integral), and is ranked in the area by the
// tasks completed. Explorations come from the seed; what each user started and completed is kept in the store.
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
using Tourism.STD.Models.Phone.SceniceMap;

namespace TourismWeb
{
    /// <summary>An exploration of a scenic area and its tasks (each task's details as the app shows them).</summary>
    public class Exploration
    {
        public string ExploreId { get; set; }
        public string SceniceId { get; set; }
        public string Title { get; set; }
        public string Details { get; set; }
        public string Difficulty { get; set; }
        public TempFileInfo Image { get; set; }
        /// <summary>The integral each task gives.</summary>
        public int TaskIntegral { get; set; }
        public List<TaskCompleteDetailsInfo> Tasks { get; set; } = new List<TaskCompleteDetailsInfo>();
    }

    public partial class Store
    {
        public List<Exploration> Explorations { get; set; } = new List<Exploration>();
        /// <summary>"unionId|exploreId" → when the user started it.</summary>
        public Dictionary<string, DateTime> ExploreStarts { get; set; } = new Dictionary<string, DateTime>();
        /// <summary>"unionId|taskId" → when the user completed it.</summary>
        public Dictionary<string, DateTime> TaskDone { get; set; } = new Dictionary<string, DateTime>();

        /// <summary>"unionId" → integral spent unlocking tasks.</summary>
        public Dictionary<string, int> IntegralSpent { get; set; } = new Dictionary<string, int>();

        /// <summary>The integral the user has: what completed tasks gave, less what unlocking spent.</summary>
        public int IntegralOf(User user) => Explorations.Sum(e => e.Tasks.Count(t => Done(user, t.TaskId)) * e.TaskIntegral) - IntegralSpent.GetValueOrDefault(user.UnionId);

        public bool Done(User user, string taskId) { lock (this) return TaskDone.ContainsKey($"{user.UnionId}|{taskId}"); }

        public bool Started(User user, Exploration e) { lock (this) return ExploreStarts.ContainsKey($"{user.UnionId}|{e.ExploreId}"); }

        /// <summary>0 not started, 1 running, 2 every task completed.</summary>
        public int StateOf(User user, Exploration e) => !Started(user, e) ? 0 : e.Tasks.All(t => Done(user, t.TaskId)) ? 2 : 1;

        /// <summary>Starts the exploration; false when it was started already.</summary>
        public bool Start(User user, Exploration e)
        {
            lock (this)
                return ExploreStarts.TryAdd($"{user.UnionId}|{e.ExploreId}", DateTime.UtcNow);
        }

        /// <summary>When the user last completed one of the tasks.</summary>
        public DateTime LastDone(User user, List<TaskCompleteDetailsInfo> tasks) { lock (this) return tasks.Select(t => TaskDone.GetValueOrDefault($"{user.UnionId}|{t.TaskId}")).DefaultIfEmpty().Max(); }

        /// <summary>The users who completed some of the tasks, by how many, then by who finished earlier.</summary>
        public List<User> Ranked(List<TaskCompleteDetailsInfo> tasks) => Users.Select(u => (u, n: tasks.Count(t => Done(u, t.TaskId)))).Where(x => x.n > 0)
            .OrderByDescending(x => x.n).ThenBy(x => LastDone(x.u, tasks)).Select(x => x.u).ToList();

        /// <summary>Completes a task of a started exploration (answers, when the task asks, must all be right); a collection task
        /// done the first time gives the guide's collectible of its name, kept as the user's keepsake.</summary>
        public TaskCompleteInfo Complete(User user, string taskId, List<AnswerInformationInfo> answers = null)
        {
            var e = Explorations.FirstOrDefault(x => x.Tasks.Any(t => t.TaskId == taskId)) ?? throw new ReplyException(404, "任务不存在");
            var task = e.Tasks.First(t => t.TaskId == taskId);
            if (!Started(user, e))
                throw new ReplyException(400, "请先开启探索");
            var right = answers == null || (task.AnswerTitleList ?? new List<AnswerTitleInfo>()).All(title =>
                title.AnswerList.Where(a => a.IsCorrect).Select(a => a.AnswerId).OrderBy(a => a).SequenceEqual(
                    (answers.FirstOrDefault(a => a.TbId == title.TitleId)?.OptionList ?? new List<string>()).OrderBy(a => a)));
            bool first = false;
            if (right)
                lock (this)
                    first = TaskDone.TryAdd($"{user.UnionId}|{taskId}", DateTime.UtcNow);
            var spot = Scenice.Spots.FirstOrDefault(s => s.SceniceId == e.SceniceId);
            var collectible = first && task.TaskType == 4 ? spot?.Collectibles.FirstOrDefault(a => a.Name == task.ArtileInfo?.CollectionName) : null;
            if (collectible != null)
                lock (this)
                    Profile.Keepsakes.Add(new Keepsake { UnionId = user.UnionId, Name = collectible.Name, Integral = collectible.Integral, Address = spot.Name, Time = DateTime.Now });
            var started = ExploreStarts[$"{user.UnionId}|{e.ExploreId}"];
            return new TaskCompleteInfo
            {
                IsCompleteForTask = right,
                IsTaskOver = StateOf(user, e) == 2,
                IsGetCollection = collectible != null,
                CollectionName = collectible?.Name,
                CollectionImage = collectible == null ? null : new TempFileInfoOfImage { ServerDirPath = collectible.Image.ServerDirPath, ServerFileName = collectible.Image.ServerFileName },
                TaskName = task.TaskTitle,
                TaskImage = new TempFileInfoOfImage { ServerDirPath = e.Image.ServerDirPath, ServerFileName = e.Image.ServerFileName },
                Taskintegral = first ? e.TaskIntegral : 0,
                TaskSpendTime = (DateTime.UtcNow - started).ToString(@"hh\:mm\:ss"),
                TaskForCollectionNum = e.Tasks.Count(t => Done(user, t.TaskId)),
                TaskForShutNum = e.Tasks.Count,
                AnswerCompleteList = (task.AnswerTitleList ?? new List<AnswerTitleInfo>()).Select(t => new AnswerComplete { Title = t.Title, IsMore = t.IsMore }).ToList()
            };
        }
    }

    public static partial class Server
    {
        private static void MapExplore(RouteGroupBuilder api, Store store)
        {
            Exploration ExploreOf(string id) => store.Explorations.FirstOrDefault(e => e.ExploreId == id) ?? throw new ReplyException(404, "探索不存在");
            string[] states = { "任务未开启", "任务进行中", "任务已完成" };
            // The exploration map's words for the same states.
            string[] mapStates = { "未开始", "任务中", "已结束" };
            InfoModel<TaskAccomplishInfo> Accomplished(TaskCompleteInfo r) =>
                Reply(new TaskAccomplishInfo { State = r.IsCompleteForTask, IsExploreOver = r.IsTaskOver, AddIntegral = r.Taskintegral, TaskTitile = r.TaskName });

            api.MapPost("/SceniceMap/Exploration", ([FromQuery] string sceniceId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                return ReplyList(store.Explorations.Where(e => e.SceniceId == sceniceId).Select(e => new ExplorationInfo
                {
                    ExporeId = e.ExploreId, ExporeTitle = e.Title, ExporeDifficulty = e.Difficulty, ExporeContent = e.Details, ExporeImage = e.Image,
                    ExporePointNum = e.Tasks.Count, ExporeIntegral = e.TaskIntegral * e.Tasks.Count, ExporeState = states[store.StateOf(user, e)],
                    ExporeList = e.Tasks.Select(t => new TaskInfoForExplorationInfo
                    {
                        ExporePointTitle = t.TaskTitle, ExporePointIntegral = e.TaskIntegral, ExporePointState = store.Done(user, t.TaskId) ? "已完成" : "未完成"
                    }).ToList()
                }).ToList());
            });
            api.MapPost("/SceniceMap/StateExploration", ([FromQuery] string exploreId, HttpRequest request) =>
                Reply(store.Start(UserOf(store, request), ExploreOf(exploreId))));
            api.MapPost("/SceniceMap/GetExploreList", ([FromQuery] string scenicId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                return ReplyList(store.Explorations.Where(e => e.SceniceId == scenicId).Select(e => new SceniceForExploreItem
                {
                    ExploreId = e.ExploreId, ExploreTitle = e.Title, Degree = e.Difficulty, TaskCount = e.Tasks.Count,
                    Integral = e.TaskIntegral * e.Tasks.Count, ExploreStatus = store.StateOf(user, e)
                }).ToList());
            });
            api.MapPost("/SceniceMap/GetExplorationListInfo", ([FromQuery] string exploreId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var e = ExploreOf(exploreId);
                return Reply(new TaskWithExpIdInfo
                {
                    ExploreId = e.ExploreId, ExploreTitle = e.Title, ExploreDetails = e.Details, Difficulty = e.Difficulty, ExploreImage = e.Image,
                    ExploreStatus = store.Started(user, e), TaskCount = e.Tasks.Count, Integral = e.TaskIntegral * e.Tasks.Count,
                    ExploreForTaskList = e.Tasks.Select(t => new ExploreForTaskInfo { Synopsis = t.TaskTitle, TaskStatus = store.Done(user, t.TaskId) }).ToList()
                });
            });
            api.MapPost("/SceniceMap/GetTaskCompleteDetailsInfo", ([FromQuery] string taskId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var task = store.Explorations.SelectMany(e => e.Tasks).FirstOrDefault(t => t.TaskId == taskId) ?? throw new ReplyException(404, "任务不存在");
                task.TaskState = store.Done(user, taskId);
                return Reply(task);
            });
            api.MapPost("/SceniceMap/CompleteTaskForAnswer", (InputAnswerTaskModel model, HttpRequest request) =>
                Reply(store.Complete(UserOf(store, request), model.TaskId, model.AnswerInformationList ?? new List<AnswerInformationInfo>())));
            api.MapPost("/SceniceMap/CompleteTaskForWrite", (InputReadTaskModel model, HttpRequest request) => Reply(store.Complete(UserOf(store, request), model.TaskId)));
            api.MapPost("/SceniceMap/CompleteTaskForClock", (InputReadTaskModel model, HttpRequest request) => Reply(store.Complete(UserOf(store, request), model.TaskId)));
            api.MapPost("/SceniceMap/CompleteTaskForPhoto", (InputPhotoModel model, HttpRequest request) => Reply(store.Complete(UserOf(store, request), model.TaskId)));
            api.MapPost("/SceniceMap/UploadForTaskTempFile", (IFormFile file, HttpRequest request) =>
            {
                UserOf(store, request);
                return Reply(store.SaveFile("/temp/task", file));
            }).DisableAntiforgery();
            api.MapPost("/SceniceMap/GetUserTaskStatus", ([FromQuery] string scenicId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var explorations = store.Explorations.Where(e => e.SceniceId == scenicId).ToList();
                var tasks = explorations.SelectMany(e => e.Tasks.Select(t => (e, t))).ToList();
                var done = tasks.Count(x => store.Done(user, x.t.TaskId));
                var rank = store.Ranked(tasks.Select(x => x.t).ToList()).IndexOf(user);
                return Reply(new TaskForUserCompleteInfo
                {
                    TaskStatus = mapStates[explorations.Count == 0 ? 0 : explorations.Max(e => store.StateOf(user, e))],
                    TaskTotalNum = explorations.Count, TaskRuningNum = explorations.Count(e => store.StateOf(user, e) == 1), TaskOverNum = explorations.Count(e => store.StateOf(user, e) == 2),
                    TaskTotalIntegral = tasks.Sum(x => x.e.TaskIntegral), TaskIntegral = tasks.Where(x => store.Done(user, x.t.TaskId)).Sum(x => x.e.TaskIntegral),
                    CollectionTotalNum = tasks.Count, CollectionNum = done, Progress = tasks.Count == 0 ? 0 : 100.0 * done / tasks.Count,
                    TaskPersonNum = store.Users.Count(u => explorations.Any(e => store.Started(u, e))), TaskRank = rank < 0 ? "暂无名次" : (rank + 1).ToString()
                });
            });
            // The area's exploration page: the user's state over its explorations; IsExplore when the area has explorations,
            // IsCollect when it has collectibles.
            api.MapPost("/SceniceMap/GetScenicForExplore", (SceniceForExplorationModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var spot = store.Scenice.Spots.FirstOrDefault(x => x.SceniceId == model.SceniceId) ?? throw new ReplyException(404, "景区不存在");
                var explorations = store.Explorations.Where(e => e.SceniceId == spot.SceniceId).ToList();
                var tasks = explorations.SelectMany(e => e.Tasks.Select(t => (e, t))).ToList();
                var done = tasks.Where(x => store.Done(user, x.t.TaskId)).ToList();
                var state = explorations.Count == 0 ? 0 : explorations.Max(e => store.StateOf(user, e));
                var head = Store.HeadOf(user);
                return Reply(new SceniceForExploreInfo
                {
                    ScenicId = spot.SceniceId, ScenicName = spot.Name, Lat = spot.Lat, Lng = spot.Lng, IsScenic = Km(model.Lat, model.Lng, spot.Lat, spot.Lng) < 2,
                    IsExplore = explorations.Count > 0, IsCollect = spot.Collectibles.Count > 0, TaskStatus = mapStates[state],
                    ExploreProgress = tasks.Count == 0 ? 0 : (double)done.Count / tasks.Count, ExploreIntegral = done.Sum(x => x.e.TaskIntegral),
                    UserHeadImage = head == null ? null : new TempFileInfoOfImage { ServerDirPath = head.ServerDirPath, ServerFileName = head.ServerFileName },
                    ExploreForStatusList = explorations.Select(e => new ExploreForStatus { ExploreId = e.ExploreId, ExploreName = e.Title }).ToList(),
                    SceniceForGameDescriptionInfo = new SceniceForGameDescription { ScenicId = spot.SceniceId, SceniceName = spot.Name, Introduce = spot.Describe, TotalScore = tasks.Sum(x => x.e.TaskIntegral) }
                });
            });
            // An exploration's task points and their state (0 open, 1 completed); explorations have no time limit here.
            api.MapPost("/SceniceMap/PullTask", ([FromQuery] string expid, [FromQuery] string sceniceId, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var e = ExploreOf(expid);
                return Reply(new MapTaskInfoForStatus
                {
                    ExploreStatus = store.Started(user, e), ExploreCompleteStatus = store.StateOf(user, e) == 2, IsEndTime = true, ExploreEndTime = "",
                    MapTaskList = e.Tasks.Select(t => new MapTaskInfo
                    {
                        TaskId = t.TaskId, Lat = t.Lat, Lng = t.Lng, TaskType = t.TaskType, RadiusForTrigger = t.RadiusForTrigger, TaskState = store.Done(user, t.TaskId) ? 1 : 0
                    }).ToList()
                });
            });
            // A task met on the map (its questions, when it has them).
            api.MapPost("/SceniceMap/TaskDetails", (InputTaskDetailsModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var t = store.Explorations.SelectMany(e => e.Tasks).FirstOrDefault(x => x.TaskId == model.TaskId) ?? throw new ReplyException(404, "任务不存在");
                return Reply(new TaskDetailsInfo
                {
                    TaskId = t.TaskId, TaskTitle = t.TaskTitle, TaskContent = t.TaskContent, TaskType = t.TaskType, TaskState = store.Done(user, t.TaskId) ? 1 : 0,
                    TaskForTestBankList = (t.AnswerTitleList ?? new List<AnswerTitleInfo>()).Select(q => new TaskForTestBankInfo
                    {
                        Tbid = q.TitleId, Title = q.Title, Ischeck = q.IsMore,
                        TestBankAnswerList = q.AnswerList.Select(a => new TestBankAnswerInfo { TbaId = a.AnswerId, Title = a.AnswerTitle }).ToList()
                    }).ToList()
                });
            });
            api.MapPost("/SceniceMap/TaskAccomplishAnswer", (InputAnswerTaskModel model, HttpRequest request) =>
                Accomplished(store.Complete(UserOf(store, request), model.TaskId, model.AnswerInformationList ?? new List<AnswerInformationInfo>())));
            // A reading task read to its end.
            api.MapPost("/SceniceMap/TaskAccomplishRead", (InputReadTaskModel model, HttpRequest request) =>
                Accomplished(store.Complete(UserOf(store, request), model.TaskId)));
            // Unlocking a task with integral: without UnLock it tells the price; with it, it pays and completes the task.
            api.MapPost("/SceniceMap/ProductDecompositionLock", (InputLockTaskIntegralMdel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var e = store.Explorations.FirstOrDefault(x => x.Tasks.Any(t => t.TaskId == model.TaskId)) ?? throw new ReplyException(404, "任务不存在");
                var task = e.Tasks.First(t => t.TaskId == model.TaskId);
                var info = new TaskIntegralUnlockInfo { NeedIntegral = task.ConsumptionIntegral, TaskTitile = task.TaskTitle };
                if (!model.UnLock || store.Done(user, task.TaskId))
                    return Reply(info);
                if (store.IntegralOf(user) < task.ConsumptionIntegral)
                    throw new ReplyException(400, "积分不足");
                store.Start(user, e);
                lock (store)
                    store.IntegralSpent[user.UnionId] = store.IntegralSpent.GetValueOrDefault(user.UnionId) + task.ConsumptionIntegral;
                var r = store.Complete(user, task.TaskId);
                info.State = r.IsCompleteForTask;
                info.AddIntegral = r.Taskintegral;
                info.IsExplorOver = r.IsTaskOver;
                return Reply(info);
            });
            // A collection's article (its first page).
            api.MapPost("/SceniceMap/GetSceneryInfo", ([FromQuery] string arid) =>
                Reply(store.Scenice.Articles.GetValueOrDefault(arid ?? "")?.FirstOrDefault() ?? throw new ReplyException(404, "文章不存在")));
            // Ranked by the tasks completed in the area, then by who finished earlier; paged.
            api.MapPost("/SceniceMap/GetUserRank", (InputScenicExploreForRankModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                var tasks = store.Explorations.Where(e => e.SceniceId == model.ScenicId).SelectMany(e => e.Tasks).ToList();
                DateTime Last(User u) => store.LastDone(u, tasks);
                var ranked = store.Ranked(tasks);
                TempFileInfoOfImage Head(User u) => Store.HeadOf(u) is TempFileInfo p ? new TempFileInfoOfImage { ServerDirPath = p.ServerDirPath, ServerFileName = p.ServerFileName } : null;
                var mine = ranked.IndexOf(user);
                return Reply(new RankForSceniceExploreInfo
                {
                    UserRank = mine < 0 ? "暂无名次" : (mine + 1).ToString(), UserName = user.Name, UserImage = Head(user),
                    UserTimeForTask = mine < 0 ? "" : Last(user).ToString("yyyy-MM-dd HH:mm"),
                    RankExploreList = PageOf(ranked, model.PageInfo).Select(u => new RankExploreInfo
                    {
                        RankingNum = ranked.IndexOf(u) + 1, UserName = u.Name, UserImage = Head(u), UserTimeForTask = Last(u).ToString("yyyy-MM-dd HH:mm")
                    }).ToList()
                });
            });
        }
    }
}
