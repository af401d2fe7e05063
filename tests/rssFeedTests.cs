/*
 * Runs the feed check end to end on local files: a three-item feed, torrent files reached through
 * file URIs, and a shell script as the run command. Two series with different rules must each
 * download only their matching item, run the script with the title, queue one notification, and
 * act on nothing again at a second check.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace SO_2017_v4._2.Tests
{
    public class rssFeedTests : formHarness
    {
        [Fact]
        public void matchedItemsAreDownloadedOnceAndShownAsNews()
        {
            string files = seriesFolder + "/files", alphaDownloads = seriesFolder + "/alpha", betaDownloads = seriesFolder + "/beta";
            Directory.CreateDirectory(files);
            Directory.CreateDirectory(alphaDownloads);
            Directory.CreateDirectory(betaDownloads);
            foreach (string name in new[] { "alpha1.torrent", "alpha2.torrent", "gamma1.torrent", "beta1.torrent" })
                File.WriteAllText(files + "/" + name, name);
            // File URIs let WebClient fetch the feed's links from disk.
            string address = new Uri(files).AbsoluteUri + "/";
            File.WriteAllText(files + "/feed.xml", "<rss xmlns:show=\"http://example.org/tv\"><channel>"
                + "<item><title>Alpha S01E01 720p</title><link>" + address + "alpha1.torrent</link></item>"
                + "<item><title>Alpha S01E02 720p HDTV</title><link>" + address + "alpha2.torrent</link></item>"
                + "<item><title>Gamma S01E01 720p</title><link>" + address + "gamma1.torrent</link><show:show_name>Beta</show:show_name><enclosure url=\"" + address + "beta1.torrent\" /></item>"
                + "</channel></rss>");
            fileCommand.writeLineTextFile(visuals.fileConfig, 48, files + "/feed.xml");
            // Writing to a temporary file and renaming it makes ran.txt appear only when complete.
            File.WriteAllText(files + "/run.sh", "#!/bin/sh\necho \"$1\" > " + files + "/ran.tmp && mv " + files + "/ran.tmp " + files + "/ran.txt\n");
            Process.Start("chmod", "+x " + files + "/run.sh").WaitForExit();
            addSerie("1", "Alpha");
            // For Alpha the title must hold alpha and 720p but not hdtv, so only the first item
            // passes; its link is downloaded and its title is handed to run.sh.
            File.WriteAllLines(seriesFolder + "/1/1.cfg", new[] { "true", "true", "title", "alpha;720P", "hdtv", "[link;download>" + alphaDownloads + "][title;run>" + files + "/run.sh]" });
            addSerie("2", "Beta");
            // For Beta the config prefix tv maps to the URI the feed binds to show, so show_name
            // "Beta" matches in the third item, whose enclosure url is downloaded.
            File.WriteAllLines(seriesFolder + "/2/2.cfg", new[] { "true", "false", "tv:show_name", "beta", "", "", "true", "enclosure", "[url;download>" + betaDownloads + "]", "tv", "http://example.org/tv" });

            open();
            // Opening the form runs the first check during Load, so the downloads are already done
            // here.
            Assert.Equal(new[] { alphaDownloads + "/alpha1.torrent" }, Directory.GetFiles(alphaDownloads));
            Assert.Equal(new[] { betaDownloads + "/beta1.torrent" }, Directory.GetFiles(betaDownloads));
            Assert.True(get<Timer>("tmr_rssGetSO").Enabled && get<Timer>("tmr_rssShowNews").Enabled);
            // The script runs as a separate process, so this waits up to 50 × 100 ms.
            for (int wait = 0; wait < 50 && !File.Exists(files + "/ran.txt"); wait++)
                Thread.Sleep(100);
            Assert.Equal("Alpha S01E01 720p", File.ReadAllText(files + "/ran.txt").Trim());

            raise(get<Timer>("tmr_rssShowNews"), "OnTick", EventArgs.Empty);
            Assert.Equal("Alpha: Alpha S01E01 720p", get<Label>("lbl_rssNews").Text);
            get<ToolStripMenuItem>("tsm_CopyRss").PerformClick();
            Assert.Equal("Alpha: Alpha S01E01 720p", Clipboard.GetText());

            File.Delete(alphaDownloads + "/alpha1.torrent");
            // After the file is deleted, a second check still downloads nothing, because the set
            // of seen items, not the file on disk, prevents a repeat.
            raise(get<Timer>("tmr_rssGetSO"), "OnTick", EventArgs.Empty);
            Assert.Empty(Directory.GetFiles(alphaDownloads));
        }
    }
}
