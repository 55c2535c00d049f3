/*
 * Drives a Windows Forms video-search screen. Typed text, three drop-down filters and several
 * topic lists are turned into a query string, sent as an HTTP GET to an XML search API, and the
 * returned videos are rendered into a local HTML page shown in an embedded browser control. The
 * last response document, the paging offset and the total result count live in fields:
 * cmdSearch_Click resets the offset and builds the query before doLookup fetches and renders, and
 * the Next/Previous buttons and the link handler all read that same state. Clicking a result link
 * is caught in browser_Navigating, which finds the video again in the stored response and either
 * opens its address externally or writes a player page to disk. Topic tab lists are filled from
 * semicolon-separated strings the first time each tab is shown.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace stmp4
{
    public partial class frmTruveo : Form
    {
        /// <summary>
        /// Receives the message and exception from every catch block in the search, escape and
        /// watch paths. It is set once by the constructor and is not null-checked, so a null logger
        /// fails only when one of those handlers tries to log.
        /// </summary>
        private Logger m_logDebug;

        /// <summary>
        /// truveo_getRequestString appends every parameter, each with a leading ampersand, directly
        /// after this base, which already ends in the query-string separator.
        /// </summary>
        private string m_truveo_url = "http://xml.truveo.com/apiv3?";
        private string m_app_id = "YOUR_TRUVEO_APP_ID";
        private string m_method = "truveo.videos.getVideos";

        /// <summary>
        /// Zero-based offset of the first result on the current page. It is set to zero by a new
        /// search and then moved in steps of m_results by the paging buttons.
        /// </summary>
        private int m_index = 0;
        /// <summary>
        /// Page size sent as the results parameter. Because doLookup puts two videos in each table
        /// row, a full page of 20 becomes 10 rows.
        /// </summary>
        private int m_results = 20;
        /// <summary>
        /// Total reported by the last response. It stays 0 until a response supplies it, and while
        /// it is 0 the Next button cannot page forward.
        /// </summary>
        private int m_totalResults = 0;

        /// <summary>
        /// Query text plus any filter clauses, already URL-encoded by cmdSearch_Click.
        /// truveo_getRequestString inserts it into the request without further escaping.
        /// </summary>
        private string m_query = String.Empty;

        /// <summary>
        /// The most recently loaded response. browser_Navigating searches this same document when a
        /// result link is clicked, so the links on the displayed results page only resolve while
        /// this still holds the response that page was built from.
        /// </summary>
        private XmlDocument m_docResponse = new XmlDocument();

        public frmTruveo(Logger debugLog)
        {
            m_logDebug = debugLog;

            InitializeComponent();
        }

        /// <summary>
        /// Selects item 0 in each drop-down. cmdSearch_Click treats index 0 as "no filter" because
        /// it appends a clause only when SelectedIndex &gt; 0. Each list must hold at least one
        /// item, or setting index 0 throws.
        /// </summary>
        private void resetSearch()
        {
            ddlWebsites.SelectedIndex = 0;
            ddlCategories.SelectedIndex = 0;
            ddlShows.SelectedIndex = 0;

            this.txtQuery.Text = "";
            // Only the label changes here. m_query, the paging fields and the displayed page keep
            // their values until the next search runs.
            this.lblQuery.Text = "Featured videos from around the web";
        }

        private void frmTruveo_Load(object sender, EventArgs e)
        {
            // Nothing is fetched on load; the filters are cleared and the panel is set to 72, the
            // same collapsed height toggleAdvSearch(false) uses.
            resetSearch();
            this.panel5.Height = 72;
        }

        private void pnlLogo_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the default handler. Any failure, such as no
            // registered browser, is swallowed so a logo click never surfaces an error.
            try
            {
                System.Diagnostics.Process.Start("http://www.product-site.example");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// One handler serves several buttons and picks the hover image by control Name. A name not
        /// listed keeps its current image, and the cast assumes the sender is a Button.
        /// </summary>
        private void cmdVideo_MouseEnter(object sender,EventArgs e)
        {
            Button btn = (Button)sender;

            switch (btn.Name)
            {
                case "cmdVideo":
                    {
                        btn.BackgroundImage = Properties.Resources.video_truveo_active;
                        break;
                    }
                case "cmdFullEpisode":
                    {
                        btn.BackgroundImage = Properties.Resources.full_episode_active;
                        break;
                    }
                case "cmdFullMovie":
                    {
                        btn.BackgroundImage = Properties.Resources.full_movie_truveo_active;
                        break;
                    }
            }
        }

        /// <summary>
        /// Mirror of the MouseEnter handler that restores the idle image for each named button. A
        /// new button must be added to both switches to keep its hover pair consistent.
        /// </summary>
        private void cmdVideo_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            switch (btn.Name)
            {
                case "cmdVideo":
                    {
                        btn.BackgroundImage = Properties.Resources.video_truveo;
                        break;
                    }
                case "cmdFullEpisode":
                    {
                        btn.BackgroundImage = Properties.Resources.full_episode;
                        break;
                    }
                case "cmdFullMovie":
                    {
                        btn.BackgroundImage = Properties.Resources.full_movie_truveo;
                        break;
                    }
            }
        }

        /// <summary>
        /// Clears only the offset and query. m_totalResults is left as it was.
        /// </summary>
        private void truveo_resetParameters()
        {
            m_index = 0;
            m_query = String.Empty;
        }

        /// <summary>
        /// Advances one page with no upper bound check. cmdNext_Click does its own bound check
        /// against m_totalResults before changing the offset.
        /// </summary>
        private void truveo_nextResults()
        {
            m_index += m_results;
        }

        private void truveo_prevResults()
        {
            // The offset is lowered only while it is positive. Starting from zero and moving in
            // whole m_results steps, it stays on page boundaries such as 0, 20 and 40.
            if (m_index > 0)
            {
                m_index -= m_results;
            }
        }

        /// <summary>
        /// Concatenates the request address from the fields. For example, offset 40, page size 20
        /// and the query "cats&amp;site:YouTube" give
        /// start=40&amp;results=20&amp;query=cats%26site%3aYouTube&amp;type=free after the app id
        /// and method. The ampersand inside the query stays encoded, so the filter remains part of
        /// the query value and does not become a separate parameter.
        /// </summary>
        private string truveo_getRequestString()
        {
            return 
            m_truveo_url +
            "&appid=" + m_app_id +
            "&method=" + m_method +
            "&start=" + m_index +
            "&results=" + m_results +
            "&query=" + m_query + 
            "&type=free";
        }

        private void cmdVideo_Click(object sender, EventArgs e)
        {
            // Only the text box is cleared, so any drop-down filters still selected are kept.
            // cmdSearch_Click does not use its sender or arguments, so passing nulls is fine.
            txtQuery.Text = "";
            cmdSearch_Click(null, null);
        }

        private void cmdFullEpisode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears all filters, sets a fixed query text and, if a category item starts with
        /// "Movies", selects it and shows the first tab. The search runs even when no such category
        /// exists, using the text alone.
        /// </summary>
        private void cmdFullMovie_Click(object sender, EventArgs e)
        {
            resetSearch();
            txtQuery.Text = "Full Length Movies";
            // ComboBox.FindString returns the first item that starts with the given text, ignoring
            // case, or -1 when none does.
            int index = ddlCategories.FindString("Movies");
            if (index != -1)
            {
                ddlCategories.SelectedIndex = index;
                tcont.SelectedTab = tcont.TabPages[0];
                // Lets the tab switch and combo change repaint before doLookup blocks the UI
                // thread on the network load.
                Application.DoEvents();
            }
            cmdSearch_Click(null, null);
        }

        /// <summary>
        /// Starts a new search from page one. The offset and total are zeroed, the query is built
        /// as text followed by any selected filters, and it is then URL-encoded. For example, text
        /// "dogs" with the website filter "YouTube" becomes dogs&amp;site:YouTube, then
        /// dogs%26site%3aYouTube.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                m_index = 0;
                m_totalResults = 0;
                m_query = txtQuery.Text;

                // Index 0 of each drop-down means no filter, so a clause is added only for a later
                // item. Several clauses can combine, for example site then category.
                if (ddlWebsites.SelectedIndex > 0)
                {
                    m_query += "&site:" + ddlWebsites.Text;
                }

                if (ddlCategories.SelectedIndex > 0)
                {
                    m_query += "&category:" + ddlCategories.Text;
                }

                if (ddlShows.SelectedIndex > 0)
                {
                    m_query += "&show:" + ddlShows.Text;
                }

                m_query = HttpUtility.UrlEncode(m_query);
                // The label shows the raw text the user typed, not the encoded query or the filter
                // clauses.
                lblQuery.Text = "Results for the search " + txtQuery.Text;

            }
            catch (Exception ex)
            {
                // An exception while building or encoding the query is only logged. m_query then
                // holds whatever was assigned before the failure.
                m_logDebug.logMessage("While escaping...");
                m_logDebug.logException(ex);
            }

            // The lookup runs outside the try, so a search is attempted even after an escaping
            // error.
            doLookup();
        }


        /// <summary>
        /// Fetches the current page and renders it. The request runs synchronously on the UI
        /// thread. The code scans the results container for the total count and the first Video
        /// element, then writes nav.html in the working directory with two videos per table row and
        /// points the browser at it. Any exception is logged and the previous page stays displayed.
        /// </summary>
        private void doLookup()
        {
            try
            {
                // Given a URL string, XmlTextReader opens and reads the resource itself, and Load
                // below blocks until the whole response has been read.
                XmlTextReader reader = new XmlTextReader(truveo_getRequestString());
                reader.WhitespaceHandling = WhitespaceHandling.Significant;
                // With DTD processing set to Ignore, a DOCTYPE in the response is skipped rather
                // than parsed or fetched.
                reader.DtdProcessing = DtdProcessing.Ignore;

                // A successful Load replaces the previous contents of the shared document, so from
                // here the watch handler sees only this page's videos.
                m_docResponse.Load(reader);
                reader.Close();

                // An empty response or a root with no children returns without touching the label,
                // the page file or the browser.
                if (!m_docResponse.HasChildNodes)
                {
                    return;
                }

                if (!m_docResponse.DocumentElement.HasChildNodes)
                {
                    return;
                }

                XmlNode xVideo = null;

                // The results container is taken by position as the root's fifth child node.
                // Whitespace-only text nodes are dropped on load, so only non-whitespace nodes
                // count toward that position. If the position does not exist, the resulting
                // exception lands in the catch below.
                foreach (XmlNode xTmp in m_docResponse.DocumentElement.ChildNodes[4].ChildNodes)
                {
                    // The total must appear before the first Video element, because the loop stops
                    // at that element. If it comes later, m_totalResults stays 0 and Next will not
                    // page.
                    if (xTmp.Name == "totalResultsAvailable")
                    {
                        m_totalResults = Convert.ToInt32(xTmp.InnerText);

                        if (m_totalResults == 0)
                        {
                            lblNav.Text = "";
                        }
                        else
                        {
                            // The range shown is one-based and capped at the total. With offset
                            // 40, page size 20 and total 45, it reads "Viewing 41 To 45 of 45".
                            // The final number is the response text used as is.
                            lblNav.Text = "Viewing " + ((int)(m_index + 1)) + " To " + Math.Min(m_index + m_results, m_totalResults) + " of " + xTmp.InnerText;
                        }
                    }

                    if (xTmp.Name == "Video")
                    {
                        xVideo = xTmp;
                        break;
                    }
                }

                StreamWriter sw = null;

                // When no Video element is found, a page with a fixed message between the header
                // and footer resources is written instead, and the browser is sent to it.
                if (xVideo == null)
                {
                    // The relative file name resolves against the process working directory, which
                    // is the same directory Environment.CurrentDirectory gives for the Navigate
                    // call.
                    sw = new StreamWriter("nav.html");
                    sw.WriteLine(Properties.Resources.navHeader);
                    sw.WriteLine("Your search did not return any results. To improve your results, try fewer words or check your spelling.");
                    sw.WriteLine(Properties.Resources.navFooter);
                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                    sw = null;
                    Application.DoEvents();
                    browser.Navigate(Environment.CurrentDirectory + "\\nav.html");
                    return;
                }

                // The header, then one row per pass of the loop, then the footer are written in
                // that order, so the cell markup always sits between the two resources.
                sw = new StreamWriter("nav.html");
                sw.WriteLine(Properties.Resources.navHeader);

                string template = String.Empty;

                // Each pass writes one row holding the current video and, if there is one, the
                // next node after it, then moves past that second node. Five videos give rows
                // (1,2), (3,4) and (5). Cells come from the first Video element and every node
                // after it under the same parent.
                while (xVideo != null)
                {
                    sw.WriteLine("<tr>");
                    //Do First Column
                    template = Properties.Resources.navCell;

                    //replace watch number
                    if (xVideo["id"] != null)
                    {
                        // Each placeholder is replaced with HTML-encoded text. The id is also the
                        // value browser_Navigating compares with the last path segment of a
                        // clicked watch link, so it must match the stored response exactly.
                        template = template.Replace("#!$watchnum$!#", HttpUtility.HtmlEncode(xVideo["id"].InnerText));
                    }
                    else
                    {
                        template = template.Replace("#!$watchnum$!#", "");
                    }

                    //replace thumbnail
                    if (xVideo["thumbnailUrl"] != null)
                    {
                        // The thumbnail value is wrapped in single quotes. A missing thumbnail
                        // becomes an empty quoted string, so the surrounding template text keeps
                        // the same shape either way.
                        template = template.Replace("#!$thumbnail$!#", "'" + HttpUtility.HtmlEncode(xVideo["thumbnailUrl"].InnerText) + "'");
                    }
                    else
                    {
                        template = template.Replace("#!$thumbnail$!#", "''");
                    }

                    //replace title
                    if (xVideo["title"] != null)
                    {
                        template = template.Replace("#!$movieTitle$!#", HttpUtility.HtmlEncode(xVideo["title"].InnerText));
                    }
                    else
                    {
                        // A missing text field is shown as "N/A" rather than left blank.
                        template = template.Replace("#!$movieTitle$!#", "N/A");
                    }

                    //replace channel
                    if (xVideo["channel"] != null)
                    {
                        template = template.Replace("#!$Movie_Source$!#", HttpUtility.HtmlEncode(xVideo["channel"].InnerText));
                    }
                    else
                    {
                        template = template.Replace("#!$Movie_Source$!#", "N/A");
                    }

                    //replace category
                    if (xVideo["category"] != null)
                    {
                        template = template.Replace("#!$Category$!#", HttpUtility.HtmlEncode(xVideo["category"].InnerText));
                    }
                    else
                    {
                        template = template.Replace("#!$Category$!#", "N/A");
                    }

                    //replace showname
                    if (xVideo["showName"] != null)
                    {
                        template = template.Replace("#!$Show$!#", HttpUtility.HtmlEncode(xVideo["showName"].InnerText));
                    }
                    else
                    {
                        template = template.Replace("#!$Show$!#", "N/A");
                    }

                    //replace viewCount
                    if (xVideo["viewCount"] != null)
                    {
                        template = template.Replace("#!$Views$!#", HttpUtility.HtmlEncode(xVideo["viewCount"].InnerText));
                    }
                    else
                    {
                        template = template.Replace("#!$Views$!#", "N/A");
                    }

                    //replace dateFound
                    try
                    {
                        // A missing dateFound element throws a NullReferenceException here, just
                        // as an unparseable date throws a FormatException. Both are caught and
                        // shown as "--". A valid date is formatted with the current culture's
                        // short date pattern.
                        DateTime dt = Convert.ToDateTime(xVideo["dateFound"].InnerText);
                        template = template.Replace("#!$Added$!#", dt.ToShortDateString());
                    }
                    catch (Exception)
                    {
                        template = template.Replace("#!$Added$!#", "--");
                    }

                    sw.WriteLine(template);

                    // The second cell repeats the first cell's substitutions for the next node.
                    // When there is no next node, the row ends with one cell.
                    if (xVideo.NextSibling != null)
                    {
                        xVideo = xVideo.NextSibling;

                        //Do Second Column
                        template = Properties.Resources.navCell;

                        //replace watch number
                        if (xVideo["id"] != null)
                        {
                            template = template.Replace("#!$watchnum$!#", HttpUtility.HtmlEncode(xVideo["id"].InnerText));
                        }
                        else
                        {
                            template = template.Replace("#!$watchnum$!#", "");
                        }

                        //replace thumbnail
                        if (xVideo["thumbnailUrl"] != null)
                        {
                            template = template.Replace("#!$thumbnail$!#", "'" + HttpUtility.HtmlEncode(xVideo["thumbnailUrl"].InnerText) + "'");
                        }
                        else
                        {
                            template = template.Replace("#!$thumbnail$!#", "''");
                        }

                        //replace title
                        if (xVideo["title"] != null)
                        {
                            template = template.Replace("#!$movieTitle$!#", HttpUtility.HtmlEncode(xVideo["title"].InnerText));
                        }
                        else
                        {
                            template = template.Replace("#!$movieTitle$!#", "N/A");
                        }

                        //replace channel
                        if (xVideo["channel"] != null)
                        {
                            template = template.Replace("#!$Movie_Source$!#", HttpUtility.HtmlEncode(xVideo["channel"].InnerText));
                        }
                        else
                        {
                            template = template.Replace("#!$Movie_Source$!#", "N/A");
                        }

                        //replace category
                        if (xVideo["category"] != null)
                        {
                            template = template.Replace("#!$Category$!#", HttpUtility.HtmlEncode(xVideo["category"].InnerText));
                        }
                        else
                        {
                            template = template.Replace("#!$Category$!#", "N/A");
                        }

                        //replace showname
                        if (xVideo["showName"] != null)
                        {
                            template = template.Replace("#!$Show$!#", HttpUtility.HtmlEncode(xVideo["showName"].InnerText));
                        }
                        else
                        {
                            template = template.Replace("#!$Show$!#", "N/A");
                        }

                        //replace viewCount
                        if (xVideo["viewCount"] != null)
                        {
                            template = template.Replace("#!$Views$!#", HttpUtility.HtmlEncode(xVideo["viewCount"].InnerText));
                        }
                        else
                        {
                            template = template.Replace("#!$Views$!#", "N/A");
                        }

                        //replace dateFound
                        try
                        {
                            DateTime dt = Convert.ToDateTime(xVideo["dateFound"].InnerText);
                            template = template.Replace("#!$Added$!#", dt.ToShortDateString());
                        }
                        catch (Exception)
                        {
                            template = template.Replace("#!$Added$!#", "--");
                        }

                        sw.WriteLine(template);
                    }
                    // If the second cell's node was the last one, NextSibling is null and the loop
                    // ends. Otherwise the next row starts with the node after it.
                    sw.WriteLine("</tr>");

                    xVideo = xVideo.NextSibling;
                }

                // Flush and Close release the file before Navigate, so the browser reads the
                // complete page.
                sw.WriteLine(Properties.Resources.navFooter);
                sw.Flush();
                sw.Close();
                sw.Dispose();
                sw = null;
                // An absolute path is built because the browser control needs a full local address
                // rather than a relative file name.
                browser.Navigate(Environment.CurrentDirectory + "\\nav.html");

            }
            catch (Exception ex)
            {
                m_logDebug.logMessage("While searching");
                m_logDebug.logException(ex);
            }

        }

        /// <summary>
        /// Intercepts clicks on result links and lets every other navigation proceed. For a watch
        /// link, the video id is taken from the last path segment and looked up in m_docResponse. A
        /// video without an embed tag is opened externally by its address. Otherwise a player page
        /// is written and shown, and the Next button switches into its Back mode.
        /// </summary>
        private void browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            try
            {
                string strURL = Convert.ToString(e.Url);

                if (strURL.StartsWith("http://watch/"))
                {
                    // The navigation is cancelled before the lookup, so the synthetic link address
                    // is never loaded even when the lookup fails or returns early.
                    e.Cancel = true;

                    // Everything after the last slash is the id. A link ending in "/abc123" gives
                    // "abc123".
                    string xWatch = strURL.Substring(strURL.LastIndexOf("/") + 1);

                    if (!m_docResponse.HasChildNodes)
                    {
                        return;
                    }

                    if (!m_docResponse.DocumentElement.HasChildNodes)
                    {
                        return;
                    }


                    XmlNode xVideo = null;
                    // The lookup uses the same positional container as doLookup. The id comparison
                    // is an exact, case-sensitive string match, and a Video element without an id
                    // throws a NullReferenceException, which the outer catch logs.
                    foreach (XmlNode xTmp in m_docResponse.DocumentElement.ChildNodes[4].ChildNodes)
                    {
                        if (xTmp.Name == "Video" && xTmp["id"].InnerText.Equals(xWatch))
                        {
                            xVideo = xTmp;
                            break;
                        }
                    }
                    
                    // An id not present in the current response does nothing beyond the cancelled
                    // navigation.
                    if (xVideo == null)
                    {
                        return;
                    }

                    // When there is no embed tag, the video address is opened in the default
                    // browser, but only if it parses as an absolute http or https URI. Any other
                    // value is silently ignored, and a missing videoUrl element throws and is
                    // logged.
                    if (xVideo["videoPlayerEmbedTag"] == null)
                    {
                        string videoUrl = Convert.ToString(xVideo["videoUrl"].InnerText);
                        Uri videoUri;
                        if (Uri.TryCreate(videoUrl, UriKind.Absolute, out videoUri) &&
                            (videoUri.Scheme == Uri.UriSchemeHttp || videoUri.Scheme == Uri.UriSchemeHttps))
                        {
                            System.Diagnostics.Process.Start(videoUrl);
                        }
                    }
                    else
                    {
                        // One file per video id is written in the working directory, and watching
                        // the same video again overwrites it.
                        string file = "watch-" + xWatch + ".html";

                        StreamWriter sw = new StreamWriter(file);

                        //mark of the web: the remote embed markup runs in the internet zone, not the local machine zone
                        sw.WriteLine("<!-- saved from url=(0014)about:internet -->");

                        string template = Properties.Resources.watchText;

                        //replace embed string
                        template = template.Replace("#!$embed_code_here$!#", xVideo["videoPlayerEmbedTag"].InnerText);

                        sw.WriteLine(template);
                        sw.Flush();
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        browser.Navigate(Environment.CurrentDirectory + "\\" + file);
                        // Setting the button text to "<< Back" is the mode flag cmdNext_Click
                        // checks. The Previous button is hidden until Back returns to the results.
                        lblQuery.Text = xVideo["title"].InnerText;
                        cmdNext.Text = "<< Back";
                        cmdPrevious.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                m_logDebug.logMessage("While watching.");
                m_logDebug.logException(ex);
            }
        }

        /// <summary>
        /// Uses the button's text as its mode. In Back mode it returns to nav.html without
        /// re-querying, so m_docResponse still matches the page and its links keep working.
        /// Otherwise it pages forward only when another page exists: with offset 20, size 20 and
        /// total 45, 40 &lt; 45 moves to 40, and from 40, 60 &lt; 45 fails and nothing happens.
        /// </summary>
        private void cmdNext_Click(object sender, EventArgs e)
        {
            if (cmdNext.Text == "<< Back")
            {
                this.lblQuery.Text = "Results for the search " + txtQuery.Text;
                this.cmdNext.Text = "Next >>";
                this.cmdPrevious.Visible = true;
                browser.Navigate(Environment.CurrentDirectory + "\\nav.html");
            }
            else
            {
                if ((m_index + m_results) < m_totalResults)
                {
                    m_index += m_results;
                    doLookup();
                }
            }
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // Pages back only when the result stays non-negative. Offset 20 moves to 0, and at 0
            // the test -20 >= 0 fails so no lookup runs.
            if ((m_index - m_results) >= 0)
            {
                m_index -= m_results;
                doLookup();
            }
        }
        /// <summary>
        /// Hover images for the paging buttons. Enter and leave must stay paired so the button
        /// returns to its idle look.
        /// </summary>
        private void cmdPrevious_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackgroundImage = Properties.Resources.button_active;
        }
        private void cmdPrevious_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackgroundImage = Properties.Resources.button;
        }

        /// <summary>
        /// Fills a topic tab's list the first time it is shown. The tab's Name picks which
        /// semicolon-separated string is split into list items, and the list is assumed to be the
        /// tab's first control. The strings have no trailing separator, so the split yields no
        /// empty item.
        /// </summary>
        private void tcont_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _Categories = "Animation;Arts & Literature;Autos & Vehicles;Business;Comedy;Commercials;Dance;Documentary;Educational;Fashion;Food;Government;Health & Fitness;History;Home & Garden;Home Video;Lifestyles;Movies;Music;Nature;News;Pets & Animals;Religious;Science;Sports;Stock Footage;Stunts;Technology;Travel;Video Games;Women";
            string _Celebrities = "Alexis Goggins;Elle Fanning;Lindsey Lohan;Speedo Fastskin LZR Racer;American Idol;Emma Samms;Living Goddess;Teri Hatcher;Angelina Jolie;Halle Berry;Mariah Carey;The Bachelor;Baby with Two Faces;Hannah Montana;Miley Cyrus;The Masters;Barack Obama;Heidi Montag;Natalie Imbruglia;Tiger Woods;Beyonce;Knowles;Hilary Duff;Oprah Winfrey;Two Face Baby;Biggest Loser;Idol Gives Back;Paris Hilton;Vanessa Anne Hudgens;Britney Spears;Jessica Alba;Rachael Ray;Vanessa Hudgens;Carrie Underwood;Lara Logan;Rachel Bilson;WWE;Dancing With The Stars;Lindsay Lohan;Scarlett Johansson";
            string _Movies = "Alec Baldwin;Eva Longoria;Johnny Depp;Mel Gibson;Alicia Witt;Fergie;Jordin Sparks;Melinda Doolittle;Angelina Jolie;George Clooney;Kate Middleton;Nicole Richie;Anna Nicole Smith;Haley Scarnato;Katie Holmes;Paris Hilton;Antonella Barba;Hayden Panettiere;Katie Leung;Rachael Taylor;Blake Lewis;Hilary Duff;Lakisha Jones;Rachel McAdams;Brad Pitt;Jennifer Aniston;Lindsay Lohan;Rihanna;Britney Spears;Jennifer Lopez;Madonna;Rose McGowan;Danica McKellar;Jessica Alba;Matt Damon;Simon Cowell;Dustin Hoffman;Jessica Biel;Matthew McConaughey;Tara Reid;Emma Watson;Jessica Simpson;Megan Fox;Tom Cruise";
            string _Music = "Alicia Keys;Daughtry;Lenny Kravitz;Pussycat Dolls;Amy Winehouse;David Cook;Lil' Wayne;Remy Ma;Ashlee Simpson;David Foster;Linkin Park;Rihanna;Avril Lavigne;Death Row Records;Madonna;Sara Bareilles;Beyonce Knowles;Foo Fighters;Mariah Carey;Scott Weiland;Britney Spears;Gene Simmons;Maroon 5;Shakira;Carrie Underwood;Hannah Montana;Mary J. Blige;Sheryl Crow;Chris Brown;Jack Johnson;Melinda Doolittle;Simple Plan;Ciara;Jay-Z;Metallica;Suge Knight;Clay Aiken;Jessica Simpson;Natalie Imbruglia;Tim McGraw;Dan Fogelberg;Justin Timberlake;Nate Dogg;Timbaland;Danity Kane;Kanye West;Ozzfest;Usher;Darius Rucker;Kristy Lee Cook";
            string _Movies1 = "2 Fast 2 Furious;Hellboy 2;Speed Racer;The Great Debaters;Barbarella;Indiana Jones;Spider-Man;The Incredible Hulk;Bollywood;Indiana Jones Movies;Star Wars;Titanic;Cannes;Iron Man;Superman Returns;Transformers;Evan Almighty;Kung Fu Panda;Sweet Home Alabama;Transformers 2;Forrest Gump;Rocky Balboa;The Covenant;Twilight;Good Will Hunting;Sex And The City;The Dark Knight;Untraceable;Hellboy";
            string _Sports = "Ana Ivanovic;Copa Libertadores;Maria Sharapova;NHL;Anna Kournikova;Gina Carano;Martina Hingis;Pat Tillman;Annika Sorenstam;Jim Edmonds;MLB;Rugby;Brian Urlacher;Laure Manaudou;NASCAR;Rugby World Cup 2007;Chicago Cubs;LeBron James;NBA;Sania Mirza;Chicago Wolves;Manchester United;NFL;Unassisted Triple Play;Cincinnati Reds";
            string _Shows = "30 Rock;George Carlin Show;Medium;Survivor;Alice;Gilligan's Island;Melrose Place;Sylvester and Tweety;All of Us;Girlfriends;Michael Richards Show;Taz Mania;America's Next Top Model;Growing Pains;My Favorite Martian;Terminator;American Dragon Jake Long;Guiding Light;My Name is Earl;That's So Raven;Armed and Famous;Gumby;Naked Brothers Band;The Black Donnellys;As the World Turns;Hannah Montana;NCIS;The Class;Babylon 5;Head of the Class;Numb3rs;The Emperor's New School;Beetlejuice;Heroes;One Tree Hill;The Fairly OddParents;Ben Stiller Show;Hey Arnold;Passions;The Game;Big Brother 8;House;Pepe Le Pew;The New Adventures of Old Christine;Bionic Woman;How I Met Your Mother;Perfect Strangers;The Nightmare Room;Bugs Bunny;Jericho;Pirate Master;The Office;Celebrity Apprentice;Jesse;Police Academy;The Papdits;CHiPs;Jetsons;Porky Pig;The Replacements;CSI Crime Scene Investigation;Jimmy Neutron;Raines;The Simpsons;CSI Miami;Joey;Road Runner;The Twilight Zone;CSI NY;Jonny Quest;Rocky and Bullwinkle;The Unit;Daffy Duck;Kim Possible;Rules of Engagement;The X's;Dark Justice;Kirk;Saturday Night Live;The Young and the Restless;Elmer Fudd;La Femme Nikita;Scooby Doo;Three Stooges;Everybody Hates Chris;Las Vegas;Shark;Thundercats;F Troop;Late Night with Conan O'Brien;She's the Sheriff;Tom and Jerry;Falcon Crest;Lipstick Jungle;Smurfs;Twins;Family Guy;Lois and Clark;Speedy Gonzales;Veronica Mars;Flintstones;MacGyver;Spenser for Hire;Veronica's Closet;Flo;MADtv;SpongeBob SquarePants;Wally Gator;Foghorn Leghorn;Mama's Family;Star Trek;Welcome Back Kotter;Freddy's Nightmares;Martin;Supernatural;Wonder Woman;Friday Night Lights";
            string _Websites = "56.com;EXPN;MSN Video;The CW;6.cn;ExpoTV;MTV Overdrive;The Sun;ABC;FHM;Music videos on roxwel.com;The Wall Street Journal;ABC News;FOX;My Video;The Weather Channel;About.com;FOX News;MySpace;TMZ.com;Access Hollywood;FRANCE 24;MyVideoDaily;TU.tv;American Idol;Funny or Die;NASCAR;Tudou;AOL Kids;G4 TV;National Geographic;UnCut Video;AOL Movies;Game Pressure;NBA.com;UNIVISION;AOL Music;GameSpot;NBC;USA;AOL Television;Gametrailers.com;NBC Sports;USA TODAY;AP Video;GeoBeats;NECN;UUme;BBC News;Google Video;New York Times Video;Veoh;BBC Sports;GUBA;Newsweek;VH1 VSPOT;BET;HBO;NFL.com;Videojug;blip.tv;Heavy;NHL;Videolog;Bravo;IFILM;Nickelodeon TurboNick;Videos from Mofile;Brightcove;im.tv;nine MSN;vidiLife;broadbandsports.com;Israel News Infolive.tv;NY1;WBBM Chicago;Cartoon Network;ITN;On The Lot;WBZ Boston;CBS;iTunes;ouou.com;WCBS New York;CBS Sportsline;iVillage;Oxygen;WCCO Minneapolis;CNBC;KCAL KCBS Los Angeles;PANDORA.TV;WFOR South Florida;CNN;KCNC Denver;Prodigy MSN;WFRV Green Bay;CollegeHumor Videos;KGET Bakersfield;Reuters;WheelsTV;Comedy Central;KOVR Sacramento;Revver;WJZ Baltimore;Crackle;KPIX San Francisco;Ripe TV;WRETCH;CSTV;KTVT Dallas Fort Worth;ROOTV;WWE;CTV.ca;KUTV Salt Lake City;Sapo Vídeos;Yahoo! Movies;Dailymotion;KYW Philadelphia;Sina;Yahoo! Music;Disney;Liberated Films;SKY News;Yahoo! News;Dogster.com Videos;Lifetime;Sony BMG;Yahoo! Telemundo;E Online;LiveVideo;Spike TV;Yahoo! Video;El Mundo;Mania TV;StreetFire.net;YES Network;El Universal;Maxim Online Video;StupidVideos.com;YoQoo;ESPN;Metacafe;Terra TV;YouTube;ESPN Deportes;MovieLink;TF1";

            // Tabs whose Name is not listed, including the first search tab, are left untouched.
            switch (tcont.SelectedTab.Name)
            {
                case "tabCategory":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        // The count check fills each list only once. Later visits keep the
                        // existing items, along with any selection state.
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Categories.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "HOTTOPICS":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Celebrities.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "CELEBRITIES":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Movies.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "MUSIC":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Music.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "MOVIES":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Movies1.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "SPORTS":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Sports.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "TVSHOWS":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Shows.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
                case "WEBSITES":
                    {
                        ListView l = (ListView)tcont.SelectedTab.Controls[0];
                        if (l.Items.Count <= 0)
                        {
                            string[] se = _Websites.Split(";".ToCharArray());

                            foreach (string zoey in se)
                            {
                                l.Items.Add(zoey);
                            }
                        }
                        break;
                    }
            }
        }

        private void cmdAdvSearch_Click(object sender, EventArgs e)
        {
            // Each click flips the advanced panel between shown and hidden.
            toggleAdvSearch(!pnlAdvSrch.Visible);
        }

        /// <summary>
        /// The arrow image and panel5's height change together: 174 leaves room for the advanced
        /// filters, and 72 is the collapsed height also used on load.
        /// </summary>
        private void toggleAdvSearch(bool show)
        {
            this.pnlAdvSrch.Visible = show;

            if (show)
            {
                this.cmdAdvSearch.BackgroundImage = Properties.Resources.arro_up;
                this.panel5.Height = 174;
            }
            else
            {
                this.cmdAdvSearch.BackgroundImage = Properties.Resources.arro_down;
                this.panel5.Height = 72;
            }
        }

        private void lvCategory_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // ItemSelectionChanged also fires when an item is deselected, so only the newly
            // selected item triggers work.
            if (e.IsSelected)
            {
                this.resetSearch();
                this.toggleAdvSearch(true);

                // The search runs only when a category starting with the item's text exists.
                // Otherwise the filters have already been reset and the panel opened, but no
                // search starts.
                int index = ddlCategories.FindString(e.Item.Text);
                if (index != -1)
                {
                    ddlCategories.SelectedIndex = index;
                    txtQuery.Text = e.Item.Text;
                    tcont.SelectedTab = tcont.TabPages[0];
                    Application.DoEvents();
                    cmdSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Unlike the handlers that reset first, this keeps the current query text and other
        /// filters and only adds the matching show filter before searching.
        /// </summary>
        private void lvTVSHOWS_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.toggleAdvSearch(true);

                int index = ddlShows.FindString(e.Item.Text);
                if (index != -1)
                {
                    ddlShows.SelectedIndex = index;
                    this.tcont.SelectedTab = tcont.TabPages[0];
                    Application.DoEvents();
                    cmdSearch_Click(null,null);
                }
            }
        }

        /// <summary>
        /// Also keeps the current text and filters, adding only the website filter. Nothing is
        /// searched when no website entry starts with the item's text.
        /// </summary>
        private void lvWEBSITES_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.toggleAdvSearch(true);

                int index = ddlWebsites.FindString(e.Item.Text);
                if (index != -1)
                {
                    ddlWebsites.SelectedIndex = index;
                    this.tcont.SelectedTab = tcont.TabPages[0];
                    Application.DoEvents();
                    cmdSearch_Click(null,null);
                }
            }
        }

        /// <summary>
        /// A plain text search on the item with all filters cleared. The advanced panel keeps
        /// whatever state it had.
        /// </summary>
        private void lvHOTTOPICS_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.resetSearch();
                this.tcont.SelectedTab = tcont.TabPages[0];
                txtQuery.Text = e.Item.Text;
                Application.DoEvents();
                cmdSearch_Click(null,null);
            }
        }

        /// <summary>
        /// Searches for the item's text within the Music category when that category exists. The
        /// search still runs with the text alone when it does not.
        /// </summary>
        private void lvMUSIC_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.resetSearch();
                this.toggleAdvSearch(true);
                this.tcont.SelectedTab = tcont.TabPages[0];
                this.txtQuery.Text = e.Item.Text;
                int index = ddlCategories.FindString("Music");
                if (index >= 0)
                {
                    ddlCategories.SelectedIndex = index;
                }
                Application.DoEvents();
                cmdSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Same pattern as the music list, scoped to the Movies category when one is found.
        /// </summary>
        private void lvMOVIES_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.resetSearch();
                this.toggleAdvSearch(true);
                this.tcont.SelectedTab = tcont.TabPages[0];
                this.txtQuery.Text = e.Item.Text;
                int index = ddlCategories.FindString("Movies");
                if (index >= 0)
                {
                    ddlCategories.SelectedIndex = index;
                }
                Application.DoEvents();
                cmdSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Same pattern, scoped to the Sports category when one is found.
        /// </summary>
        private void lvSPORTS_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.resetSearch();
                this.toggleAdvSearch(true);
                this.tcont.SelectedTab = tcont.TabPages[0];
                this.txtQuery.Text = e.Item.Text;
                int index = ddlCategories.FindString("Sports");
                if (index >= 0)
                {
                    ddlCategories.SelectedIndex = index;
                }
                Application.DoEvents();
                cmdSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Resets first, then puts the show name in both the query text and, if found, the show
        /// filter, so the search runs even without a matching show entry.
        /// </summary>
        private void lvTVSHOWS_ItemSelectionChanged_1(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.resetSearch();
                this.toggleAdvSearch(true);
                this.tcont.SelectedTab = tcont.TabPages[0];
                this.txtQuery.Text = e.Item.Text;
                int index = ddlShows.FindString(txtQuery.Text);
                if (index >= 0)
                {
                    ddlShows.SelectedIndex = index;
                }
                Application.DoEvents();
                cmdSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Resets first, then uses the website name as both the query text and, if found, the
        /// website filter, so the search always runs.
        /// </summary>
        private void lvWEBSITES_ItemSelectionChanged_1(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                this.resetSearch();
                this.toggleAdvSearch(true);
                this.tcont.SelectedTab = tcont.TabPages[0];
                this.txtQuery.Text = e.Item.Text;
                int index = ddlWebsites.FindString(txtQuery.Text);
                if (index >= 0)
                {
                    ddlWebsites.SelectedIndex = index;
                }
                Application.DoEvents();
                cmdSearch_Click(null, null);
            }
        }
    }
}
