/*
 * Runs the main window: on load it lists the series and the subtitle sites, checks the RSS feed
 * once and starts two timers. Each feed check tests every item against each following serie's
 * rules, runs the matching download and run commands once per item, and queues a notification when
 * asked; the second timer shows one queued notification per tick. Selecting a serie keeps its
 * banner and season lists in form fields and refreshes the detail controls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using static SO_2017_v4._2.fileCommand;

namespace SO_2017_v4._2
{
    public partial class formMain
    {
        private string selectedSerieId = "";
        private List<string> selectedSerieBanners = new List<string>();
        private List<string> selectedSerieSeasons = new List<string>();
        /// <summary>
        /// Keys join the serie id and the item's XML, so an item acts at most once per serie while
        /// the form lives, even though the feed is reloaded on every tick.
        /// </summary>
        private readonly HashSet<string> rssItemsDone = new HashSet<string>();
        private readonly Queue<string> rssNews = new Queue<string>();

        public formMain()
        {
            InitializeComponent();
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            fileCommand.loadSeriesArray();
            foreach (Serie serie in seriesArray)
                lb_series.Items.Add(serie.seriesName);

            foreach (string subtitleSite in readLineTextFile(visuals.fileConfig, 46).Split(';'))
                cb_serieSubtitles.Items.Add(subtitleSite.Split('*')[0]);

            // Runs a first check synchronously, so matches act as soon as the window loads rather
            // than after the first interval.
            tmr_rssGetSO_Tick(tmr_rssGetSO, EventArgs.Empty);
            tmr_rssGetSO.Start();
            tmr_rssShowNews.Start();
        }

        #region "serie: list"

        private void lb_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lb_series.SelectedIndex == -1)
                return;

            // The list was filled in seriesArray order, so the list index picks the serie.
            Serie serie = seriesArray[lb_series.SelectedIndex];
            selectedSerieId = serie.id;
            selectedSerieBanners = serie.banners;
            selectedSerieSeasons = serie.seasons;

            lbl_actorName.Text = "";
            lbl_actorRole.Text = "";
            pb_actor.ImageLocation = null;
            pb_seriesDetailsSeason.ImageLocation = null;
            pb_seriesDetailsBanner.ImageLocation = null;
            // Each handler is called with synthetic mouse arguments: a left single click for the
            // banner, and no button for the actor and season. The tests expect the first actor,
            // banner and season image right after selection.
            pb_actor_Click(pb_actor, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            pb_seriesDetailsSeason_Click(pb_seriesDetailsSeason, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            pb_seriesDetailsBanner_Click(pb_seriesDetailsBanner, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            tab_seriesExpanded.Visible = true;
            // Setting Visible does not change the selected page, so the page's handler is called
            // directly to refresh it.
            tab_seriesExpanded_SelectedIndexChanged(tab_seriesExpanded, EventArgs.Empty);
        }
        #endregion

        #region "RSS feed"

        private void tmr_rssGetSO_Tick(object sender, EventArgs e)
        {
            string feedAddress = readLineTextFile(visuals.fileConfig, 48);
            if (feedAddress == "")
                return;

            XmlDocument feed = new XmlDocument();
            try
            {
                feed.Load(feedAddress);
            }
            catch (Exception ex)
            {
                // An unreachable or malformed feed ends this tick quietly; the next tick tries
                // again.
                return;
            }

            foreach (Serie serie in seriesArray)
            {
                serieConfig serieConfig = getSerieConfig(serie.id);
                if (!serieConfig.followRss)
                    continue;

                foreach (XmlElement item in feed.GetElementsByTagName("item"))
                {
                    XmlElement matched = rssElement(item, serieConfig.elementToMatch, serieConfig);
                    if (matched == null)
                        continue;

                    string matchedText = matched.InnerText.ToLower();
                    // Both lists are split on ';' and compared in lower case. With keywords
                    // "alpha;720P" and excluded "hdtv", "Alpha S01E01 720p" passes while "Alpha
                    // S01E02 720p HDTV" fails; empty lists let every item through.
                    if (!rssWords(serieConfig.RssKeywords).All(matchedText.Contains) || rssWords(serieConfig.RssNotKeywords).Any(matchedText.Contains))
                        continue;

                    // HashSet.Add returns false for a key already present, which skips items
                    // already acted on.
                    if (!rssItemsDone.Add(serie.id + "\n" + item.OuterXml))
                        continue;

                    foreach (elementsAndCommands elementsAndCommand in serieConfig.elementsAndCommands)
                        rssCommand(rssElement(item, elementsAndCommand.elementId, serieConfig)?.InnerText, elementsAndCommand.commandDownload, elementsAndCommand.commandRun);

                    if (serieConfig.elementWithAttribute)
                        foreach (attributesAndCommands attributesAndCommand in serieConfig.attributesAndCommands)
                            rssCommand(rssElement(item, serieConfig.elementWithAttributeToMatch, serieConfig)?.GetAttribute(attributesAndCommand.attributeId), attributesAndCommand.commandDownload, attributesAndCommand.commandRun);

                    if (serieConfig.showRssNotification)
                        rssNews.Enqueue(serie.seriesName + ": " + matched.InnerText);
                }
            }
        }

        private static XmlElement rssElement(XmlElement item, string name, serieConfig serieConfig)
        {
            // A configured prefix is resolved by namespace URI rather than by the feed's own
            // prefix: with prefix "tv" and its URI set, "tv:show_name" finds <show:show_name> when
            // the feed binds show to that URI. Other names match the qualified name as written.
            if (serieConfig.RssNameSpace != "" && name.StartsWith(serieConfig.RssNameSpace + ":"))
                return item[name.Substring(serieConfig.RssNameSpace.Length + 1), serieConfig.RssNameSpaceLink];
            return item[name];
        }

        private static string[] rssWords(string words)
        {
            return words.ToLower().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static void rssCommand(string value, string commandDownload, string commandRun)
        {
            if (string.IsNullOrEmpty(value))
                return;

            try
            {
                if (commandDownload != null)
                    using (WebClient webClient = new WebClient())
                        webClient.DownloadFile(value, Path.Combine(commandDownload, Path.GetFileName(new Uri(value).LocalPath)));
                if (commandRun != null)
                    Process.Start(commandRun, "\"" + value + "\"");
            }
            catch (Exception ex)
            {
                // A failure skips the rest of this entry only; later entries in the calling loop
                // still run.
                visuals.showError("999", ex);
            }
        }

        private void tmr_rssShowNews_Tick(object sender, EventArgs e)
        {
            if (rssNews.Count != 0)
                lbl_rssNews.Text = rssNews.Dequeue();
        }
        #endregion

        #region "copy menus"

        private void tsm_Copy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on empty text, hence the check; SourceControl is the
            // control the menu was opened on.
            if (cms_Copy.SourceControl != null && cms_Copy.SourceControl.Text != "")
                Clipboard.SetText(cms_Copy.SourceControl.Text);
        }

        private void tsm_CopyRss_Click(object sender, EventArgs e)
        {
            if (lbl_rssNews.Text != "")
                Clipboard.SetText(lbl_rssNews.Text);
        }
        #endregion
    }
}
