/*
 * Tests drive the frmTruveo search form against the local Server's 36-video list, covering search,
 * filters, paging, browse tabs and the watch page. The form writes each results page to nav.html
 * in the working directory and each player page to watch-(id).html, so the tests read those files
 * back as well as label text. Each result title is wrapped in a <b> tag, which videosOnPage
 * counts. Each test opens a fresh form over a reset environment and disposes it through using.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using Xunit;

namespace stmp4.Tests
{
    public class VideoSearchTests
    {
        // The stand-in's videos.tsv holds 36 videos.
        static frmTruveo open()
        {
            frmTruveo form = new frmTruveo(TestEnv.Reset());
            form.Show();
            return form;
        }

        static string text(frmTruveo form, string label)
        {
            return TestEnv.Get<Label>(form, label).Text;
        }

        static int videosOnPage()
        {
            // Counting <b> tags gives the number of results on the current page, for example 20 on
            // a first page of 36.
            return Regex.Matches(File.ReadAllText("nav.html"), "<b>").Count;
        }

        [Fact]
        public void SearchWritesTheResultsPage()
        {
            using (frmTruveo form = open())
            {
                TestEnv.Get<TextBox>(form, "txtQuery").Text = "nba";
                TestEnv.Get<Button>(form, "cmdSearch").PerformClick();

                Assert.Equal("Results for the search nba", text(form, "lblQuery"));
                // "nba" matches 2 videos, which fit on one page.
                Assert.Equal("Viewing 1 To 2 of 2", text(form, "lblNav"));
                string page = File.ReadAllText("nav.html");
                // Both results sit inside a single <tr>.
                Assert.Single(Regex.Matches(page, "<tr>"));
                // Each result links to a watch address carrying its video id; the navigation test
                // below intercepts such an address.
                Assert.Contains("<a href=\"http://watch/70013\">", page);
                Assert.Contains("<b>NBA draft night</b>", page);

                TestEnv.Get<TextBox>(form, "txtQuery").Text = "nothing matches this";
                TestEnv.Get<Button>(form, "cmdSearch").PerformClick();
                // A query with no match writes a message page rather than an empty table.
                Assert.Contains("did not return any results", File.ReadAllText("nav.html"));
            }
        }

        [Fact]
        public void FiltersGoIntoTheQueryOnlyPastAll()
        {
            using (frmTruveo form = open())
            {
                TestEnv.Get<TextBox>(form, "txtQuery").Text = "madonna";
                TestEnv.Get<Button>(form, "cmdSearch").PerformClick();
                // m_query is stored URL-encoded; while the advanced panel is unused it holds only
                // the typed text.
                Assert.Equal("madonna", HttpUtility.UrlDecode(TestEnv.Get<string>(form, "m_query")));

                TestEnv.Get<Button>(form, "cmdAdvSearch").PerformClick();
                Assert.True(TestEnv.Get<Panel>(form, "pnlAdvSrch").Visible);
                ComboBox websites = TestEnv.Get<ComboBox>(form, "ddlWebsites");
                websites.SelectedIndex = websites.FindStringExact("AOL Music");
                ComboBox categories = TestEnv.Get<ComboBox>(form, "ddlCategories");
                categories.SelectedIndex = categories.FindStringExact("Music");
                ComboBox shows = TestEnv.Get<ComboBox>(form, "ddlShows");
                shows.SelectedIndex = 1;
                TestEnv.Get<Button>(form, "cmdSearch").PerformClick();
                // Each chosen filter is appended in a fixed order as &site:, &category: and
                // &show:.
                Assert.Equal("madonna&site:AOL Music&category:Music&show:" + shows.Text, HttpUtility.UrlDecode(TestEnv.Get<string>(form, "m_query")));

                shows.SelectedIndex = 0;
                TestEnv.Get<Button>(form, "cmdSearch").PerformClick();
                // With the shows list back at index 0, the site and category filters narrow the
                // search to 1 video.
                Assert.Equal("Viewing 1 To 1 of 1", text(form, "lblNav"));
                TestEnv.Get<Button>(form, "cmdAdvSearch").PerformClick();
                // cmdAdvSearch toggles the panel, so a second click hides it.
                Assert.False(TestEnv.Get<Panel>(form, "pnlAdvSrch").Visible);
            }
        }

        [Fact]
        public void NextAndPreviousPageWithinTheTotal()
        {
            using (frmTruveo form = open())
            {
                Button next = TestEnv.Get<Button>(form, "cmdNext");
                Button previous = TestEnv.Get<Button>(form, "cmdPrevious");
                TestEnv.Get<Button>(form, "cmdVideo").PerformClick();
                Assert.Equal("Viewing 1 To 20 of 36", text(form, "lblNav"));
                // The 36 videos are shown 20 to a page.
                Assert.Equal(20, videosOnPage());

                next.PerformClick();
                Assert.Equal("Viewing 21 To 36 of 36", text(form, "lblNav"));
                // The second page holds videos 21 to 36, which is 16 results.
                Assert.Equal(16, videosOnPage());
                next.PerformClick();
                // Next on the last page changes nothing, since another 20 would pass the total of
                // 36.
                Assert.Equal("Viewing 21 To 36 of 36", text(form, "lblNav"));

                previous.PerformClick();
                Assert.Equal("Viewing 1 To 20 of 36", text(form, "lblNav"));
                previous.PerformClick();
                // Previous on the first page likewise stays put.
                Assert.Equal("Viewing 1 To 20 of 36", text(form, "lblNav"));

                TestEnv.Get<Button>(form, "cmdFullMovie").PerformClick();
                Assert.Equal("Results for the search Full Length Movies", text(form, "lblQuery"));
                // cmdFullMovie runs a fixed search labelled Full Length Movies.
                Assert.Equal("Viewing 1 To 3 of 3", text(form, "lblNav"));
            }
        }

        [Theory]
        [InlineData("tabCategory", "Comedy", "Viewing 1 To 6 of 6")]
        [InlineData("HOTTOPICS", "Angelina Jolie", "Viewing 1 To 2 of 2")]
        [InlineData("CELEBRITIES", "Johnny Depp", "Viewing 1 To 1 of 1")]
        [InlineData("MUSIC", "Madonna", "Viewing 1 To 2 of 2")]
        [InlineData("MOVIES", "Iron Man", "Viewing 1 To 2 of 2")]
        [InlineData("SPORTS", "NBA", "Viewing 1 To 2 of 2")]
        [InlineData("TVSHOWS", "The Simpsons", "Viewing 1 To 2 of 2")]
        [InlineData("WEBSITES", "YouTube", "Viewing 1 To 5 of 5")]
        public void BrowseTabFillsItsListOnceAndItsItemsSearch(string tab, string item, string nav)
        {
            using (frmTruveo form = open())
            {
                TabControl tabs = TestEnv.Get<TabControl>(form, "tcont");
                tabs.SelectedTab = tabs.TabPages[tab];
                ListView list = (ListView)tabs.SelectedTab.Controls[0];
                int count = list.Items.Count;
                Assert.True(count > 0);
                tabs.SelectedIndex = 0;
                tabs.SelectedTab = tabs.TabPages[tab];
                // Returning to the tab keeps the same count, so the list is filled only on its
                // first selection.
                Assert.Equal(count, list.Items.Count);

                list.FindItemWithText(item, false, 0, false).Selected = true;
                // DoEvents lets the selection handler run before the asserts.
                Application.DoEvents();
                // Selecting an item switches back to the results tab and searches for it.
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Equal(nav, text(form, "lblNav"));
            }
        }

        [Fact]
        public void WatchWritesTheEmbedPageAndBackReturnsToTheResults()
        {
            using (frmTruveo form = open())
            {
                TestEnv.Get<TextBox>(form, "txtQuery").Text = "madonna";
                TestEnv.Get<Button>(form, "cmdSearch").PerformClick();

                WebBrowser browser = TestEnv.Get<WebBrowser>(form, "browser");
                WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri("http://watch/70004"), "");
                // Raising Navigating directly stands in for a click on a result; the handler
                // cancels the navigation and writes the player page itself.
                TestEnv.Call(browser, "OnNavigating", e);

                Assert.True(e.Cancel);
                Assert.Contains("player.swf?v=70004", File.ReadAllText("watch-70004.html"));
                // This mark-of-the-web line makes the local file run in the Internet zone; 0014 is
                // the length of "about:internet".
                Assert.StartsWith("<!-- saved from url=(0014)about:internet -->", File.ReadAllText("watch-70004.html"));
                Assert.Equal("Madonna live in concert", text(form, "lblQuery"));
                Button next = TestEnv.Get<Button>(form, "cmdNext");
                // While a video is showing, the Next button is reused as Back.
                Assert.Equal("<< Back", next.Text);

                next.PerformClick();
                Assert.Equal("Results for the search madonna", text(form, "lblQuery"));
                Assert.Equal("Next >>", next.Text);
                // Back restores the results label, the Next caption and the Previous button.
                Assert.True(TestEnv.Get<Button>(form, "cmdPrevious").Visible);
            }
        }
    }
}
