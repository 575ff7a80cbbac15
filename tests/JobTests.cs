/*
 * Drives one whole job through a Phone: starting signed out, signing in with WeChat, then opening
 * the profile tab, with each step checked against the text of the screen.
 */
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// One short test a job, driven as the launcher's user drives the app.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void SignInWithWeChatEndsOnTheHomeTabsAndTheProfileShowsTheUser()
        {
            // Disposed at the end of the test by the using declaration; signIn: false leaves the
            // app on the Login fragment that the next assertion expects.
            using var phone = new Phone(signIn: false);
            Assert.Contains("fragments: Login", phone.Screen);
            phone.Do("tap \"微信登录\"");
            Assert.Contains("Login_Dialog", phone.Screen);
            phone.Do("tap \"我同意\"");
            Assert.Contains("fragments: Index", phone.Screen);
            // Each of the five home tabs has to appear on the screen as quoted text.
            foreach (var tab in new[] { "发现", "景区", "打卡", "攻略", "我的" })
                Assert.Contains($"\"{tab}\"", phone.Screen);
            phone.Do("tap \"我的\"");
            Assert.Contains("User_Home", phone.Screen);
            Assert.Contains("\"山行者\"", phone.Screen);
        }
    }
}
