/*
 * Event handlers for the series tabs of the main form, which show, open and save the details of
 * the serie picked in selectedSerieId. Showing the RSS tab copies fields from getSerie and
 * getSerieConfig into the controls. Link, path and archive edits go back through
 * fileCommand.writeSerieToXml. The RSS checkboxes and the save label write single values to the
 * serie's config file with writeLineTextFile. The banner, season and actor picture boxes step
 * through selectedSerieBanners, selectedSerieSeasons and serie.actors, finding the current item
 * from the displayed text and moving to the next one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using static SO_2017_v4._2.fileCommand;

namespace SO_2017_v4._2
{
    partial class formMain
    {
        #region "serie: tab"

        /// <summary>
        /// Reloads the RSS settings tab each time the tab at index 1 is shown with a serie
        /// selected, so the controls always match the stored values; other tabs and an empty
        /// selection do nothing. Setting Checked below raises the CheckedChanged handlers further
        /// down when the value differs, and they write that same value back to the config file.
        /// </summary>
        private void tab_seriesExpanded_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab_seriesExpanded.SelectedIndex == 1 & selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);
                serieConfig serieConfig = getSerieConfig(selectedSerieId);

                #region "booleans"
                // arquived is a string, so the test is done in lower case: "True" and "true" both
                // check the box, and any other text clears it.
                if (serie.arquived.ToLower() == "true")
                    ckb_serieArchived.Checked = true;
                else
                    ckb_serieArchived.Checked = false;

                // The panel's Enabled state follows followRss, so the RSS fields can only be
                // edited while the serie is followed.
                if (serieConfig.followRss)
                {
                    ckb_followRss.Checked = true;
                    pnl_rssConfig.Enabled = true;
                }
                else
                {
                    ckb_followRss.Checked = false;
                    pnl_rssConfig.Enabled = false;
                }

                if (serieConfig.showRssNotification)
                    ckb_showRssNotification.Checked = true;
                else
                    ckb_showRssNotification.Checked = false;
                #endregion

                #region "strings"

                tb_elementToMatch.Text = serieConfig.elementToMatch;

                tb_keywordsRss.Text = serieConfig.RssKeywords;
                tb_notKeywordsRss.Text = serieConfig.RssNotKeywords;

                // Cleared first because the loop appends; without this, every visit to the tab
                // would add the list again.
                rtb_elementsAndCommands.Clear();
                foreach (elementsAndCommands elementsAndCommand in serieConfig.elementsAndCommands)
                {
                    // Each entry becomes one bracketed line, and null commands are left out. For
                    // example, id "title", download "d" and run null give "[title;download>d]".
                    // lbl_SaveSerieRSS_Click stores this text back with the newlines removed.
                    rtb_elementsAndCommands.Text = rtb_elementsAndCommands.Text + "[" + elementsAndCommand.elementId
                                                 + (elementsAndCommand.commandDownload == null ? "" : ";download>" + elementsAndCommand.commandDownload)
                                                 + (elementsAndCommand.commandRun == null ? "" : ";run>" + elementsAndCommand.commandRun) + "]"
                                                 + "\r\n";
                }

                if (serieConfig.elementWithAttribute)
                    ckb_attributesRss.Checked = true;
                else
                    ckb_attributesRss.Checked = false;

                tb_attributeToMatch.Text = serieConfig.elementWithAttributeToMatch;

                rtb_attributesAndCommands.Clear();
                // Attributes use the same bracketed layout as elements, keyed by attributeId.
                foreach (attributesAndCommands attributesAndCommand in serieConfig.attributesAndCommands)
                {
                    rtb_attributesAndCommands.Text = rtb_attributesAndCommands.Text + "[" + attributesAndCommand.attributeId
                                             + (attributesAndCommand.commandDownload == null ? "" : ";download>" + attributesAndCommand.commandDownload)
                                             + (attributesAndCommand.commandRun == null ? "" : ";run>" + attributesAndCommand.commandRun) + "]"
                                             + "\r\n";
                }

                tb_rssNameSpace.Text = serieConfig.RssNameSpace;
                tb_rssNameSpaceLink.Text = serieConfig.RssNameSpaceLink;
                #endregion
            }
        }
        #endregion

        #region "serie: details tab"

        private void lbl_actorName_Click(object sender, EventArgs e)
        {
            // The label holds "name <localized word>:" as set by pb_actor_Click. The Replace call
            // removes that suffix, so "Jane Doe X:" searches for "Jane Doe". A failure to start
            // the browser is ignored.
            if (selectedSerieId != "" && getSerie(selectedSerieId).actors.Count != 0) //if serie has actors
            {
                try
                {
                    Process.Start("http://www.imdb.com/find?s=nm&q=" + lbl_actorName.Text.Replace(" " + readLineTextFile(visuals.langPath, 81) + ":", ""));
                }
                catch (Exception ex)
                {  }
            }
        }

        private void bt_editLink1_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // The prompt is prefilled with the current link. Interaction.InputBox returns an
                // empty string both on Cancel and when the box is cleared.
                string inserted_link = Interaction.InputBox(readLineTextFile(visuals.langPath, 33), "Link1", serie.userLink1,-1,-1);
                // An error is shown only when there is neither new text nor a stored link. Empty
                // input while a link exists leaves that link unchanged and writes nothing.
                if (inserted_link == "" & serie.userLink1 == "")
                {
                    visuals.showError("999", "Please insert a valid link!");
                    return;
                }

                if (inserted_link != "")
                {
                    if (inserted_link.Contains("https://"))
                    {
                        serie.userLink1 = inserted_link;
                    }
                    else if (inserted_link.Contains("http"))
                    {
                        serie.userLink1 = inserted_link;
                    }
                    else
                    {
                        serie.userLink1 = "http://" + inserted_link;
                    }

                    // Only the serie's XML is rewritten here. Unlike the path edit, the series
                    // array is not reloaded afterwards.
                    fileCommand.writeSerieToXml(serie);
                }
            }
        }

        private void bt_editLink2_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // Same flow as Link1, applied to userLink2.
                string inserted_link = Interaction.InputBox(readLineTextFile(visuals.langPath, 33), "Link2", serie.userLink2,-1,-1);
                if (inserted_link == "" & serie.userLink2 == "")
                {
                    visuals.showError("999", "Please insert a valid link!");
                    return;
                }

                if (inserted_link != "")
                {
                    if (inserted_link.Contains("https://"))
                    {
                        serie.userLink2 = inserted_link;
                    }
                    else if (inserted_link.Contains("http"))
                    {
                        serie.userLink2 = inserted_link;
                    }
                    else
                    {
                        serie.userLink2 = "http://" + inserted_link;
                    }

                    fileCommand.writeSerieToXml(serie);
                }
            }
        }

        private void bt_link1_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // The stored link is handed to Process.Start, which opens it with its default
                // handler. An empty link shows an error instead.
                if (serie.userLink1 != "")
                {
                    try
                    {
                        Process.Start(serie.userLink1);
                    }
                    catch (Exception er) {
                        visuals.showError("999", "Couldn't start browser!");
                    }
                }
                else
                    visuals.showError("999", "Link not valid!");
            }
        }

        private void bt_link2_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);
                // Same as bt_link1_Click, for userLink2.
                if (serie.userLink2 != "")
                {
                    try
                    {
                        Process.Start(serie.userLink2);
                    }
                    catch (Exception er) {
                        visuals.showError("999", "Couldn't start browser!");
                    }
                }
                else
                    visuals.showError("999", "Link not valid!");
            }
        }

        private void bt_editSeriePath_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // Cancelling the dialog leaves seriesPath and the file untouched.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    serie.seriesPath = folderBrowserDialog.SelectedPath;
                    fileCommand.writeSerieToXml(serie);

                    // The series array is reloaded after the write so that cached series data
                    // picks up the new path.
                    fileCommand.loadSeriesArray();
                }
            }
        }

        private void bt_openSeriePath_Click(object sender, MouseEventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // An empty path does nothing. A folder that cannot be opened reports the exception
                // itself, not a fixed message.
                if (serie.seriesPath != "")
                {
                    try
                    {
                        Process.Start(serie.seriesPath);
                    }
                    catch (Exception er)
                    {
                        visuals.showError("999", er);
                    }
                }
            }
        }

        private void bt_serieImdb_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // The title page address is built from imdbId. When the id is empty, nothing
                // happens.
                if (serie.imdbId != "")
                {
                    try
                    {
                        Process.Start("http://imdb.com/title/" + serie.imdbId);
                    }
                    catch (Exception er)
                    {
                        visuals.showError("999", "Couldn't start browser!");
                    }
                }
            }
        }

        private void bt_serieSubtitle_Click(object sender, EventArgs e)
        {
            if (selectedSerieId != "")
            {
                if (cb_serieSubtitles.SelectedIndex != -1)
                {
                    // The config line holds ';'-separated entries in the form "label*template",
                    // and the combo box index selects one of them. The combo items must therefore
                    // be in the same order as the entries in that line.
                    string[] lineSplit = readLineTextFile(visuals.fileConfig, 46).Split(';');
                    Serie serie = getSerie(selectedSerieId);

                    string[] subtitlesSplit = lineSplit[cb_serieSubtitles.SelectedIndex].Split('*');
                    // Every '$' in the second part of the entry is replaced with the series name
                    // before the result is opened.
                    Process.Start(subtitlesSplit[1].Replace("$", serie.seriesName));
                }
            }
        }

        private void pb_seriesDetailsBanner_Click(object sender, MouseEventArgs e)
        {
            if (selectedSerieId != "")
            {
                // A left click cycles the banner only while the config setting is "true". Other
                // buttons drop to the else-if further down and open the current image.
                if (e.Button == MouseButtons.Left)
                {
                    if (readLineTextFile(visuals.fileConfig, 47).ToLower() == "true") //changingImages is enabled
                    {
                        if (selectedSerieBanners.Count != 0)
                        {
                            if (!(selectedSerieBanners == null))
                            {
                                if (!(pb_seriesDetailsBanner.ImageLocation == null))
                                {
                                    if ((e.Button == MouseButtons.Left | e.Button == MouseButtons.None))
                                    {
                                        // Finds the banner currently shown and moves one past it.
                                        // When no banner matches, numPosition stays 0 and the
                                        // first banner is shown. When several match, the last
                                        // match wins.
                                        int numPosition = 0;
                                        int i = 0;
                                        int counter = selectedSerieBanners.Count - 1;

                                        for (i = 0; i <= counter; i++)
                                        {
                                            // The comparison ignores case and must use the same
                                            // "_cache" prefix that the cycle assigns below, or the
                                            // current banner is never found and the cycle sticks
                                            // on the first one.
                                            if (pb_seriesDetailsBanner.ImageLocation.ToLower() == ("http://thetvdb.com/banners/_cache/" + selectedSerieBanners[i]).ToLower())
                                            {
                                                numPosition = i + 1;
                                            }
                                        }

                                        // Wraps to the start. With 3 banners and the third one
                                        // shown, numPosition becomes 3, which equals Count, so it
                                        // resets to 0.
                                        if (numPosition == selectedSerieBanners.Count)
                                            numPosition = 0;
                                        
                                        try
                                        {
                                            pb_seriesDetailsBanner.ImageLocation = "http://thetvdb.com/banners/_cache/" + selectedSerieBanners[numPosition];
                                        }
                                        catch (Exception ex) { }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // Opens the shown banner address with the "/_cache"
                                            // segment removed.
                                            Process.Start(pb_seriesDetailsBanner.ImageLocation.Replace("/_cache", ""));
                                        }
                                        catch (Exception er) { }
                                    }
                                }
                                else
                                {
                                    // When no image is set yet, the first click starts at the
                                    // first banner.
                                    pb_seriesDetailsBanner.ImageLocation = "http://thetvdb.com/banners/_cache/" + selectedSerieBanners[0];
                                }
                            }
                        }
                        else
                        {
                            // When the banner list is empty, the local banner file is used. Its
                            // path is data\series\<id>\ plus serie.banner with '/' turned into
                            // '\', so "a/b.jpg" becomes "a\b.jpg". If that file is missing, the
                            // theme's Error.jpg is shown.
                            Serie serie = getSerie(selectedSerieId);

                            string localBannerPath = Application.StartupPath + "\\data\\series\\" + serie.id + "\\" + (serie.banner.Contains("/") ? serie.banner.Replace("/", "\\") : serie.banner);
                            if (File.Exists(localBannerPath))
                                pb_seriesDetailsBanner.ImageLocation = localBannerPath;
                            else
                                pb_seriesDetailsBanner.ImageLocation = Application.StartupPath + "\\data\\themes\\Error.jpg";

                            return;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(pb_seriesDetailsBanner.ImageLocation))
                {
                    try
                    {
                        // Right or middle click opens the current image, dropping "/_cache" when
                        // it is present, and local paths are passed through unchanged. Launch
                        // errors are ignored.
                        Process.Start(pb_seriesDetailsBanner.ImageLocation.Contains("/_cache") ? pb_seriesDetailsBanner.ImageLocation.Replace("/_cache", "") : pb_seriesDetailsBanner.ImageLocation);
                    }
                    catch (Exception er) { }
                }
            }
        }

        private void pb_actor_Click(object sender, MouseEventArgs e)
        {
            if (selectedSerieId != "")
            {
                Serie serie = getSerie(selectedSerieId);

                // Steps the actor picture, name label and role label to the next actor on each
                // left click.
                if (!(serie.actors == null) && serie.actors.Count != 0) //if serie has actors
                {
                    if ((e.Button == MouseButtons.Left | e.Button == MouseButtons.None))
                    {
                        int numPosition = 0;
                        int i = 0;
                        int counter = serie.actors.Count - 1;

                        for (i = 0; i <= counter; i++)
                        {
                            // This is a substring test because the label also carries the
                            // localized suffix. When one actor's name is contained in another's,
                            // the later actor in the list wins the match.
                            if (lbl_actorName.Text.ToLower().Contains(serie.actors[i].name.ToLower()))
                            {
                                numPosition = i + 1;
                            }

                        }

                        // Same wrap as the banner cycle: one past the last actor goes back to
                        // index 0.
                        if (numPosition == serie.actors.Count)
                            numPosition = 0;

                        /////////// CHANGE IMAGE ///////////
                        
                        if (readLineTextFile(visuals.fileConfig, 47).ToLower() == "true")
                        {
                            try
                            {
                                // The actor image changes only when the config setting is "true".
                                // The name and role labels below always advance.
                                pb_actor.ImageLocation = "http://thetvdb.com/banners/" + serie.actors[numPosition].image;
                            }
                            catch (Exception er) { }
                        }

                        // The " <word>:" suffix added here is the one lbl_actorName_Click strips
                        // off, so the two must use the same language line.
                        lbl_actorName.Text = serie.actors[numPosition].name + " " + readLineTextFile(visuals.langPath, 81) + ":";
                        lbl_actorRole.Text = serie.actors[numPosition].role;
                    }
                    else
                    {
                        try
                        {
                            // Other buttons open the actor image with "/_cache" removed.
                            Process.Start(pb_actor.ImageLocation.Replace("/_cache", ""));
                        }
                        catch(Exception ex)
                        {}
                    }
                }
            }
        }
        private void pb_seriesDetailsSeason_Click(object sender, MouseEventArgs e)
        {
            /////////// CHANGE IMAGE ///////////
            if (selectedSerieId != "" & readLineTextFile(visuals.fileConfig, 47).ToLower() == "true") //changingImages is enabled
            {
                // An empty season list, a disabled setting or no selection all clear the picture
                // instead of cycling.
                if (selectedSerieSeasons.Count != 0)
                {
                    if (!(selectedSerieSeasons == null))
                    {
                        if (!(pb_seriesDetailsSeason.ImageLocation == null))
                        {
                            if ((e.Button == MouseButtons.Left | e.Button == MouseButtons.None))
                            {
                                int numPosition = 0;
                                int i = 0;
                                int counter = selectedSerieSeasons.Count - 1;

                                for (i = 0; i <= counter; i++)
                                {
                                    // Season images use the plain "banners/" prefix with no
                                    // "_cache", matching what the cycle assigns below.
                                    if (pb_seriesDetailsSeason.ImageLocation.ToLower() == ("http://thetvdb.com/banners/" + selectedSerieSeasons[i]).ToLower())
                                    {
                                        // One past the season that matches; with no match the
                                        // cycle restarts at index 0.
                                        numPosition = i + 1;
                                    }
                                }

                                // Wraps to the first season after the last one.
                                if (numPosition == selectedSerieSeasons.Count)
                                    numPosition = 0;

                                try
                                {
                                    pb_seriesDetailsSeason.ImageLocation = "http://thetvdb.com/banners/" + selectedSerieSeasons[numPosition];
                                }
                                catch (Exception er) { }
                            }
                            else
                            {
                                try
                                {
                                    // Other buttons open the current season image in the browser.
                                    Process.Start(pb_seriesDetailsSeason.ImageLocation.Replace("/_cache", ""));
                                }
                                catch (Exception er) { }

                            }
                        }
                        else
                        {
                            // When no image is set, the first click shows the first season.
                            pb_seriesDetailsSeason.ImageLocation = "http://thetvdb.com/banners/" + selectedSerieSeasons[0];
                        }
                    }
                }
                else
                {
                    pb_seriesDetailsSeason.ImageLocation = null;
                }
            }
            else
            {
                pb_seriesDetailsSeason.ImageLocation = null;
            }
        }

        private void ckb_serieArchived_CheckedChanged(object sender, EventArgs e)
        {
            // The id is converted to a number, and zero counts as "no serie selected".
            if (Conversions.ToDouble(selectedSerieId) != 0d) //selectedSerieId has serie selected
            {
                Serie serie = getSerie(selectedSerieId);

                // Checked is read from sender through VB late binding, which matches member names
                // regardless of case, so "checked" finds the Checked property. The value is stored
                // as the string "true" or "false".
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "checked", new object[0], null, null, null), true, false))
                    serie.arquived = "true";
                else
                    serie.arquived = "false";

                fileCommand.writeSerieToXml(serie);

                // The series array is reloaded after the XML write so that lists built from it see
                // the new archive state.
                fileCommand.loadSeriesArray();
            }
        }
        #endregion

        #region "serie: series page: RSS feed system"

        private void ckb_followRss_CheckedChanged(object sender, EventArgs e)
        {
            if (Conversions.ToDouble(selectedSerieId) != 0d) //selectedSerieId has serie selected
            {
                serieConfig serieConfig = getSerieConfig(selectedSerieId);

                // The checked state is written as "true" or "false" at this option's fixed
                // position in the serie's config file. The panel is enabled only while following.
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "checked", new object[0], null, null, null), true, false))
                {
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 1, "true");
                    pnl_rssConfig.Enabled = true;
                }
                else
                {
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 1, "false");
                    pnl_rssConfig.Enabled = false;
                }
            }
        }
        private void ckb_showRssNotification_CheckedChanged(object sender, EventArgs e)
        {
            if (Conversions.ToDouble(selectedSerieId) != 0d) //selectedSerieId has serie selected
            {
                serieConfig serieConfig = getSerieConfig(selectedSerieId);

                // Stores the notification flag at its own fixed position in the same config file.
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "checked", new object[0], null, null, null), true, false))
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 2, "true");
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 2, "false");
            }
        }

        private void ckb_attributesRss_CheckedChanged(object sender, EventArgs e)
        {
            if (Conversions.ToDouble(selectedSerieId) != 0d) //selectedSerieId has serie selected
            {
                serieConfig serieConfig = getSerieConfig(selectedSerieId);

                // Stores the attribute-matching flag at its own position in the config file.
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "checked", new object[0], null, null, null), true, false))
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 7, "true");
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 7, "false");
            }
        }

        private void lbl_SaveSerieRSS_Click(object sender, EventArgs e)
        {
            if (Conversions.ToDouble(selectedSerieId) != 0d) //selectedSerieId has serie selected
            {
                // Each RSS field is written to its own fixed position in the serie's config file,
                // one write per field, and only when this label is clicked. Editing the text boxes
                // alone saves nothing.
                serieConfig serieConfig = getSerieConfig(selectedSerieId);
                
                if (tb_elementToMatch.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 3, tb_elementToMatch.Text);
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 3, "");

                if (tb_keywordsRss.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 4, tb_keywordsRss.Text);
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 4, "");

                if (tb_notKeywordsRss.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 5, tb_notKeywordsRss.Text);
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 5, "");

                // Removing "\n" keeps the whole list on one config line. The entries stay apart
                // because each one is wrapped in brackets.
                if (rtb_elementsAndCommands.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 6, rtb_elementsAndCommands.Text.Replace("\n", ""));
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 6, "");

                //atributtes with elements
                if (tb_attributeToMatch.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 8, tb_attributeToMatch.Text);
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 8, "");

                // The attribute list is flattened to one line the same way as the element list.
                if (rtb_attributesAndCommands.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 9, rtb_attributesAndCommands.Text.Replace("\n", ""));
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 9, "");

                //rss name spaces
                if (tb_rssNameSpace.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 10, tb_rssNameSpace.Text);
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 10, "");

                if (tb_rssNameSpaceLink.Text != null)
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 11, tb_rssNameSpaceLink.Text);
                else
                    fileCommand.writeLineTextFile(serieConfig.serieConfigFile, 11, "");

                // A localized confirmation is shown after every field has been written.
                Interaction.MsgBox(readLineTextFile(visuals.langPath, 67));
            }
        }
        #endregion

        #region "hovers"

        public void serieDetailsLabels_MouseHover(object sender, EventArgs e)
        {
            // BackColor is set through late binding, so this handler works for any control type
            // that has that property.
            NewLateBinding.LateSet(sender, null, "BackColor", new object[] { visuals.tab_button_OnHoverColor }, null, null);
        }

        #endregion
    }
}
