/*
 * Checks a serie's RSS settings page. It must show each .cfg line in its control and write edited
 * fields back to their line numbers on save. Each check box must write its own line as soon as it
 * changes, padding the file when earlier lines are missing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SO_2017_v4._2.Tests
{
    public class serieRssSettingsTests : formHarness
    {
        private static readonly string configFile = seriesFolder + "/1/1.cfg";

        [Fact]
        public void settingsPageShowsTheRulesAndSavesThemBack()
        {
            addSerie("1", "Alpha");
            // "TRUE" in capitals still loads as checked, and each of the two command lines holds
            // two bracketed entries.
            File.WriteAllLines(configFile, new[] { "TRUE", "false", "title", "alpha;720p", "hdtv", "[link;download>/tmp/a][guid;run>echo]", "true", "enclosure", "[url][type;download>]", "tv", "http://example.org/tv" });
            open(0);
            get<TabControl>("tab_seriesExpanded").SelectedIndex = 1;

            Assert.True(get<CheckBox>("ckb_followRss").Checked);
            // The rules panel is enabled only while following the feed is checked.
            Assert.True(get<Panel>("pnl_rssConfig").Enabled);
            Assert.False(get<CheckBox>("ckb_showRssNotification").Checked);
            Assert.True(get<CheckBox>("ckb_attributesRss").Checked);
            string[] shownFields = { "tb_elementToMatch", "tb_keywordsRss", "tb_notKeywordsRss", "tb_attributeToMatch", "tb_rssNameSpace", "tb_rssNameSpaceLink" };
            Assert.Equal(new[] { "title", "alpha;720p", "hdtv", "enclosure", "tv", "http://example.org/tv" }, shownFields.Select(name => get<TextBox>(name).Text));
            string[] shownCommands = { "[link;download>/tmp/a]", "[guid;run>echo]", "[url]", "[type;download>]" };
            // Each bracketed entry shows on its own line of the rich text boxes; blank lines are
            // left out of the comparison.
            Assert.Equal(shownCommands, get<RichTextBox>("rtb_elementsAndCommands").Lines.Concat(get<RichTextBox>("rtb_attributesAndCommands").Lines).Where(line => line != ""));

            get<TextBox>("tb_elementToMatch").Text = "tv:show_name";
            get<TextBox>("tb_notKeywordsRss").Text = "hdtv;1080p";
            get<TextBox>("tb_attributeToMatch").Text = "media";
            // Saving is expected to raise one dialog, answered with OK.
            answerDialogs((System.Action<Form>)null);
            raise(get<Label>("lbl_SaveSerieRSS"), "OnClick", System.EventArgs.Empty);
            Assert.Equal(new[] { "tv:show_name", "alpha;720p", "hdtv;1080p", "[link;download>/tmp/a][guid;run>echo]", "true", "media", "[url][type;download>]", "tv", "http://example.org/tv" },
                File.ReadAllLines(configFile).Skip(2));

            get<TabControl>("tab_seriesExpanded").SelectedIndex = 0;
            // Leaving the page and returning reloads it from the file.
            get<TabControl>("tab_seriesExpanded").SelectedIndex = 1;
            Assert.Equal(shownCommands, get<RichTextBox>("rtb_elementsAndCommands").Lines.Concat(get<RichTextBox>("rtb_attributesAndCommands").Lines).Where(line => line != ""));
        }

        [Fact]
        public void checkBoxesWriteTheirLines()
        {
            addSerie("1", "Alpha");
            addSerie("2", "Beta");
            File.WriteAllLines(seriesFolder + "/2/2.cfg", new[] { "true" });
            open(0);
            get<TabControl>("tab_seriesExpanded").SelectedIndex = 1;
            // Serie 1 has no .cfg file yet, so everything starts unchecked and the panel disabled.
            Assert.False(get<Panel>("pnl_rssConfig").Enabled);

            get<CheckBox>("ckb_followRss").Checked = true;
            Assert.Equal("true", fileCommand.readLineTextFile(configFile, 1));
            Assert.True(get<Panel>("pnl_rssConfig").Enabled);
            get<CheckBox>("ckb_showRssNotification").Checked = true;
            get<CheckBox>("ckb_attributesRss").Checked = true;
            Assert.Equal(new[] { "true", "true", "", "", "", "", "true" }, File.ReadAllLines(configFile));

            get<CheckBox>("ckb_followRss").Checked = false;
            Assert.Equal("false", fileCommand.readLineTextFile(configFile, 1));
            Assert.False(get<Panel>("pnl_rssConfig").Enabled);

            get<ListBox>("lb_series").SelectedIndex = 1;
            Assert.True(get<CheckBox>("ckb_followRss").Checked);
        }
    }
}
