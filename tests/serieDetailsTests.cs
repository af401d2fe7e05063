/*
 * Checks the serie detail page through the real form. It covers which serie a list position opens,
 * the actor labels and their copy menu, link and folder editing through dialogs, and the archive
 * flag. It also covers how banner, season and actor images advance on each click and wrap at the
 * end. A serie with only its banner field shows a local copy when one exists, otherwise the
 * theme's error image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SO_2017_v4._2.Tests
{
    public class serieDetailsTests : formHarness
    {
        /// <summary>
        /// Banners are expected under this cached prefix, and seasons and actors under the plain
        /// one below.
        /// </summary>
        private const string cachedBanners = "http://thetvdb.com/banners/_cache/";
        private const string banners = "http://thetvdb.com/banners/";

        private static void addActors(Serie serie)
        {
            serie.actors.Add(new serieActor { name = "Ann Lee", role = "Kate", image = "actors/1.jpg" });
            serie.actors.Add(new serieActor { name = "Bob Ray", role = "Sam", image = "actors/2.jpg" });
        }

        [Fact]
        public void listsTheSeriesAndShowsTheFirstActorOfTheSelectedOne()
        {
            // Ids and names are given in opposite orders, so the list order shows the sort by
            // name.
            addSerie("1", "Beta", addActors);
            addSerie("2", "Alpha");
            open();
            Assert.Equal(new[] { "Alpha", "Beta" }, get<ListBox>("lb_series").Items.Cast<string>());
            // The detail tabs stay hidden until a serie is chosen.
            Assert.False(get<TabControl>("tab_seriesExpanded").Visible);

            get<ListBox>("lb_series").SelectedIndex = 1;
            Assert.True(get<TabControl>("tab_seriesExpanded").Visible);
            Assert.Equal(0, get<TabControl>("tab_seriesExpanded").SelectedIndex);
            // Index 1 is Beta, the serie with actors; its first actor shows with " as:" appended.
            Assert.Equal("Ann Lee as:", get<Label>("lbl_actorName").Text);
            Assert.Equal("Kate", get<Label>("lbl_actorRole").Text);
            Assert.Equal(banners + "actors/1.jpg", get<PictureBox>("pb_actor").ImageLocation);

            Label role = get<Label>("lbl_actorRole");
            raise(role, "OnMouseHover", EventArgs.Empty);
            // Hovering a label gives it the shared hover colour.
            Assert.Equal(visuals.tab_button_OnHoverColor, role.BackColor);
            // WM_CONTEXTMENU, as a right click sends: it opens cms_Copy on the label.
            role.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(role, new object[] { Message.Create(role.Handle, 0x7B, role.Handle, IntPtr.Zero) });
            get<ToolStripMenuItem>("tsm_Copy").PerformClick();
            // The copy menu copies the text of the control it was opened on.
            Assert.Equal("Kate", Clipboard.GetText());
        }

        [Fact]
        public void editingALinkStoresItWithAnAddressScheme()
        {
            addSerie("1", "Alpha");
            string serieFile = seriesFolder + "/1/1.xml";
            string before = File.ReadAllText(serieFile);
            open(0);

            // The cast passes one null answer; a bare null would bind as the params array itself
            // and leave answers null.
            List<string> captions = answerDialogs((Action<Form>)null);
            get<Button>("bt_link1").PerformClick();
            // Opening a link that was never set shows an "Error 999" box.
            Assert.Equal(new[] { "Error 999" }, captions);

            captions = answerDialogs(type(""), null);
            get<Button>("bt_editLink1").PerformClick();
            // An empty entry in the Link1 box is refused with an error, and the XML file stays
            // unchanged.
            Assert.Equal(new[] { "Link1", "Error 999" }, captions);
            Assert.Equal(before, File.ReadAllText(serieFile));

            answerDialogs(type("example.org/a"));
            get<Button>("bt_editLink1").PerformClick();
            Assert.Equal("http://example.org/a", fileCommand.getSerie("1").userLink1);

            answerDialogs(type("https://example.org/b"));
            get<Button>("bt_editLink2").PerformClick();
            Assert.Equal("https://example.org/b", fileCommand.getSerie("1").userLink2);

            answerDialogs(dialog =>
            {
                TreeView folders = dialog.Controls.OfType<TreeView>().First();
                // Picks the Personal folder under the first root node of the folder dialog's tree.
                folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().First(node => node.Text == "Personal");
            });
            get<Button>("bt_editSeriePath").PerformClick();
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileCommand.getSerie("1").seriesPath);
            // The new path reaches both the XML file and the shared in-memory serie.
            Assert.Equal(fileCommand.getSerie("1").seriesPath, fileCommand.seriesArray[0].seriesPath);
        }

        [Fact]
        public void archivingWritesTheFlagToTheSerieFile()
        {
            addSerie("1", "Alpha");
            open(0);
            // The archive check box is on the second tab page.
            get<TabControl>("tab_seriesExpanded").SelectedIndex = 1;

            get<CheckBox>("ckb_serieArchived").Checked = true;
            // The flag is stored as the text "true" or "false" on each change.
            Assert.Equal("true", fileCommand.getSerie("1").arquived);
            get<CheckBox>("ckb_serieArchived").Checked = false;
            Assert.Equal("false", fileCommand.getSerie("1").arquived);
        }

        [Fact]
        public void imagesAndActorsCycleAndWrap()
        {
            addSerie("1", "Alpha", serie =>
            {
                addActors(serie);
                serie.banners.AddRange(new[] { "graphical/1-a.jpg", "graphical/1-b.jpg" });
                serie.seasons.AddRange(new[] { "seasons/1-1.jpg", "seasons/1-2.jpg" });
            });
            addSerie("2", "Beta", serie => serie.banner = "graphical/2.jpg");
            addSerie("3", "Gamma", serie => serie.banner = "graphical/3.jpg");
            addSerie("4", "Omega", serie =>
            {
                // More entries than a byte can count.
                for (int i = 0; i < 300; i++)
                {
                    serie.banners.Add("graphical/4-" + i + ".jpg");
                    serie.seasons.Add("seasons/4-" + i + ".jpg");
                    serie.actors.Add(new serieActor { name = "Actor " + i.ToString("000"), role = "Role " + i });
                }
            });
            Directory.CreateDirectory(seriesFolder + "/2/graphical");
            // Only Beta gets a local banner file; Gamma has none.
            File.Copy(Application.StartupPath + "/data/themes/Error.jpg", seriesFolder + "/2/graphical/2.jpg");
            open(0);

            PictureBox banner = get<PictureBox>("pb_seriesDetailsBanner");
            PictureBox season = get<PictureBox>("pb_seriesDetailsSeason");
            // After selection the first banner and season show; each left click advances by one,
            // and the second click wraps back to the first.
            Assert.Equal(cachedBanners + "graphical/1-a.jpg", banner.ImageLocation);
            Assert.Equal(banners + "seasons/1-1.jpg", season.ImageLocation);
            foreach (string expected in new[] { "graphical/1-b.jpg", "graphical/1-a.jpg" })
            {
                click(banner, MouseButtons.Left);
                Assert.Equal(cachedBanners + expected, banner.ImageLocation);
            }
            foreach (string expected in new[] { "seasons/1-2.jpg", "seasons/1-1.jpg" })
            {
                click(season, MouseButtons.Left);
                Assert.Equal(banners + expected, season.ImageLocation);
            }
            // Actors advance the same way, changing both the name label and the role label.
            foreach (string[] expected in new[] { new[] { "Bob Ray as:", "Sam" }, new[] { "Ann Lee as:", "Kate" } })
            {
                click(get<PictureBox>("pb_actor"), MouseButtons.Left);
                Assert.Equal(expected, new[] { get<Label>("lbl_actorName").Text, get<Label>("lbl_actorRole").Text });
            }

            // A new form each time: Mono's PictureBox refuses a new address while a download is pending.
            open(1);
            // A local banner file is shown from the serie's folder, with the path built using
            // backslashes.
            Assert.Equal(Application.StartupPath + "\\data\\series\\2\\graphical\\2.jpg", get<PictureBox>("pb_seriesDetailsBanner").ImageLocation);
            open(2);
            // Without a local file, the theme's error image is shown.
            Assert.Equal(Application.StartupPath + "\\data\\themes\\Error.jpg", get<PictureBox>("pb_seriesDetailsBanner").ImageLocation);

            open(3);
            click(get<PictureBox>("pb_seriesDetailsBanner"), MouseButtons.Left);
            // For Omega, one click from the first entry lands on entry 1 in each list.
            Assert.Equal(cachedBanners + "graphical/4-1.jpg", get<PictureBox>("pb_seriesDetailsBanner").ImageLocation);
            click(get<PictureBox>("pb_seriesDetailsSeason"), MouseButtons.Left);
            Assert.Equal(banners + "seasons/4-1.jpg", get<PictureBox>("pb_seriesDetailsSeason").ImageLocation);
            click(get<PictureBox>("pb_actor"), MouseButtons.Left);
            Assert.Equal("Role 1", get<Label>("lbl_actorRole").Text);
        }
    }
}
