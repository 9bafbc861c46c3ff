using System.Reflection;
using CrossRetrieval.MyControl;
using Xunit;

namespace CrossRetrieval.Tests
{
    public class UserBrowserTests
    {
        /// <summary>
        /// The WebBrowser has no engine under Mono, so the highlight button's line rewrite is run
        /// on its own, after the keyword is set as a search sets it.
        /// </summary>
        [Fact]
        public void Highlighting_a_line_keeps_its_spaces_and_the_inserted_markup()
        {
            UserBrowser browser = new UserBrowser();
            browser.Set_Keyword = "foo span";

            string line = (string)typeof(UserBrowser).GetMethod("mバックカラー変更", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(browser, new object[] { "<p>a foo <b>span</b> b</p>" });

            Assert.Equal("<p>a <span style=\"background-color: #FFFF00\">foo</span> <b><span style=\"background-color: #00FFFF\">span</span></b> b</p>", line);
        }
    }
}
