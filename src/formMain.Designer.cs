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
    }
}
