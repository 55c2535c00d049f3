/*
 * Tests drive the channel-list forms against a local Server and check what they leave in the
 * registry key and the ChannelDB store. frmFirstUpdate downloads and installs the full list.
 * frmFullUpdates decides from lastupdate and lastFullUpdate whether a new full download is due.
 * frmUpdates fetches incremental changes and merges them into the stored table. Every test starts
 * from TestEnv.Reset and passes the Logger it returns to each form, so tests that need an
 * installed list call firstRun first. Controls and private fields are reached by name through
 * TestEnv.Get and TestEnv.Call, and background work is awaited by polling with TestEnv.WaitFor.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using StandInServer;
using Xunit;

namespace stmp4.Tests
{
    public class ChannelUpdateTests
    {
        // The stand-in's channels.tsv: 40 channels in the bulk list at stamp 1000, then 34
        // changes (12 adds, 16 updates, 6 removes) up to stamp 1034.
        static void firstRun(Logger log)
        {
            // Installs the 40-channel bulk list as a precondition: a fresh state must require a
            // download, the download must succeed, and cmdChat then disposes the form.
            frmFirstUpdate form = new frmFirstUpdate(log);
            Assert.True(form.downloadRequired);
            form.Show();
            // Waiting on either flag lets an aborted download end the wait, and the next assert
            // then fails the test instead of hanging.
            TestEnv.WaitFor(() => form.fileDownloaded || form.downloadAborted);
            Assert.True(form.fileDownloaded);
            TestEnv.Get<Button>(form, "cmdChat").PerformClick();
        }

        static frmUpdates runUpdate(Logger log)
        {
            // The caller owns the returned form and must dispose it; the second click on
            // cmdUpdate, once it reads Close, also ends it.
            frmUpdates form = new frmUpdates(log);
            form.Show();
            Button update = TestEnv.Get<Button>(form, "cmdUpdate");
            update.PerformClick();
            // This exact text appears even when nothing was applied, which the failure-path tests
            // rely on.
            TestEnv.WaitFor(() => TestEnv.Get<Label>(form, "lblProgressStatus").Text == "Channel update completed.");
            Assert.Equal("Close", update.Text);
            return form;
        }

        static string[] details(frmUpdates form)
        {
            // Each row becomes "text|first subitem", for example "Sun Kids 4|Removed"; a row with
            // an empty subitem gives "Completed|".
            return TestEnv.Get<ListView>(form, "lvDetails").Items.Cast<ListViewItem>()
                .Select(i => i.Text + "|" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void FirstRunDownloadsAndInstallsTheChannelList()
        {
            Logger log = TestEnv.Reset();
            frmFirstUpdate form = new frmFirstUpdate(log);
            form.Show();
            TestEnv.WaitFor(() => form.fileDownloaded || form.downloadAborted);

            Assert.StartsWith("Channel list updated successfully!", TestEnv.Get<Label>(form, "lblMsg").Text);
            ProgressBar pb = TestEnv.Get<ProgressBar>(form, "pb");
            // A full bar means every downloaded part was counted, and Maximum above zero rules out
            // an empty download.
            Assert.True(pb.Maximum > 0 && pb.Value == pb.Maximum);
            Assert.Equal("1", TestEnv.Key().GetValue("fdc"));
            // lastupdate takes the bulk list's stamp, 1000, so later incremental runs start from
            // there.
            Assert.Equal(1000, TestEnv.Key().GetValue("lastupdate"));
            Assert.NotNull(TestEnv.Key().GetValue("lastFullUpdate"));
            Assert.Equal(40, new ChannelDB(log).loadChannels().Rows.Count);

            TestEnv.Get<Button>(form, "cmdChat").PerformClick();
            Assert.True(form.IsDisposed);
            // Once the list is installed, a new frmFirstUpdate no longer asks for a download.
            Assert.False(new frmFirstUpdate(log).downloadRequired);
        }

        [Fact]
        public void LaterRunDownloadsAgainOnlyAfterFiveDays()
        {
            Logger log = TestEnv.Reset();
            firstRun(log);
            // Straight after the first run neither trigger holds, so no full download is due.
            Assert.False(new frmFullUpdates(log).downloadRequired);

            // Backdating the last full download by five days makes one due; the theory below shows
            // four days with 999 changes is not enough.
            TestEnv.Key().SetValue("lastFullUpdate", DateTime.Now.AddDays(-5).ToString());
            frmFullUpdates form = new frmFullUpdates(log);
            Assert.True(form.downloadRequired);
            form.Show();
            TestEnv.WaitFor(() => form.fileDownloaded || form.downloadAborted);
            Assert.True(form.fileDownloaded);
            form.Dispose();
            // After a successful full download the rule is satisfied again.
            Assert.False(new frmFullUpdates(log).downloadRequired);
        }

        /// <summary>
        /// Each case writes a list with stamp 1000 and N change lines; 999 changes four days old
        /// needs no download, while 1000 changes on day 0 do, so the change count alone can trigger
        /// it.
        /// </summary>
        [Theory]
        [InlineData(999, -4, false)]
        [InlineData(1000, 0, true)]
        public void FullUpdateRuleCountsChangesAndDays(int changes, int days, bool required)
        {
            Logger log = TestEnv.Reset();
            string data = Path.Combine(TestEnv.Dir, "data");
            Directory.CreateDirectory(data);
            // Change i is written as "change\ti\t1\t2\t(1000+i)", so for i=3 the stamp is 1003 and
            // the last stamp is 1000+N.
            File.WriteAllLines(Path.Combine(data, "channels.tsv"), new[] { "stamp\t1000" }
                .Concat(Enumerable.Range(1, changes).Select(i => "change\t" + i + "\t1\t2\t" + (1000 + i))));
            int port = TestEnv.FreePort();
            Server server = new Server(port, data);
            try
            {
                TestEnv.UseProxy(port);
                // Starting from 1000 makes every written change newer than the stored stamp.
                TestEnv.Key().SetValue("lastupdate", 1000);
                TestEnv.Key().SetValue("lastFullUpdate", DateTime.Now.AddDays(days).ToString());
                Assert.Equal(required, new frmFullUpdates(log).downloadRequired);
            }
            finally
            {
                // Stopping in finally frees the port even when the assert fails.
                server.Stop();
            }
        }

        [Fact]
        public void UpdateMergesTheChangesAndTheNextRunFindsNone()
        {
            Logger log = TestEnv.Reset();
            firstRun(log);

            frmUpdates form = runUpdate(log);
            string[] lines = details(form);
            // 34 changes in total, with one sample of each action.
            Assert.Contains("Updates Available|34", lines);
            Assert.Contains("Sun Sports 49|Added", lines);
            Assert.Contains("Metro Music 2|Updated", lines);
            Assert.Contains("Sun Kids 4|Removed", lines);
            Assert.Equal("Completed|", lines.Last());
            ProgressBar pb = TestEnv.Get<ProgressBar>(form, "pb");
            Assert.Equal(pb.Maximum, pb.Value);
            TestEnv.Get<Button>(form, "cmdUpdate").PerformClick();

            DataTable channels = new ChannelDB(log).loadChannels();
            // 40 bulk rows plus 12 adds minus 6 removes gives 46; the 16 updates leave the count
            // alone.
            Assert.Equal(40 + 12 - 6, channels.Rows.Count);
            Assert.Single(channels.Select("CHANNEL_ID = '49'"));
            Assert.Empty(channels.Select("CHANNEL_ID = '4'"));
            // The stored stamp advances to the last change's stamp.
            Assert.Equal(1034, TestEnv.Key().GetValue("lastupdate"));

            using (frmUpdates again = runUpdate(log))
            {
                // A second run starting from 1034 finds nothing and shows only these two rows.
                Assert.Equal(new[] { "Checking for updates|", "No updates available|" }, details(again));
            }
        }

        [Fact]
        public void AChangeThatFailsToApplyKeepsTheOldStamp()
        {
            Logger log = TestEnv.Reset();
            // no channel list yet, so the first change can't be applied
            using (frmUpdates form = runUpdate(log))
            {
                Assert.Contains("No updates available|", details(form));
                Assert.False(form.ChannelsUpdated);
                // The stamp stays unset because nothing was applied.
                Assert.Null(TestEnv.Key().GetValue("lastupdate"));
            }
        }

        [Fact]
        public void ClosingDuringAnUpdateStopsIt()
        {
            Logger log = TestEnv.Reset();
            firstRun(log);
            int unhandled = 0;
            UnhandledExceptionEventHandler count = (o, e) => unhandled++;
            // Counts exceptions left unhandled on any thread, including the update thread, while
            // the form closes mid-update.
            AppDomain.CurrentDomain.UnhandledException += count;
            frmUpdates form = new frmUpdates(log);
            form.Show();
            TestEnv.Get<Button>(form, "cmdUpdate").PerformClick();
            // The thread is captured before Close so the test can wait for it to end.
            Thread update = TestEnv.Get<Thread>(form, "m_updateThread");
            form.Close();
            TestEnv.WaitFor(() => !update.IsAlive);
            // The handler is removed before asserting so it cannot count exceptions from other
            // tests.
            AppDomain.CurrentDomain.UnhandledException -= count;
            Assert.Equal(0, unhandled);
            // An interrupted update leaves the stamp from firstRun untouched.
            Assert.Equal(1000, TestEnv.Key().GetValue("lastupdate"));
        }

        [Fact]
        public void MergeAddOfAKnownIdUpdatesAndUpdateOfAnUnknownIdAdds()
        {
            Logger log = TestEnv.Reset();
            DataTable table = new DataTable("Channels");
            foreach (string column in "CHANNEL_ID channel_name genre comments language website country channeltype_id playwith playurl".Split(' '))
                table.Columns.Add(column);
            table.Rows.Add("1", "Old name", "g", "c", "l", "w", "c", "1", "p", "u");
            // Stores a one-row list (channel 1) to merge into.
            new ChannelDB(log).saveChannels(table);
            frmUpdates form = new frmUpdates(log);
            form.Show();

            // The response has the same columns: channel 1 with a new name, and an unknown channel
            // 7.
            DataTable response = table.Clone();
            response.Rows.Add("1", "New name", "g", "c", "l", "w", "c", "1", "p", "u");
            response.Rows.Add("7", "Seven", "g", "c", "l", "w", "c", "1", "p", "u");
            StringWriter xml = new StringWriter();
            response.WriteXml(xml, XmlWriteMode.IgnoreSchema);
            // Actions pair with response rows by position: action 1 with channel 1 and action 2
            // with channel 7.
            DataTable changes = new DataTable("Updates");
            changes.Columns.Add("action", typeof(int));
            changes.Rows.Add(1);
            changes.Rows.Add(2);
            // The response goes in as encrypted XML written without a schema, together with the
            // action view and 0.
            TestEnv.Call(form, "mergeChannels", new EncDec().Encrypt(xml.ToString(), "http://vendor-site.example"), new DataView(changes), 0);

            DataTable merged = TestEnv.Get<DataTable>(form, "m_tblChannels");
            // Two rows prove channel 1 was replaced rather than duplicated and channel 7 was
            // appended.
            Assert.Equal(2, merged.Rows.Count);
            Assert.Equal("New name", merged.Select("CHANNEL_ID = '1'")[0]["channel_name"]);
            Assert.Equal("Seven", merged.Select("CHANNEL_ID = '7'")[0]["channel_name"]);
            form.Dispose();
        }

        [Fact]
        public void ChannelDBGivesNullAndLogsForAMissingOrWrongKeyFile()
        {
            Logger log = TestEnv.Reset();
            ChannelDB db = new ChannelDB(log);
            // No file yet gives null rather than an empty table.
            Assert.Null(db.loadChannels());

            File.WriteAllText(db.getDBPath(), new EncDec().Encrypt("<DocumentElement><Channels><CHANNEL_ID>1</CHANNEL_ID></Channels></DocumentElement>", "http://vendor-site.example"));
            // A file that cannot be read as the expected list also gives null.
            Assert.Null(db.loadChannels());

            // Splitting on the marker yields one more piece than there are occurrences, so 3
            // pieces means one log entry per failed load.
            Assert.Equal(2, TestEnv.LogText(log).Split(new[] { "ChannelDB::loading" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void WithoutTheServerEachFormTakesItsFailurePath()
        {
            Logger log = TestEnv.Reset(withServer: false);
            frmFirstUpdate first = new frmFirstUpdate(log);
            first.Show();
            TestEnv.WaitFor(() => first.downloadAborted);
            Assert.StartsWith("We could not download", TestEnv.Get<Label>(first, "lblMsg").Text);
            first.Dispose();

            // With no server and nothing stored, a full download is still reported as due.
            Assert.True(new frmFullUpdates(log).downloadRequired);

            using (frmUpdates form = runUpdate(log))
            {
                Assert.Contains("No updates available|", details(form));
            }
            // The failed fetch is logged, but the form still completes and shows no updates.
            Assert.Contains("Message while getting updating", TestEnv.LogText(log));
        }
    }
}
