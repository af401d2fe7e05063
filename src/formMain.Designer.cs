namespace SO_2017_v4._2
{
    public partial class formMain : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tmr_rssShowNews")]
        private global::System.Windows.Forms.Timer _tmr_rssShowNews;

        internal virtual global::System.Windows.Forms.Timer tmr_rssShowNews
        {
            get
            {
                return this._tmr_rssShowNews;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler obj = this.tmr_rssShowNews_Tick;
                global::System.Windows.Forms.Timer temp = this._tmr_rssShowNews;
                if ((temp != null))
                {
                    temp.Tick -= obj;
                }

                this._tmr_rssShowNews = value;
                temp = this._tmr_rssShowNews;
                if ((temp != null))
                {
                    temp.Tick += obj;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tmr_rssGetSO")]
        private global::System.Windows.Forms.Timer _tmr_rssGetSO;

        public virtual global::System.Windows.Forms.Timer tmr_rssGetSO
        {
            get
            {
                return this._tmr_rssGetSO;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler obj = this.tmr_rssGetSO_Tick;
                global::System.Windows.Forms.Timer temp = this._tmr_rssGetSO;
                if ((temp != null))
                {
                    temp.Tick -= obj;
                }

                this._tmr_rssGetSO = value;
                temp = this._tmr_rssGetSO;
                if ((temp != null))
                {
                    temp.Tick += obj;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cms_Copy")]
        private global::System.Windows.Forms.ContextMenuStrip _cms_Copy;

        internal virtual global::System.Windows.Forms.ContextMenuStrip cms_Copy
        {
            get
            {
                return this._cms_Copy;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._cms_Copy = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsm_Copy")]
        private global::System.Windows.Forms.ToolStripMenuItem _tsm_Copy;

        internal virtual global::System.Windows.Forms.ToolStripMenuItem tsm_Copy
        {
            get
            {
                return this._tsm_Copy;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler obj = this.tsm_Copy_Click;
                global::System.Windows.Forms.ToolStripMenuItem temp = this._tsm_Copy;
                if ((temp != null))
                {
                    temp.Click -= obj;
                }

                this._tsm_Copy = value;
                temp = this._tsm_Copy;
                if ((temp != null))
                {
                    temp.Click += obj;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cms_CopyRss")]
        private global::System.Windows.Forms.ContextMenuStrip _cms_CopyRss;

        internal virtual global::System.Windows.Forms.ContextMenuStrip cms_CopyRss
        {
            get
            {
                return this._cms_CopyRss;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._cms_CopyRss = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsm_CopyRss")]
        private global::System.Windows.Forms.ToolStripMenuItem _tsm_CopyRss;

        internal virtual global::System.Windows.Forms.ToolStripMenuItem tsm_CopyRss
        {
            get
            {
                return this._tsm_CopyRss;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler obj = this.tsm_CopyRss_Click;
                global::System.Windows.Forms.ToolStripMenuItem temp = this._tsm_CopyRss;
                if ((temp != null))
                {
                    temp.Click -= obj;
                }

                this._tsm_CopyRss = value;
                temp = this._tsm_CopyRss;
                if ((temp != null))
                {
                    temp.Click += obj;
                }
            }
        }

        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.ListBox lb_series;
        private global::System.Windows.Forms.Label lbl_rssNews;
        private global::System.Windows.Forms.TabControl tab_seriesExpanded;
        private global::System.Windows.Forms.TabPage tab_serieDetails;
        private global::System.Windows.Forms.TabPage tab_serieSettings;
        private global::System.Windows.Forms.PictureBox pb_seriesDetailsBanner;
        private global::System.Windows.Forms.PictureBox pb_seriesDetailsSeason;
        private global::System.Windows.Forms.PictureBox pb_actor;
        private global::System.Windows.Forms.Label lbl_actorName;
        private global::System.Windows.Forms.Label lbl_actorRole;
        private global::System.Windows.Forms.Button bt_serieImdb;
        private global::System.Windows.Forms.ComboBox cb_serieSubtitles;
        private global::System.Windows.Forms.Button bt_serieSubtitle;
        private global::System.Windows.Forms.Button bt_link1;
        private global::System.Windows.Forms.Button bt_editLink1;
        private global::System.Windows.Forms.Button bt_link2;
        private global::System.Windows.Forms.Button bt_editLink2;
        private global::System.Windows.Forms.Button bt_openSeriePath;
        private global::System.Windows.Forms.Button bt_editSeriePath;
        private global::System.Windows.Forms.CheckBox ckb_serieArchived;
        private global::System.Windows.Forms.CheckBox ckb_followRss;
        private global::System.Windows.Forms.Panel pnl_rssConfig;
        private global::System.Windows.Forms.CheckBox ckb_showRssNotification;
        private global::System.Windows.Forms.TextBox tb_elementToMatch;
        private global::System.Windows.Forms.TextBox tb_keywordsRss;
        private global::System.Windows.Forms.TextBox tb_notKeywordsRss;
        private global::System.Windows.Forms.RichTextBox rtb_elementsAndCommands;
        private global::System.Windows.Forms.CheckBox ckb_attributesRss;
        private global::System.Windows.Forms.TextBox tb_attributeToMatch;
        private global::System.Windows.Forms.RichTextBox rtb_attributesAndCommands;
        private global::System.Windows.Forms.TextBox tb_rssNameSpace;
        private global::System.Windows.Forms.TextBox tb_rssNameSpaceLink;
        private global::System.Windows.Forms.Label lbl_SaveSerieRSS;

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.tmr_rssGetSO = new global::System.Windows.Forms.Timer(this.components);
            this.tmr_rssShowNews = new global::System.Windows.Forms.Timer(this.components);
            this.cms_Copy = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_Copy = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cms_CopyRss = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_CopyRss = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lb_series = new global::System.Windows.Forms.ListBox();
            this.lbl_rssNews = new global::System.Windows.Forms.Label();
            this.tab_seriesExpanded = new global::System.Windows.Forms.TabControl();
            this.tab_serieDetails = new global::System.Windows.Forms.TabPage();
            this.tab_serieSettings = new global::System.Windows.Forms.TabPage();
            this.pb_seriesDetailsBanner = new global::System.Windows.Forms.PictureBox();
            this.pb_seriesDetailsSeason = new global::System.Windows.Forms.PictureBox();
            this.pb_actor = new global::System.Windows.Forms.PictureBox();
            this.lbl_actorName = new global::System.Windows.Forms.Label();
            this.lbl_actorRole = new global::System.Windows.Forms.Label();
            this.bt_serieImdb = new global::System.Windows.Forms.Button();
            this.cb_serieSubtitles = new global::System.Windows.Forms.ComboBox();
            this.bt_serieSubtitle = new global::System.Windows.Forms.Button();
            this.bt_link1 = new global::System.Windows.Forms.Button();
            this.bt_editLink1 = new global::System.Windows.Forms.Button();
            this.bt_link2 = new global::System.Windows.Forms.Button();
            this.bt_editLink2 = new global::System.Windows.Forms.Button();
            this.bt_openSeriePath = new global::System.Windows.Forms.Button();
            this.bt_editSeriePath = new global::System.Windows.Forms.Button();
            this.ckb_serieArchived = new global::System.Windows.Forms.CheckBox();
            this.ckb_followRss = new global::System.Windows.Forms.CheckBox();
            this.pnl_rssConfig = new global::System.Windows.Forms.Panel();
            this.ckb_showRssNotification = new global::System.Windows.Forms.CheckBox();
            this.tb_elementToMatch = new global::System.Windows.Forms.TextBox();
            this.tb_keywordsRss = new global::System.Windows.Forms.TextBox();
            this.tb_notKeywordsRss = new global::System.Windows.Forms.TextBox();
            this.rtb_elementsAndCommands = new global::System.Windows.Forms.RichTextBox();
            this.ckb_attributesRss = new global::System.Windows.Forms.CheckBox();
            this.tb_attributeToMatch = new global::System.Windows.Forms.TextBox();
            this.rtb_attributesAndCommands = new global::System.Windows.Forms.RichTextBox();
            this.tb_rssNameSpace = new global::System.Windows.Forms.TextBox();
            this.tb_rssNameSpaceLink = new global::System.Windows.Forms.TextBox();
            this.lbl_SaveSerieRSS = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timers and copy menus
            // 
            this.tmr_rssGetSO.Interval = 900000;
            this.tmr_rssShowNews.Interval = 5000;
            this.tsm_Copy.Text = "Copy";
            this.cms_Copy.Items.Add(this.tsm_Copy);
            this.tsm_CopyRss.Text = "Copy";
            this.cms_CopyRss.Items.Add(this.tsm_CopyRss);
            // 
            // lb_series
            // 
            this.lb_series.Location = new global::System.Drawing.Point(12, 12);
            this.lb_series.Size = new global::System.Drawing.Size(220, 550);
            this.lb_series.SelectedIndexChanged += this.lb_series_SelectedIndexChanged;
            // 
            // lbl_rssNews
            // 
            this.lbl_rssNews.Location = new global::System.Drawing.Point(12, 575);
            this.lbl_rssNews.Size = new global::System.Drawing.Size(930, 20);
            this.lbl_rssNews.ContextMenuStrip = this.cms_CopyRss;
            // 
            // tab_seriesExpanded
            // 
            this.tab_seriesExpanded.Controls.Add(this.tab_serieDetails);
            this.tab_seriesExpanded.Controls.Add(this.tab_serieSettings);
            this.tab_seriesExpanded.Location = new global::System.Drawing.Point(244, 12);
            this.tab_seriesExpanded.Size = new global::System.Drawing.Size(700, 555);
            this.tab_seriesExpanded.Visible = false;
            this.tab_seriesExpanded.SelectedIndexChanged += this.tab_seriesExpanded_SelectedIndexChanged;
            // 
            // tab_serieDetails
            // 
            this.tab_serieDetails.Text = "Details";
            this.tab_serieDetails.Controls.AddRange(new global::System.Windows.Forms.Control[] { this.pb_seriesDetailsBanner, this.pb_seriesDetailsSeason, this.pb_actor, this.lbl_actorName, this.lbl_actorRole, this.bt_serieImdb, this.cb_serieSubtitles, this.bt_serieSubtitle, this.bt_link1, this.bt_editLink1, this.bt_link2, this.bt_editLink2, this.bt_openSeriePath, this.bt_editSeriePath });
            this.pb_seriesDetailsBanner.Location = new global::System.Drawing.Point(10, 10);
            this.pb_seriesDetailsBanner.Size = new global::System.Drawing.Size(670, 125);
            this.pb_seriesDetailsBanner.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_seriesDetailsBanner.MouseClick += this.pb_seriesDetailsBanner_Click;
            this.pb_seriesDetailsSeason.Location = new global::System.Drawing.Point(10, 145);
            this.pb_seriesDetailsSeason.Size = new global::System.Drawing.Size(180, 265);
            this.pb_seriesDetailsSeason.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_seriesDetailsSeason.MouseClick += this.pb_seriesDetailsSeason_Click;
            this.pb_actor.Location = new global::System.Drawing.Point(200, 145);
            this.pb_actor.Size = new global::System.Drawing.Size(120, 175);
            this.pb_actor.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_actor.MouseClick += this.pb_actor_Click;
            this.lbl_actorName.Location = new global::System.Drawing.Point(200, 325);
            this.lbl_actorName.Size = new global::System.Drawing.Size(300, 20);
            this.lbl_actorName.ContextMenuStrip = this.cms_Copy;
            this.lbl_actorName.Click += this.lbl_actorName_Click;
            this.lbl_actorName.MouseHover += this.serieDetailsLabels_MouseHover;
            this.lbl_actorRole.Location = new global::System.Drawing.Point(200, 345);
            this.lbl_actorRole.Size = new global::System.Drawing.Size(300, 20);
            this.lbl_actorRole.ContextMenuStrip = this.cms_Copy;
            this.lbl_actorRole.MouseHover += this.serieDetailsLabels_MouseHover;
            this.bt_serieImdb.Location = new global::System.Drawing.Point(340, 145);
            this.bt_serieImdb.Text = "IMDb";
            this.bt_serieImdb.Click += this.bt_serieImdb_Click;
            this.cb_serieSubtitles.Location = new global::System.Drawing.Point(340, 180);
            this.cb_serieSubtitles.Size = new global::System.Drawing.Size(150, 21);
            this.cb_serieSubtitles.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bt_serieSubtitle.Location = new global::System.Drawing.Point(500, 179);
            this.bt_serieSubtitle.Text = "Subtitles";
            this.bt_serieSubtitle.Click += this.bt_serieSubtitle_Click;
            this.bt_link1.Location = new global::System.Drawing.Point(340, 215);
            this.bt_link1.Text = "Link 1";
            this.bt_link1.Click += this.bt_link1_Click;
            this.bt_editLink1.Location = new global::System.Drawing.Point(420, 215);
            this.bt_editLink1.Text = "Edit";
            this.bt_editLink1.Click += this.bt_editLink1_Click;
            this.bt_link2.Location = new global::System.Drawing.Point(340, 250);
            this.bt_link2.Text = "Link 2";
            this.bt_link2.Click += this.bt_link2_Click;
            this.bt_editLink2.Location = new global::System.Drawing.Point(420, 250);
            this.bt_editLink2.Text = "Edit";
            this.bt_editLink2.Click += this.bt_editLink2_Click;
            this.bt_openSeriePath.Location = new global::System.Drawing.Point(340, 285);
            this.bt_openSeriePath.Text = "Folder";
            this.bt_openSeriePath.MouseClick += this.bt_openSeriePath_Click;
            this.bt_editSeriePath.Location = new global::System.Drawing.Point(420, 285);
            this.bt_editSeriePath.Text = "Edit";
            this.bt_editSeriePath.Click += this.bt_editSeriePath_Click;
            // 
            // tab_serieSettings
            // 
            this.tab_serieSettings.Text = "Settings";
            this.tab_serieSettings.Controls.AddRange(new global::System.Windows.Forms.Control[] { this.ckb_serieArchived, this.ckb_followRss, this.pnl_rssConfig });
            this.ckb_serieArchived.Location = new global::System.Drawing.Point(10, 10);
            this.ckb_serieArchived.Text = "Archived";
            this.ckb_serieArchived.CheckedChanged += this.ckb_serieArchived_CheckedChanged;
            this.ckb_followRss.Location = new global::System.Drawing.Point(10, 35);
            this.ckb_followRss.Text = "Follow RSS";
            this.ckb_followRss.CheckedChanged += this.ckb_followRss_CheckedChanged;
            this.pnl_rssConfig.Location = new global::System.Drawing.Point(10, 60);
            this.pnl_rssConfig.Size = new global::System.Drawing.Size(670, 460);
            this.pnl_rssConfig.Enabled = false;
            this.ckb_showRssNotification.Text = "Show notification";
            this.ckb_showRssNotification.Size = new global::System.Drawing.Size(200, 24);
            this.ckb_showRssNotification.CheckedChanged += this.ckb_showRssNotification_CheckedChanged;
            this.ckb_attributesRss.Text = "Element with attributes";
            this.ckb_attributesRss.Size = new global::System.Drawing.Size(200, 24);
            this.ckb_attributesRss.CheckedChanged += this.ckb_attributesRss_CheckedChanged;
            this.lbl_SaveSerieRSS.Text = "Save";
            this.lbl_SaveSerieRSS.Click += this.lbl_SaveSerieRSS_Click;
            global::System.Windows.Forms.Control[] rssFields = { this.ckb_showRssNotification, this.tb_elementToMatch, this.tb_keywordsRss, this.tb_notKeywordsRss, this.rtb_elementsAndCommands, this.ckb_attributesRss, this.tb_attributeToMatch, this.rtb_attributesAndCommands, this.tb_rssNameSpace, this.tb_rssNameSpaceLink, this.lbl_SaveSerieRSS };
            string[] rssCaptions = { "", "Element", "Keywords (;)", "Not keywords (;)", "Element commands", "", "Attribute element", "Attribute commands", "Namespace", "Namespace link", "" };
            int rssTop = 0;
            for (int i = 0; i < rssFields.Length; i++)
            {
                this.pnl_rssConfig.Controls.Add(new global::System.Windows.Forms.Label { Text = rssCaptions[i], Location = new global::System.Drawing.Point(0, rssTop), Size = new global::System.Drawing.Size(230, 20) });
                rssFields[i].Location = new global::System.Drawing.Point(rssCaptions[i] == "" ? 0 : 235, rssTop);
                if (!(rssFields[i] is global::System.Windows.Forms.CheckBox || rssFields[i] is global::System.Windows.Forms.Label))
                    rssFields[i].Size = new global::System.Drawing.Size(420, rssFields[i] is global::System.Windows.Forms.RichTextBox ? 60 : 20);
                this.pnl_rssConfig.Controls.Add(rssFields[i]);
                rssFields[i].BringToFront();
                rssTop += rssFields[i].Height + 8;
            }
            // 
            // formMain
            // 
            this.ClientSize = new global::System.Drawing.Size(956, 605);
            this.Controls.Add(this.lb_series);
            this.Controls.Add(this.tab_seriesExpanded);
            this.Controls.Add(this.lbl_rssNews);
            this.Text = "SO 2017";
            this.Load += this.formMain_Load;
            this.ResumeLayout(false);
        }
    }
}
