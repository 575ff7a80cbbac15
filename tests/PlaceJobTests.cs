/*
 * Exercises the check-in, egg and exploration jobs by driving a freshly launched app through Phone
 * commands, then checking both the printed screen and the in-process Store that the server writes
 * to. Number and Shortcut pull view numbers out of the printed tree by regex, so taps follow the
 * layout rather than fixed numbers. Photo supplies an image file to hand back as a picker result.
 * Tests that move the device set the process-wide TOURISM_LOCATION variable and restore it in
 * finally, because Phone.cs disables test parallelization and every later test would otherwise
 * inherit the changed location.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// The jobs done at a place: check in at a point, eggs, exploration tasks;
    /// then the rules of the app's own code that they rest on.
    /// </summary>
    public class PlaceJobTests
    {
        /// <summary>Beside 贵州省博物馆's exploration tasks (the default location is some 600 m from them).</summary>
        private const string AtTheMuseum = "26.6561,106.6424,贵阳市,520115";

        [Fact]
        public void CheckInReleasesACardThatTheServerHoldsAndItsDetailsShow()
        {
            // Phone signs in by default, so the server stores records under union-1001, which the
            // asserts at the end check.
            using var phone = new Phone();
            phone.Do("tap \"打卡\"");
            Assert.Contains("PushCardPager", phone.Screen);
            Assert.Contains("\"金阳夜市\"", phone.Screen);
            // The pattern spans two lines: it captures the ImageView's number only where the next
            // printed line is the ViewPager, so a different ImageView is never picked.
            phone.Do("tap " + Number(phone.Screen, @"ImageView\n\s+\[\d+\] ViewPager #viewPager")); // the icon after the categories' titles
            Assert.Contains("fragments: Push_Card_Wait_Page", phone.Screen);
            phone.Do("tap \"开始打卡\"");
            Assert.Contains("fragments: Push_Card_Release", phone.Screen);
            phone.Do("type " + Number(phone.Screen, "EditText") + " 金阳夜市的烤豆腐真好吃");
            phone.Do("tap FootPrint_Pic");
            // Taps the view numbered two after the first layout carrying this id.
            phone.Do("tap " + Number(phone.Screen, "RelativeLayout #push_card_select_details_fragment", 2));
            // Answers the open picker with the photo's path, as if the user had chosen it.
            phone.Do("result ok " + Photo());
            phone.Do("tap \"美食\"");
            phone.Do("tap \"小吃\"");
            // With Multiline, $ matches at the end of each line, so only a Button line with no
            // text or id after it is matched, and the first such one is used.
            phone.Do("tap " + Number(phone.Screen, "Button$"));
            Assert.Contains("Push_Card_Release_Dialog", phone.Screen);
            phone.Do("tap 4");

            Assert.Contains("fragments: Push_Card_Details", phone.Screen);
            Assert.Contains("\"金阳夜市的烤豆腐真好吃\"", phone.Screen);
            // Single throws on zero or several matches, so this also proves the release reached
            // the server exactly once.
            var card = phone.Store.Clock.Cards.Single(c => c.Text == "金阳夜市的烤豆腐真好吃");
            Assert.Equal("union-1001", card.UnionId);
            Assert.Single(card.Images);
            Assert.Single(card.Labels);
        }

        [Fact]
        public void QuickCheckInAnswersSignedInOrTheOfferOfThePoint()
        {
            using var phone = new Phone();
            // Shortcut counts from the shortcut row's LinearLayout, so index 7 is the quick
            // check-in wherever the row currently stands.
            phone.Do("tap " + Shortcut(phone.Screen, 7));
            Assert.Contains("fragments: Fast_Push_Card", phone.Screen);
            // Taps the view numbered two after the point's title.
            phone.Do("tap " + Number(phone.Screen, "TextView \"金阳夜市\"", 2));
            phone.Do("tap happy");
            Assert.Contains("toast: 签到成功", phone.Screen);
            // Exactly one footprint must match, which rules out a duplicate check-in as well as a
            // missing one.
            Assert.Single(phone.Store.Profile.Footprints, f => f.UnionId == "union-1001" && f.Title == "金阳夜市" && f.IsSpeed == 1);

            // a point with an offer answers with it instead
            phone.Do("tap " + Number(phone.Screen, "TextView \"贵州省博物馆\"", 2));
            phone.Do("tap veryhappy");
            Assert.Contains("Fast_Push_Card_Success_Dialog", phone.Screen);
            Assert.Contains("\"文创店九折\"", phone.Screen);
            // Each Do replaces Screen, so this checks only the screen shown after the second
            // check-in.
            Assert.DoesNotContain("toast: 签到成功", phone.Screen);
        }

        /// <summary>Push_Card_TargetMap: within 100 m of the card's point the button checks in there, farther it leads there.</summary>
        [Fact]
        public void TheCardsMapChecksInWithinAHundredMetresAndLeadsThereFromFarther()
        {
            // Saved so that finally can put it back; SetEnvironmentVariable with null removes the
            // variable, so an unset value returns to unset.
            var before = Environment.GetEnvironmentVariable("TOURISM_LOCATION");
            try
            {
                using var phone = new Phone();
                phone.Do("tap \"打卡\"");
                phone.Do("tap \"金阳夜市\"");
                phone.Do("tap btn_Imag_MappingTarget");
                Assert.Contains("fragments: Push_Card_TargetMap", phone.Screen);
                phone.Do("tap \"立即打卡\"");
                Assert.Contains("fragments: Push_Card_Release", phone.Screen);

                phone.Do("back");
                // Changed only after the first check-in, so the next map opening sees the museum
                // fix, about 600 m away and beyond the 100 m limit.
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", AtTheMuseum);
                phone.Do("tap btn_Imag_MappingTarget");
                phone.Do("tap \"我要去\"");
                Assert.Contains("fragments: Push_Card_TargetMap", phone.Screen);
                // The device has no map app, so 我要去 ends in this toast while the map stays open.
                Assert.Contains("toast: 请先安装高德或百度地图", phone.Screen);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", before);
            }
        }

        /// <summary>Push_Card_TargetMap: having walked up to the card's point, my-position takes the new fix and the button checks in.</summary>
        [Fact]
        public void TheCardsMapTakesTheNextFixOnMyPosition()
        {
            var before = Environment.GetEnvironmentVariable("TOURISM_LOCATION");
            try
            {
                using var phone = new Phone();
                phone.Do("tap \"打卡\"");
                phone.Do("tap \"金阳夜市\"");
                // Moved away after choosing the card but before opening its map, so the map first
                // offers 我要去.
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", AtTheMuseum);
                phone.Do("tap btn_Imag_MappingTarget");
                Assert.Contains("\"我要去\"", phone.Screen);

                // Back to the default location, so the fix that my-position asks for next is the
                // near one.
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", before);
                // The offset of -1 picks the view numbered just before the button.
                phone.Do("tap " + Number(phone.Screen, "Button \"我要去\"", -1)); // my-position, just before the button
                Assert.Contains("\"立即打卡\"", phone.Screen);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", before);
            }
        }

        [Fact]
        public void AnEggOpensWithItsPasswordAndOneIsMadeThatTheProfileLists()
        {
            using var phone = new Phone();
            phone.Do("tap " + Shortcut(phone.Screen, 3));
            Assert.Contains("fragments: Push_Card_New_Eggs_Page", phone.Screen);
            phone.Do("marker 0");
            Assert.Contains("\"密码解锁\"", phone.Screen);
            phone.Do("type 10 林城");
            phone.Do("tap 11");
            Assert.Contains("\"夜市东头的烙锅最好吃\"", phone.Screen);
            // Opened is keyed by union id, so this proves the server recorded the opening for this
            // user.
            Assert.True(phone.Store.Eggs.Single(e => e.Info.Tid == "egg-1").Opened.ContainsKey("union-1001"));
            phone.Do("tap 2");
            phone.Do("tap 10");
            Assert.Contains("fragments: New_Eggs_Details_EggsList", phone.Screen);
            Assert.Contains("\"林城向导\"", phone.Screen);
            phone.Do("back");

            phone.Do("tap 9");
            phone.Do("tap 10");
            Assert.Contains("fragments: Push_Card_New_Make_Eggs", phone.Screen);
            phone.Do("tap 7");
            Assert.Contains("toast: 请输入彩蛋标题！", phone.Screen);
            // The seed holds two eggs, so an unchanged count shows the empty-title check stopped
            // the send.
            Assert.Equal(2, phone.Store.Eggs.Count);
            phone.Do("type 4 夜市的秘密");
            phone.Do("type 5 东头第三家最好吃");
            phone.Do("tap 7");
            Assert.Contains("fragments: Push_Card_New_Eggs_Page", phone.Screen);
            var made = phone.Store.Eggs.Single(e => e.Info.Title == "夜市的秘密");
            // Comparing a tuple checks the creator and the text in one assert.
            Assert.Equal(("union-1001", "东头第三家最好吃"), (made.Info.CreateUid, made.Text));

            phone.Do("back");
            phone.Do("tap \"我的\"");
            phone.Do("tap \"我的扭蛋\"");
            phone.Do("tap EggsContent");
            Assert.Contains("fragments: User_New_Eggs_Page (User_New_Eggs_Page_Item), New_Eggs_Dialog", phone.Screen);
            Assert.Contains("\"东头第三家最好吃\"", phone.Screen);
        }

        /// <summary>New_Eggs_Dialog compares the password itself: a wrong one is told and nothing is asked of the server.</summary>
        [Fact]
        public void AWrongPasswordLeavesTheEggShut()
        {
            using var phone = new Phone();
            phone.Do("tap " + Shortcut(phone.Screen, 3));
            phone.Do("marker 0");
            phone.Do("type 10 贵阳");
            phone.Do("tap 11");
            Assert.Contains("toast: 密码输入错误！请再想想？", phone.Screen);
            Assert.DoesNotContain("\"夜市东头的烙锅最好吃\"", phone.Screen);
            Assert.Empty(phone.Store.Eggs.Single(e => e.Info.Tid == "egg-1").Opened);
        }

        [Fact]
        public void TheMuseumsExplorationIsDoneTaskByTask()
        {
            var before = Environment.GetEnvironmentVariable("TOURISM_LOCATION");
            // Set before the Phone is built, so the app's first fix already lies within the tasks'
            // radius.
            Environment.SetEnvironmentVariable("TOURISM_LOCATION", AtTheMuseum);
            try
            {
                using var phone = new Phone();
                StartTheMuseumsExploration(phone);
                // Marker 3 is task-7, the task whose dialog hands out the keepsake once the others
                // are done.
                Assert.Contains("marker 3 \"task-7\"", phone.Screen);

                phone.Do("marker 0");
                phone.Do("tap 5");
                Assert.Contains("\"苗族盛装头饰中最高大的是?\"", phone.Screen);
                phone.Do("tap \"银角\"");
                phone.Do("tap \"提交\"");
                Assert.Contains("\"不错哦，全答对了\"", phone.Screen);
                phone.Do("tap 3");
                // The step counter's reading is set before the walking task is opened.
                phone.Do("steps 1500");
                phone.Do("marker 2");
                phone.Do("tap \"阅读\"");
                phone.Do("tap 3");
                phone.Do("marker 1");
                phone.Do("tap 5");
                phone.Do("result ok " + Photo());
                phone.Do("tap 6");
                Assert.Contains("toast: 恭喜您上传成功!", phone.Screen);
                phone.Do("marker 3");
                phone.Do("tap 5");
                Assert.Contains("Explore_Map_ReceiveCollection_Dialog", phone.Screen);
                Assert.Single(phone.Store.Profile.Keepsakes, k => k.UnionId == "union-1001" && k.Name == "苗族银角");
                phone.Do("tap 3");

                Assert.Contains("Explore_Map_ReceiveTask_Dialog", phone.Screen);
                Assert.Contains("#image image=\"explore-2.png\"", phone.Screen);
                // TaskDone keys join union id and task id with "|"; the task id is the assert's
                // message, so a failure names the missing task.
                foreach (var task in new[] { "task-4", "task-5", "task-6", "task-7" })
                    Assert.True(phone.Store.TaskDone.ContainsKey("union-1001|" + task), task);

                // The ranking's row: the user's name, rank and time.
                phone.Do("tap 3");
                phone.Do("tap User_explore_status");
                phone.Do("tap " + Number(phone.Screen, "Button$"));
                // Three TextView lines must follow RankImage in order: the name, rank 1, then a
                // time that starts with a four-digit year and a dash.
                Assert.Matches(@"#RankImage\n\s+\[\d+\] TextView ""山行者""\n\s+\[\d+\] TextView ""1""\n\s+\[\d+\] TextView ""\d{4}-", phone.Screen);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", before);
            }
        }

        /// <summary>A task opens only within its trigger radius (the app measures it from the location fix).</summary>
        [Fact]
        public void ATaskFartherThanItsRadiusDoesNotOpen()
        {
            // No location is set, so the default fix, some 600 m from the museum's tasks, applies.
            using var phone = new Phone();
            StartTheMuseumsExploration(phone);
            phone.Do("marker 0");
            phone.Do("tap 5");
            Assert.Contains("toast: 您当前距离任务点较远，请到任务范围内再试!", phone.Screen);
            Assert.DoesNotContain("Explore_Map_Task_Answer_Page_Dialog", phone.Screen);
            // No TaskDone key for this user at all, not just none for the tapped task.
            Assert.DoesNotContain(phone.Store.TaskDone.Keys, k => k.StartsWith("union-1001|"));
        }

        /// <summary>From the home page's spot 贵州省博物馆 to its exploration map, the exploration started and its tasks shown.</summary>
        private static void StartTheMuseumsExploration(Phone phone)
        {
            // Expects the home page; it leaves the exploration map showing its task markers, after
            // the introduction is closed and 开始 has started the exploration.
            phone.Do("tap \"贵州省博物馆\"");
            phone.Do("tap imageBg");
            Assert.Contains("fragments: Explore_Map, Explore_Map_Introduce_dialog", phone.Screen);
            phone.Do("tap 4");
            phone.Do("tap \"探索\"");
            phone.Do("tap \"开始\"");
            Assert.Contains("\"任务中\"", phone.Screen);
            phone.Do("tap 2");
        }

        /// <summary>The number of the view offset places after the first one the pattern (a view's line after its number) finds.</summary>
        private static string Number(string screen, string pattern, int offset = 0)
            => (int.Parse(Regex.Match(screen, @"\[(\d+)\] " + pattern, RegexOptions.Multiline).Groups[1].Value) + offset).ToString();

        /// <summary>
        /// The number of the home page's view i places after the row of its six shortcuts (1 explore, 3 eggs; 7 is the
        /// quick check-in below them): where the row stands depends on what of the home data has come.
        /// </summary>
        private static string Shortcut(string screen, int i) => Number(screen, @"LinearLayout\n(\s+\[\d+\] ImageView\n){6}", i);

        /// <summary>A photo (a 1×1 PNG) for the camera or the gallery to give.</summary>
        private static string Photo()
        {
            // A fixed name in the temp folder is safe to reuse because tests run one at a time.
            var path = Path.Combine(Path.GetTempPath(), "tourism-place-photo.png");
            // Written on every call, so the file exists even if an earlier run removed it.
            File.WriteAllBytes(path, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC"));
            // This path is what the "result ok" command hands to the app.
            return path;
        }
    }
}
