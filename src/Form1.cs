using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Timer = System.Windows.Forms.Timer;

namespace YoutubeScraper
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("SplitContainer1")]
        private SplitContainer _SplitContainer1;
        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;
        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;
        [AccessedThroughProperty("btnsave")]
        private Button _btnsave;
        [AccessedThroughProperty("DataGridView1")]
        private DataGridView _DataGridView1;
        [AccessedThroughProperty("txtkeywords")]
        private TextBox _txtkeywords;
        [AccessedThroughProperty("btnstartscrap")]
        private Button _btnstartscrap;
        [AccessedThroughProperty("btnimportkeywords")]
        private Button _btnimportkeywords;
        [AccessedThroughProperty("GroupBox5")]
        private GroupBox _GroupBox5;
        [AccessedThroughProperty("chkday")]
        private CheckBox _chkday;
        [AccessedThroughProperty("chkviews")]
        private CheckBox _chkviews;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("chkuser")]
        private CheckBox _chkuser;
        [AccessedThroughProperty("chkdescription")]
        private CheckBox _chkdescription;
        [AccessedThroughProperty("chktitle")]
        private CheckBox _chktitle;
        [AccessedThroughProperty("cbnoresults")]
        private ComboBox _cbnoresults;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;
        [AccessedThroughProperty("WebBrowser1")]
        private WebBrowser _WebBrowser1;
        [AccessedThroughProperty("opnfldlg")]
        private OpenFileDialog _opnfldlg;
        [AccessedThroughProperty("svfldlg")]
        private SaveFileDialog _svfldlg;
        [AccessedThroughProperty("tmrsearches")]
        private Timer _tmrsearches;
        [AccessedThroughProperty("btnclear")]
        private Button _btnclear;
        [AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;
        [AccessedThroughProperty("ToolStripStatusLabel1")]
        private ToolStripStatusLabel _ToolStripStatusLabel1;
        [AccessedThroughProperty("URL")]
        private DataGridViewLinkColumn _URL;
        [AccessedThroughProperty("Title")]
        private DataGridViewTextBoxColumn _Title;
        [AccessedThroughProperty("User")]
        private DataGridViewTextBoxColumn _User;
        [AccessedThroughProperty("Description")]
        private DataGridViewTextBoxColumn _Description;
        [AccessedThroughProperty("NoViews")]
        private DataGridViewTextBoxColumn _NoViews;
        [AccessedThroughProperty("Uploaded")]
        private DataGridViewTextBoxColumn _Uploaded;
        [AccessedThroughProperty("tmrupdate")]
        private Timer _tmrupdate;
        [AccessedThroughProperty("cbtime")]
        private ComboBox _cbtime;
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [AccessedThroughProperty("TabPage3")]
        private TabPage _TabPage3;
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [AccessedThroughProperty("txttimeout")]
        private TextBox _txttimeout;
        [AccessedThroughProperty("txtproxyfile")]
        private TextBox _txtproxyfile;
        [AccessedThroughProperty("btnloadproxyfile")]
        private Button _btnloadproxyfile;
        [AccessedThroughProperty("Label13")]
        private Label _Label13;
        [AccessedThroughProperty("btndownload")]
        private Button _btndownload;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("txtvideos")]
        private TextBox _txtvideos;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox4")]
        private GroupBox _GroupBox4;
        [AccessedThroughProperty("rbonly3d")]
        private RadioButton _rbonly3d;
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [AccessedThroughProperty("rbdownload3d")]
        private RadioButton _rbdownload3d;
        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;
        [AccessedThroughProperty("lsttypes")]
        private ListBox _lsttypes;
        [AccessedThroughProperty("rbselectedtypes")]
        private RadioButton _rbselectedtypes;
        [AccessedThroughProperty("rballtypes")]
        private RadioButton _rballtypes;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        [AccessedThroughProperty("rbhighest")]
        private RadioButton _rbhighest;
        [AccessedThroughProperty("rblowest")]
        private RadioButton _rblowest;
        [AccessedThroughProperty("lstresolutions")]
        private ListBox _lstresolutions;
        [AccessedThroughProperty("rbselectedresolutions")]
        private RadioButton _rbselectedresolutions;
        [AccessedThroughProperty("rballresolutions")]
        private RadioButton _rballresolutions;
        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;
        [AccessedThroughProperty("tmrdownloader")]
        private Timer _tmrdownloader;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("lblthreadno")]
        private Label _lblthreadno;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("threadnobar")]
        private TrackBar _threadnobar;
        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;
        [AccessedThroughProperty("DeleteRowToolStripMenuItem")]
        private ToolStripMenuItem _DeleteRowToolStripMenuItem;
        [AccessedThroughProperty("CopyToolStripMenuItem")]
        private ToolStripMenuItem _CopyToolStripMenuItem;
        [AccessedThroughProperty("RemoveDuplicatesToolStripMenuItem")]
        private ToolStripMenuItem _RemoveDuplicatesToolStripMenuItem;
        [AccessedThroughProperty("chkfolder")]
        private CheckBox _chkfolder;
        [AccessedThroughProperty("chkfilenamevideotitle")]
        private CheckBox _chkfilenamevideotitle;
        [AccessedThroughProperty("chkcreateinfofile")]
        private CheckBox _chkcreateinfofile;

        private int _currentversion;
        private bool _scraptitle;
        private bool _scrapuser;
        private bool _scrapdescription;
        private bool _scrapviews;
        private bool _scrapday;
        private int _timeout;
        private int _keywordslength;
        private ArrayList _proxyaddress;
        private ArrayList _proxyport;
        private ArrayList _keyword;
        private bool _stop;
        private Thread _downloadthread;
        private bool _download3d;
        private bool _only3d;
        private bool _createfolder;
        private bool _filenametitle;
        private bool _lowest;
        private bool _highest;
        private ArrayList _videos;
        private ArrayList _types;
        private ArrayList _resolutions;
        private bool _selectedtypes;
        private bool _selectedresolutions;
        private bool _stopdownload;
        private int _downloads;
        private int _downloading;
        private string _currentfile;
        private string _infofile;

        public Form1()
        {
            Load += Form1_Load;
            _currentversion = 160;
            _proxyaddress = new ArrayList();
            _proxyport = new ArrayList();
            _keyword = new ArrayList();
            _videos = new ArrayList();
            _types = new ArrayList();
            _resolutions = new ArrayList();
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            btnclear = new System.Windows.Forms.Button();
            btnsave = new System.Windows.Forms.Button();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            URL = new System.Windows.Forms.DataGridViewLinkColumn();
            Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NoViews = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Uploaded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            txtkeywords = new System.Windows.Forms.TextBox();
            btnstartscrap = new System.Windows.Forms.Button();
            btnimportkeywords = new System.Windows.Forms.Button();
            GroupBox5 = new System.Windows.Forms.GroupBox();
            cbtime = new System.Windows.Forms.ComboBox();
            Label10 = new System.Windows.Forms.Label();
            chkday = new System.Windows.Forms.CheckBox();
            chkviews = new System.Windows.Forms.CheckBox();
            Label3 = new System.Windows.Forms.Label();
            chkuser = new System.Windows.Forms.CheckBox();
            chkdescription = new System.Windows.Forms.CheckBox();
            chktitle = new System.Windows.Forms.CheckBox();
            cbnoresults = new System.Windows.Forms.ComboBox();
            Label9 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            TabPage2 = new System.Windows.Forms.TabPage();
            lblthreadno = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            threadnobar = new System.Windows.Forms.TrackBar();
            Label4 = new System.Windows.Forms.Label();
            btndownload = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            txtvideos = new System.Windows.Forms.TextBox();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            chkcreateinfofile = new System.Windows.Forms.CheckBox();
            chkfilenamevideotitle = new System.Windows.Forms.CheckBox();
            chkfolder = new System.Windows.Forms.CheckBox();
            GroupBox4 = new System.Windows.Forms.GroupBox();
            rbonly3d = new System.Windows.Forms.RadioButton();
            RadioButton2 = new System.Windows.Forms.RadioButton();
            rbdownload3d = new System.Windows.Forms.RadioButton();
            GroupBox3 = new System.Windows.Forms.GroupBox();
            lsttypes = new System.Windows.Forms.ListBox();
            rbselectedtypes = new System.Windows.Forms.RadioButton();
            rballtypes = new System.Windows.Forms.RadioButton();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            rbhighest = new System.Windows.Forms.RadioButton();
            rblowest = new System.Windows.Forms.RadioButton();
            lstresolutions = new System.Windows.Forms.ListBox();
            rbselectedresolutions = new System.Windows.Forms.RadioButton();
            rballresolutions = new System.Windows.Forms.RadioButton();
            TabPage3 = new System.Windows.Forms.TabPage();
            Label12 = new System.Windows.Forms.Label();
            txttimeout = new System.Windows.Forms.TextBox();
            txtproxyfile = new System.Windows.Forms.TextBox();
            btnloadproxyfile = new System.Windows.Forms.Button();
            Label13 = new System.Windows.Forms.Label();
            StatusStrip1 = new System.Windows.Forms.StatusStrip();
            ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            WebBrowser1 = new System.Windows.Forms.WebBrowser();
            opnfldlg = new System.Windows.Forms.OpenFileDialog();
            svfldlg = new System.Windows.Forms.SaveFileDialog();
            tmrsearches = new Timer(components);
            tmrupdate = new Timer(components);
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            tmrdownloader = new Timer(components);
            ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            DeleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            RemoveDuplicatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            GroupBox5.SuspendLayout();
            TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)threadnobar).BeginInit();
            GroupBox1.SuspendLayout();
            GroupBox4.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox2.SuspendLayout();
            TabPage3.SuspendLayout();
            StatusStrip1.SuspendLayout();
            ContextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // SplitContainer1
            // 
            SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainer1.Location = new System.Drawing.Point(0, 0);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.Controls.Add(TabControl1);
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.Controls.Add(StatusStrip1);
            SplitContainer1.Panel2.Controls.Add(WebBrowser1);
            SplitContainer1.Size = new System.Drawing.Size(962, 805);
            SplitContainer1.SplitterDistance = 359;
            SplitContainer1.TabIndex = 0;
            // 
            // TabControl1
            // 
            TabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Location = new System.Drawing.Point(3, 3);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new System.Drawing.Size(947, 350);
            TabControl1.TabIndex = 2;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(btnclear);
            TabPage1.Controls.Add(btnsave);
            TabPage1.Controls.Add(DataGridView1);
            TabPage1.Controls.Add(txtkeywords);
            TabPage1.Controls.Add(btnstartscrap);
            TabPage1.Controls.Add(btnimportkeywords);
            TabPage1.Controls.Add(GroupBox5);
            TabPage1.Controls.Add(Label1);
            TabPage1.Location = new System.Drawing.Point(4, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new System.Windows.Forms.Padding(3);
            TabPage1.Size = new System.Drawing.Size(939, 324);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Scrapper";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // btnclear
            // 
            btnclear.Location = new System.Drawing.Point(288, 250);
            btnclear.Name = "btnclear";
            btnclear.Size = new System.Drawing.Size(74, 37);
            btnclear.TabIndex = 24;
            btnclear.Text = "Clear";
            btnclear.UseVisualStyleBackColor = true;
            // 
            // btnsave
            // 
            btnsave.Location = new System.Drawing.Point(287, 193);
            btnsave.Name = "btnsave";
            btnsave.Size = new System.Drawing.Size(75, 39);
            btnsave.TabIndex = 23;
            btnsave.Text = "Save";
            btnsave.UseVisualStyleBackColor = true;
            // 
            // DataGridView1
            // 
            DataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { URL, Title, User, Description, NoViews, Uploaded });
            DataGridView1.Location = new System.Drawing.Point(390, 3);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(543, 306);
            DataGridView1.TabIndex = 22;
            // 
            // URL
            // 
            URL.HeaderText = "URL";
            URL.Name = "URL";
            URL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            URL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Title
            // 
            Title.HeaderText = "Title";
            Title.Name = "Title";
            // 
            // User
            // 
            User.HeaderText = "Author";
            User.Name = "Author";
            // 
            // Description
            // 
            Description.HeaderText = "Video Length";
            Description.Name = "Video Length";
            // 
            // NoViews
            // 
            NoViews.HeaderText = "No Views";
            NoViews.Name = "NoViews";
            // 
            // Uploaded
            // 
            Uploaded.HeaderText = "Dates Uploaded";
            Uploaded.Name = "Dates Uploaded";
            // 
            // txtkeywords
            // 
            txtkeywords.Location = new System.Drawing.Point(6, 21);
            txtkeywords.Multiline = true;
            txtkeywords.Name = "txtkeywords";
            txtkeywords.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtkeywords.Size = new System.Drawing.Size(256, 90);
            txtkeywords.TabIndex = 3;
            // 
            // btnstartscrap
            // 
            btnstartscrap.Location = new System.Drawing.Point(287, 132);
            btnstartscrap.Name = "btnstartscrap";
            btnstartscrap.Size = new System.Drawing.Size(75, 39);
            btnstartscrap.TabIndex = 21;
            btnstartscrap.Text = "Scrap";
            btnstartscrap.UseVisualStyleBackColor = true;
            // 
            // btnimportkeywords
            // 
            btnimportkeywords.Location = new System.Drawing.Point(287, 45);
            btnimportkeywords.Name = "btnimportkeywords";
            btnimportkeywords.Size = new System.Drawing.Size(75, 39);
            btnimportkeywords.TabIndex = 20;
            btnimportkeywords.Text = "Import";
            btnimportkeywords.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            GroupBox5.Controls.Add(cbtime);
            GroupBox5.Controls.Add(Label10);
            GroupBox5.Controls.Add(chkday);
            GroupBox5.Controls.Add(chkviews);
            GroupBox5.Controls.Add(Label3);
            GroupBox5.Controls.Add(chkuser);
            GroupBox5.Controls.Add(chkdescription);
            GroupBox5.Controls.Add(chktitle);
            GroupBox5.Controls.Add(cbnoresults);
            GroupBox5.Controls.Add(Label9);
            GroupBox5.Location = new System.Drawing.Point(6, 126);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new System.Drawing.Size(256, 192);
            GroupBox5.TabIndex = 19;
            GroupBox5.TabStop = false;
            GroupBox5.Text = "Data To Scrap";
            // 
            // cbtime
            // 
            cbtime.FormattingEnabled = true;
            cbtime.Items.AddRange(new object[] { "None", "1", "2", "3", "4", "6" });
            cbtime.Location = new System.Drawing.Point(91, 67);
            cbtime.Name = "cbtime";
            cbtime.Size = new System.Drawing.Size(119, 21);
            cbtime.TabIndex = 23;
            cbtime.Text = "None";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(6, 68);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(78, 13);
            Label10.TabIndex = 22;
            Label10.Text = "Time to Download (Hr)";
            // 
            // chkday
            // 
            chkday.AutoSize = true;
            chkday.Checked = true;
            chkday.CheckState = System.Windows.Forms.CheckState.Checked;
            chkday.Location = new System.Drawing.Point(6, 172);
            chkday.Name = "chkday";
            chkday.Size = new System.Drawing.Size(92, 17);
            chkday.TabIndex = 21;
            chkday.Text = "Dates Uploaded";
            chkday.UseVisualStyleBackColor = true;
            // 
            // chkviews
            // 
            chkviews.AutoSize = true;
            chkviews.Checked = true;
            chkviews.CheckState = System.Windows.Forms.CheckState.Checked;
            chkviews.Location = new System.Drawing.Point(115, 147);
            chkviews.Name = "chkviews";
            chkviews.Size = new System.Drawing.Size(74, 17);
            chkviews.TabIndex = 20;
            chkviews.Text = "No. Veiw";
            chkviews.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(6, 103);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(92, 13);
            Label3.TabIndex = 19;
            Label3.Text = "Columns To Scrap";
            // 
            // chkuser
            // 
            chkuser.AutoSize = true;
            chkuser.Checked = true;
            chkuser.CheckState = System.Windows.Forms.CheckState.Checked;
            chkuser.Location = new System.Drawing.Point(113, 126);
            chkuser.Name = "chkuser";
            chkuser.Size = new System.Drawing.Size(48, 17);
            chkuser.TabIndex = 18;
            chkuser.Text = "Author";
            chkuser.UseVisualStyleBackColor = true;
            // 
            // chkdescription
            // 
            chkdescription.AutoSize = true;
            chkdescription.Checked = true;
            chkdescription.CheckState = System.Windows.Forms.CheckState.Checked;
            chkdescription.Location = new System.Drawing.Point(7, 149);
            chkdescription.Name = "chkdescription";
            chkdescription.Size = new System.Drawing.Size(79, 17);
            chkdescription.TabIndex = 17;
            chkdescription.Text = "Video Length";
            chkdescription.UseVisualStyleBackColor = true;
            // 
            // chktitle
            // 
            chktitle.AutoSize = true;
            chktitle.Checked = true;
            chktitle.CheckState = System.Windows.Forms.CheckState.Checked;
            chktitle.Location = new System.Drawing.Point(7, 126);
            chktitle.Name = "chktitle";
            chktitle.Size = new System.Drawing.Size(46, 17);
            chktitle.TabIndex = 16;
            chktitle.Text = "Title";
            chktitle.UseVisualStyleBackColor = true;
            // 
            // cbnoresults
            // 
            cbnoresults.FormattingEnabled = true;
            cbnoresults.Items.AddRange(new object[] { "No Limit", "50", "100", "150", "200", "300", "500" });
            cbnoresults.Location = new System.Drawing.Point(91, 24);
            cbnoresults.Name = "cbnoresults";
            cbnoresults.Size = new System.Drawing.Size(121, 21);
            cbnoresults.TabIndex = 15;
            cbnoresults.Text = "No Limit";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(6, 32);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(69, 13);
            Label9.TabIndex = 14;
            Label9.Text = "No of Results";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(3, 5);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(56, 13);
            Label1.TabIndex = 2;
            Label1.Text = "Keywords";
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(lblthreadno);
            TabPage2.Controls.Add(Label5);
            TabPage2.Controls.Add(threadnobar);
            TabPage2.Controls.Add(Label4);
            TabPage2.Controls.Add(btndownload);
            TabPage2.Controls.Add(Label2);
            TabPage2.Controls.Add(txtvideos);
            TabPage2.Controls.Add(GroupBox1);
            TabPage2.Location = new System.Drawing.Point(4, 22);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new System.Windows.Forms.Padding(3);
            TabPage2.Size = new System.Drawing.Size(939, 324);
            TabPage2.TabIndex = 3;
            TabPage2.Text = "Downloader";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // lblthreadno
            // 
            lblthreadno.AutoSize = true;
            lblthreadno.Location = new System.Drawing.Point(453, 231);
            lblthreadno.Name = "lblthreadno";
            lblthreadno.Size = new System.Drawing.Size(13, 13);
            lblthreadno.TabIndex = 20;
            lblthreadno.Text = "1";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(319, 231);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(128, 13);
            Label5.TabIndex = 19;
            Label5.Text = "No. of Downloads at Once";
            // 
            // threadnobar
            // 
            threadnobar.Location = new System.Drawing.Point(322, 260);
            threadnobar.Minimum = 1;
            threadnobar.Name = "threadnobar";
            threadnobar.Size = new System.Drawing.Size(144, 45);
            threadnobar.TabIndex = 18;
            threadnobar.Value = 1;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(638, 271);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(281, 13);
            Label4.TabIndex = 17;
            Label4.Text = "No. of Downloads";
            // 
            // btndownload
            // 
            btndownload.Location = new System.Drawing.Point(546, 251);
            btndownload.Name = "btndownload";
            btndownload.Size = new System.Drawing.Size(75, 53);
            btndownload.TabIndex = 16;
            btndownload.Text = "Download";
            btndownload.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(12, 209);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(117, 13);
            Label2.TabIndex = 15;
            Label2.Text = "Videos To Download";
            // 
            // txtvideos
            // 
            txtvideos.Location = new System.Drawing.Point(12, 228);
            txtvideos.Multiline = true;
            txtvideos.Name = "txtvideos";
            txtvideos.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtvideos.Size = new System.Drawing.Size(256, 90);
            txtvideos.TabIndex = 14;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(chkcreateinfofile);
            GroupBox1.Controls.Add(chkfilenamevideotitle);
            GroupBox1.Controls.Add(chkfolder);
            GroupBox1.Controls.Add(GroupBox4);
            GroupBox1.Controls.Add(GroupBox3);
            GroupBox1.Controls.Add(GroupBox2);
            GroupBox1.Location = new System.Drawing.Point(3, 6);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(777, 196);
            GroupBox1.TabIndex = 5;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Download Options";
            // 
            // chkcreateinfofile
            // 
            chkcreateinfofile.AutoSize = true;
            chkcreateinfofile.Location = new System.Drawing.Point(593, 171);
            chkcreateinfofile.Name = "chkcreateinfofile";
            chkcreateinfofile.Size = new System.Drawing.Size(114, 17);
            chkcreateinfofile.TabIndex = 6;
            chkcreateinfofile.Text = "Create Info File";
            chkcreateinfofile.UseVisualStyleBackColor = true;
            // 
            // chkfilenamevideotitle
            // 
            chkfilenamevideotitle.AutoSize = true;
            chkfilenamevideotitle.Location = new System.Drawing.Point(593, 147);
            chkfilenamevideotitle.Name = "chkfilenamevideotitle";
            chkfilenamevideotitle.Size = new System.Drawing.Size(161, 17);
            chkfilenamevideotitle.TabIndex = 5;
            chkfilenamevideotitle.Text = "File Name Is Video Title";
            chkfilenamevideotitle.UseVisualStyleBackColor = true;
            // 
            // chkfolder
            // 
            chkfolder.AutoSize = true;
            chkfolder.Location = new System.Drawing.Point(593, 124);
            chkfolder.Name = "chkfolder";
            chkfolder.Size = new System.Drawing.Size(157, 17);
            chkfolder.TabIndex = 4;
            chkfolder.Text = "Folder For Each Video";
            chkfolder.UseVisualStyleBackColor = true;
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(rbonly3d);
            GroupBox4.Controls.Add(RadioButton2);
            GroupBox4.Controls.Add(rbdownload3d);
            GroupBox4.Location = new System.Drawing.Point(587, 25);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new System.Drawing.Size(167, 93);
            GroupBox4.TabIndex = 3;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "3d videos types";
            // 
            // rbonly3d
            // 
            rbonly3d.AutoSize = true;
            rbonly3d.Location = new System.Drawing.Point(6, 47);
            rbonly3d.Name = "rbonly3d";
            rbonly3d.Size = new System.Drawing.Size(144, 17);
            rbonly3d.TabIndex = 7;
            rbonly3d.Text = "Download 3d videos only";
            rbonly3d.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Checked = true;
            RadioButton2.Location = new System.Drawing.Point(6, 70);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new System.Drawing.Size(95, 17);
            RadioButton2.TabIndex = 6;
            RadioButton2.TabStop = true;
            RadioButton2.Text = "Skip 3d videos";
            RadioButton2.UseVisualStyleBackColor = true;
            // 
            // rbdownload3d
            // 
            rbdownload3d.AutoSize = true;
            rbdownload3d.Location = new System.Drawing.Point(6, 23);
            rbdownload3d.Name = "rbdownload3d";
            rbdownload3d.Size = new System.Drawing.Size(122, 17);
            rbdownload3d.TabIndex = 5;
            rbdownload3d.Text = "Download 3d videos";
            rbdownload3d.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(lsttypes);
            GroupBox3.Controls.Add(rbselectedtypes);
            GroupBox3.Controls.Add(rballtypes);
            GroupBox3.Location = new System.Drawing.Point(425, 20);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new System.Drawing.Size(156, 166);
            GroupBox3.TabIndex = 1;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Download video types:";
            // 
            // lsttypes
            // 
            lsttypes.Enabled = false;
            lsttypes.FormattingEnabled = true;
            lsttypes.Items.AddRange(new object[] { "mp4", "3gp", "flv", "webm" });
            lsttypes.Location = new System.Drawing.Point(7, 62);
            lsttypes.Name = "lsttypes";
            lsttypes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lsttypes.Size = new System.Drawing.Size(120, 95);
            lsttypes.TabIndex = 2;
            // 
            // rbselectedtypes
            // 
            rbselectedtypes.AutoSize = true;
            rbselectedtypes.Location = new System.Drawing.Point(50, 28);
            rbselectedtypes.Name = "rbselectedtypes";
            rbselectedtypes.Size = new System.Drawing.Size(67, 17);
            rbselectedtypes.TabIndex = 1;
            rbselectedtypes.Text = "Selected";
            rbselectedtypes.UseVisualStyleBackColor = true;
            // 
            // rballtypes
            // 
            rballtypes.AutoSize = true;
            rballtypes.Checked = true;
            rballtypes.Location = new System.Drawing.Point(7, 28);
            rballtypes.Name = "rballtypes";
            rballtypes.Size = new System.Drawing.Size(36, 17);
            rballtypes.TabIndex = 0;
            rballtypes.TabStop = true;
            rballtypes.Text = "All";
            rballtypes.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(rbhighest);
            GroupBox2.Controls.Add(rblowest);
            GroupBox2.Controls.Add(lstresolutions);
            GroupBox2.Controls.Add(rbselectedresolutions);
            GroupBox2.Controls.Add(rballresolutions);
            GroupBox2.Location = new System.Drawing.Point(9, 19);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(397, 167);
            GroupBox2.TabIndex = 0;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Download videos in selected resolutions";
            // 
            // rbhighest
            // 
            rbhighest.AutoSize = true;
            rbhighest.Location = new System.Drawing.Point(220, 29);
            rbhighest.Name = "rbhighest";
            rbhighest.Size = new System.Drawing.Size(61, 17);
            rbhighest.TabIndex = 4;
            rbhighest.Text = "Highest";
            rbhighest.UseVisualStyleBackColor = true;
            // 
            // rblowest
            // 
            rblowest.AutoSize = true;
            rblowest.Checked = true;
            rblowest.Location = new System.Drawing.Point(154, 29);
            rblowest.Name = "rblowest";
            rblowest.Size = new System.Drawing.Size(59, 17);
            rblowest.TabIndex = 3;
            rblowest.TabStop = true;
            rblowest.Text = "Lowest";
            rblowest.UseVisualStyleBackColor = true;
            // 
            // lstresolutions
            // 
            lstresolutions.Enabled = false;
            lstresolutions.FormattingEnabled = true;
            lstresolutions.Items.AddRange(new object[] { "1440", "1080", "720", "480", "360", "240", "144" });
            lstresolutions.Location = new System.Drawing.Point(28, 63);
            lstresolutions.Name = "lstresolutions";
            lstresolutions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lstresolutions.Size = new System.Drawing.Size(347, 95);
            lstresolutions.TabIndex = 2;
            // 
            // rbselectedresolutions
            // 
            rbselectedresolutions.AutoSize = true;
            rbselectedresolutions.Location = new System.Drawing.Point(81, 29);
            rbselectedresolutions.Name = "rbselectedresolutions";
            rbselectedresolutions.Size = new System.Drawing.Size(67, 17);
            rbselectedresolutions.TabIndex = 1;
            rbselectedresolutions.Text = "Selected";
            rbselectedresolutions.UseVisualStyleBackColor = true;
            // 
            // rballresolutions
            // 
            rballresolutions.AutoSize = true;
            rballresolutions.Location = new System.Drawing.Point(28, 29);
            rballresolutions.Name = "rballresolutions";
            rballresolutions.Size = new System.Drawing.Size(36, 17);
            rballresolutions.TabIndex = 0;
            rballresolutions.Text = "All";
            rballresolutions.UseVisualStyleBackColor = true;
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(Label12);
            TabPage3.Controls.Add(txttimeout);
            TabPage3.Controls.Add(txtproxyfile);
            TabPage3.Controls.Add(btnloadproxyfile);
            TabPage3.Controls.Add(Label13);
            TabPage3.Location = new System.Drawing.Point(4, 22);
            TabPage3.Name = "TabPage3";
            TabPage3.Padding = new System.Windows.Forms.Padding(3);
            TabPage3.Size = new System.Drawing.Size(939, 324);
            TabPage3.TabIndex = 4;
            TabPage3.Text = "Proxy Settings";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new System.Drawing.Point(303, 182);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(85, 13);
            Label12.TabIndex = 30;
            Label12.Text = "Proxy Timeout";
            // 
            // txttimeout
            // 
            txttimeout.Location = new System.Drawing.Point(412, 175);
            txttimeout.Name = "txttimeout";
            txttimeout.Size = new System.Drawing.Size(75, 20);
            txttimeout.TabIndex = 29;
            txttimeout.Text = "15";
            // 
            // txtproxyfile
            // 
            txtproxyfile.Enabled = false;
            txtproxyfile.Location = new System.Drawing.Point(361, 130);
            txtproxyfile.Name = "txtproxyfile";
            txtproxyfile.Size = new System.Drawing.Size(181, 20);
            txtproxyfile.TabIndex = 27;
            // 
            // btnloadproxyfile
            // 
            btnloadproxyfile.Location = new System.Drawing.Point(559, 130);
            btnloadproxyfile.Name = "btnloadproxyfile";
            btnloadproxyfile.Size = new System.Drawing.Size(76, 26);
            btnloadproxyfile.TabIndex = 28;
            btnloadproxyfile.Text = "Load";
            btnloadproxyfile.UseVisualStyleBackColor = true;
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new System.Drawing.Point(303, 130);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(52, 13);
            Label13.TabIndex = 26;
            Label13.Text = "Proxy File";
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripStatusLabel1 });
            StatusStrip1.Location = new System.Drawing.Point(0, 420);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new System.Drawing.Size(962, 22);
            StatusStrip1.TabIndex = 1;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // WebBrowser1
            // 
            WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowser1.Location = new System.Drawing.Point(0, 0);
            WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.ScriptErrorsSuppressed = true;
            WebBrowser1.Size = new System.Drawing.Size(962, 442);
            WebBrowser1.TabIndex = 0;
            WebBrowser1.Url = new System.Uri("https://www.youtube.com/results", System.UriKind.Absolute);
            // 
            // opnfldlg
            // 
            opnfldlg.FileName = "OpenFileDialog1";
            // 
            // tmrsearches
            // 
            tmrsearches.Interval = 1500;
            // 
            // tmrupdate
            // 
            tmrupdate.Interval = 1000;
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { CopyToolStripMenuItem, DeleteRowToolStripMenuItem, RemoveDuplicatesToolStripMenuItem });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new System.Drawing.Size(175, 70);
            // 
            // CopyToolStripMenuItem
            // 
            CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            CopyToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            CopyToolStripMenuItem.Text = "Copy Selected Cells";
            // 
            // DeleteRowToolStripMenuItem
            // 
            DeleteRowToolStripMenuItem.Name = "DeleteRowToolStripMenuItem";
            DeleteRowToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            DeleteRowToolStripMenuItem.Text = "Delete Selected Rows";
            // 
            // RemoveDuplicatesToolStripMenuItem
            // 
            RemoveDuplicatesToolStripMenuItem.Name = "RemoveDuplicatesToolStripMenuItem";
            RemoveDuplicatesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            RemoveDuplicatesToolStripMenuItem.Text = "Remove Duplicates";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(962, 805);
            Controls.Add(SplitContainer1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Youtube Scraper";
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            SplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)threadnobar).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            TabPage3.ResumeLayout(false);
            TabPage3.PerformLayout();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ContextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual SplitContainer SplitContainer1
        {
            get
            {
                return _SplitContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SplitContainer1 = value;
            }
        }

        internal virtual TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage1 = value;
            }
        }

        internal virtual Button btnsave
        {
            get
            {
                return _btnsave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnsave_Click;
                if (_btnsave != null)
                {
                    _btnsave.Click -= eventHandler;
                }

                _btnsave = value;
                if (_btnsave != null)
                {
                    _btnsave.Click += eventHandler;
                }
            }
        }

        internal virtual Button btnstartscrap
        {
            get
            {
                return _btnstartscrap;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnstartscrap_Click;
                if (_btnstartscrap != null)
                {
                    _btnstartscrap.Click -= eventHandler;
                }

                _btnstartscrap = value;
                if (_btnstartscrap != null)
                {
                    _btnstartscrap.Click += eventHandler;
                }
            }
        }

        internal virtual DataGridView DataGridView1
        {
            get
            {
                return _DataGridView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DataGridViewCellMouseEventHandler eventHandler = DataGridView1_CellMouseUp;
                DataGridViewCellEventHandler cellEventHandler = DataGridView1_CellContentClick;
                if (_DataGridView1 != null)
                {
                    _DataGridView1.CellMouseUp -= eventHandler;
                    _DataGridView1.CellContentClick -= cellEventHandler;
                }

                _DataGridView1 = value;
                if (_DataGridView1 != null)
                {
                    _DataGridView1.CellMouseUp += eventHandler;
                    _DataGridView1.CellContentClick += cellEventHandler;
                }
            }
        }

        internal virtual TextBox txtkeywords
        {
            get
            {
                return _txtkeywords;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtkeywords = value;
            }
        }

        internal virtual Button btnimportkeywords
        {
            get
            {
                return _btnimportkeywords;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnimportkeywords_Click;
                if (_btnimportkeywords != null)
                {
                    _btnimportkeywords.Click -= eventHandler;
                }

                _btnimportkeywords = value;
                if (_btnimportkeywords != null)
                {
                    _btnimportkeywords.Click += eventHandler;
                }
            }
        }

        internal virtual GroupBox GroupBox5
        {
            get
            {
                return _GroupBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox5 = value;
            }
        }

        internal virtual CheckBox chkday
        {
            get
            {
                return _chkday;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chkday_CheckedChanged;
                if (_chkday != null)
                {
                    _chkday.CheckedChanged -= eventHandler;
                }

                _chkday = value;
                if (_chkday != null)
                {
                    _chkday.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual CheckBox chkviews
        {
            get
            {
                return _chkviews;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chkviews_CheckedChanged;
                if (_chkviews != null)
                {
                    _chkviews.CheckedChanged -= eventHandler;
                }

                _chkviews = value;
                if (_chkviews != null)
                {
                    _chkviews.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual CheckBox chkuser
        {
            get
            {
                return _chkuser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chkuser_CheckedChanged;
                if (_chkuser != null)
                {
                    _chkuser.CheckedChanged -= eventHandler;
                }

                _chkuser = value;
                if (_chkuser != null)
                {
                    _chkuser.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual CheckBox chkdescription
        {
            get
            {
                return _chkdescription;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chkdescription_CheckedChanged;
                if (_chkdescription != null)
                {
                    _chkdescription.CheckedChanged -= eventHandler;
                }

                _chkdescription = value;
                if (_chkdescription != null)
                {
                    _chkdescription.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual CheckBox chktitle
        {
            get
            {
                return _chktitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chktitle_CheckedChanged;
                if (_chktitle != null)
                {
                    _chktitle.CheckedChanged -= eventHandler;
                }

                _chktitle = value;
                if (_chktitle != null)
                {
                    _chktitle.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual ComboBox cbnoresults
        {
            get
            {
                return _cbnoresults;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbnoresults = value;
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual TabPage TabPage2
        {
            get
            {
                return _TabPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage2 = value;
            }
        }

        internal virtual WebBrowser WebBrowser1
        {
            get
            {
                return _WebBrowser1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _WebBrowser1 = value;
            }
        }

        internal virtual OpenFileDialog opnfldlg
        {
            get
            {
                return _opnfldlg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _opnfldlg = value;
            }
        }

        internal virtual SaveFileDialog svfldlg
        {
            get
            {
                return _svfldlg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _svfldlg = value;
            }
        }

        internal virtual Timer tmrsearches
        {
            get
            {
                return _tmrsearches;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tmrsearches_Tick;
                if (_tmrsearches != null)
                {
                    _tmrsearches.Tick -= eventHandler;
                }

                _tmrsearches = value;
                if (_tmrsearches != null)
                {
                    _tmrsearches.Tick += eventHandler;
                }
            }
        }

        internal virtual Button btnclear
        {
            get
            {
                return _btnclear;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnclear_Click;
                if (_btnclear != null)
                {
                    _btnclear.Click -= eventHandler;
                }

                _btnclear = value;
                if (_btnclear != null)
                {
                    _btnclear.Click += eventHandler;
                }
            }
        }

        internal virtual StatusStrip StatusStrip1
        {
            get
            {
                return _StatusStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }

        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
        {
            get
            {
                return _ToolStripStatusLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }

        internal virtual DataGridViewLinkColumn URL
        {
            get
            {
                return _URL;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _URL = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Title
        {
            get
            {
                return _Title;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Title = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn User
        {
            get
            {
                return _User;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _User = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Description
        {
            get
            {
                return _Description;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Description = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn NoViews
        {
            get
            {
                return _NoViews;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NoViews = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Uploaded
        {
            get
            {
                return _Uploaded;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Uploaded = value;
            }
        }

        internal virtual Timer tmrupdate
        {
            get
            {
                return _tmrupdate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tmrupdate_Tick;
                if (_tmrupdate != null)
                {
                    _tmrupdate.Tick -= eventHandler;
                }

                _tmrupdate = value;
                if (_tmrupdate != null)
                {
                    _tmrupdate.Tick += eventHandler;
                }
            }
        }

        internal virtual ComboBox cbtime
        {
            get
            {
                return _cbtime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbtime = value;
            }
        }

        internal virtual Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual TabPage TabPage3
        {
            get
            {
                return _TabPage3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage3 = value;
            }
        }

        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual TextBox txttimeout
        {
            get
            {
                return _txttimeout;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txttimeout = value;
            }
        }

        internal virtual TextBox txtproxyfile
        {
            get
            {
                return _txtproxyfile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtproxyfile = value;
            }
        }

        internal virtual Button btnloadproxyfile
        {
            get
            {
                return _btnloadproxyfile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnloadproxyfile_Click;
                if (_btnloadproxyfile != null)
                {
                    _btnloadproxyfile.Click -= eventHandler;
                }

                _btnloadproxyfile = value;
                if (_btnloadproxyfile != null)
                {
                    _btnloadproxyfile.Click += eventHandler;
                }
            }
        }

        internal virtual Label Label13
        {
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual Button btndownload
        {
            get
            {
                return _btndownload;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btndownload_Click;
                if (_btndownload != null)
                {
                    _btndownload.Click -= eventHandler;
                }

                _btndownload = value;
                if (_btndownload != null)
                {
                    _btndownload.Click += eventHandler;
                }
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual TextBox txtvideos
        {
            get
            {
                return _txtvideos;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtvideos = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual GroupBox GroupBox4
        {
            get
            {
                return _GroupBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox4 = value;
            }
        }

        internal virtual RadioButton rbonly3d
        {
            get
            {
                return _rbonly3d;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbonly3d = value;
            }
        }

        internal virtual RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton2 = value;
            }
        }

        internal virtual RadioButton rbdownload3d
        {
            get
            {
                return _rbdownload3d;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbdownload3d = value;
            }
        }

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual ListBox lsttypes
        {
            get
            {
                return _lsttypes;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lsttypes = value;
            }
        }

        internal virtual RadioButton rbselectedtypes
        {
            get
            {
                return _rbselectedtypes;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = rbselectedtypes_CheckedChanged;
                if (_rbselectedtypes != null)
                {
                    _rbselectedtypes.CheckedChanged -= eventHandler;
                }

                _rbselectedtypes = value;
                if (_rbselectedtypes != null)
                {
                    _rbselectedtypes.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton rballtypes
        {
            get
            {
                return _rballtypes;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rballtypes = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual RadioButton rbhighest
        {
            get
            {
                return _rbhighest;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rbhighest = value;
            }
        }

        internal virtual RadioButton rblowest
        {
            get
            {
                return _rblowest;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rblowest = value;
            }
        }

        internal virtual ListBox lstresolutions
        {
            get
            {
                return _lstresolutions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lstresolutions = value;
            }
        }

        internal virtual RadioButton rbselectedresolutions
        {
            get
            {
                return _rbselectedresolutions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = rbselectedresolutions_CheckedChanged;
                if (_rbselectedresolutions != null)
                {
                    _rbselectedresolutions.CheckedChanged -= eventHandler;
                }

                _rbselectedresolutions = value;
                if (_rbselectedresolutions != null)
                {
                    _rbselectedresolutions.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton rballresolutions
        {
            get
            {
                return _rballresolutions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rballresolutions = value;
            }
        }

        internal virtual FolderBrowserDialog FolderBrowserDialog1
        {
            get
            {
                return _FolderBrowserDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FolderBrowserDialog1 = value;
            }
        }

        internal virtual Timer tmrdownloader
        {
            get
            {
                return _tmrdownloader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tmrdownloader_Tick;
                if (_tmrdownloader != null)
                {
                    _tmrdownloader.Tick -= eventHandler;
                }

                _tmrdownloader = value;
                if (_tmrdownloader != null)
                {
                    _tmrdownloader.Tick += eventHandler;
                }
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual Label lblthreadno
        {
            get
            {
                return _lblthreadno;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblthreadno = value;
            }
        }

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual TrackBar threadnobar
        {
            get
            {
                return _threadnobar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = threadnobar_ValueChanged;
                if (_threadnobar != null)
                {
                    _threadnobar.Scroll -= eventHandler;
                }

                _threadnobar = value;
                if (_threadnobar != null)
                {
                    _threadnobar.Scroll += eventHandler;
                }
            }
        }

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            get
            {
                return _ContextMenuStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenuStrip1 = value;
            }
        }

        internal virtual ToolStripMenuItem CopyToolStripMenuItem
        {
            get
            {
                return _CopyToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = CopyToolStripMenuItem_Click;
                if (_CopyToolStripMenuItem != null)
                {
                    _CopyToolStripMenuItem.Click -= eventHandler;
                }

                _CopyToolStripMenuItem = value;
                if (_CopyToolStripMenuItem != null)
                {
                    _CopyToolStripMenuItem.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripMenuItem DeleteRowToolStripMenuItem
        {
            get
            {
                return _DeleteRowToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = DeleteRowToolStripMenuItem_Click;
                if (_DeleteRowToolStripMenuItem != null)
                {
                    _DeleteRowToolStripMenuItem.Click -= eventHandler;
                }

                _DeleteRowToolStripMenuItem = value;
                if (_DeleteRowToolStripMenuItem != null)
                {
                    _DeleteRowToolStripMenuItem.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripMenuItem RemoveDuplicatesToolStripMenuItem
        {
            get
            {
                return _RemoveDuplicatesToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = RemoveDuplicatesToolStripMenuItem_Click;
                if (_RemoveDuplicatesToolStripMenuItem != null)
                {
                    _RemoveDuplicatesToolStripMenuItem.Click -= eventHandler;
                }

                _RemoveDuplicatesToolStripMenuItem = value;
                if (_RemoveDuplicatesToolStripMenuItem != null)
                {
                    _RemoveDuplicatesToolStripMenuItem.Click += eventHandler;
                }
            }
        }

        internal virtual CheckBox chkcreateinfofile
        {
            get
            {
                return _chkcreateinfofile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkcreateinfofile = value;
            }
        }

        internal virtual CheckBox chkfilenamevideotitle
        {
            get
            {
                return _chkfilenamevideotitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkfilenamevideotitle = value;
            }
        }

        internal virtual CheckBox chkfolder
        {
            get
            {
                return _chkfolder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkfolder = value;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            _downloads = 1;

            DataGridView1.Columns[4].DefaultCellStyle.Format = "#,##0";

            svfldlg.Filter = "CSV Files (*.csv)|*.csv|All Files|*.*";
            svfldlg.FileName = string.Empty;

            opnfldlg.Filter = "Text Files (*.txt)|*.txt|All Files|*.*";
            opnfldlg.FileName = string.Empty;

            tmrupdate.Start();

        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            DataGridView1.Rows.Clear();
        }


        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DataGridView1.Columns[e.ColumnIndex] is DataGridViewLinkColumn)
                System.Diagnostics.Process.Start(DataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString());

        }

        private void tmrupdate_Tick(object sender, EventArgs e)
        {

            tmrupdate.Stop();
            try
            {
                string strcurrentversion = "http://updates.example/youtubescraper/currentversion.dat";
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(strcurrentversion);
                System.Net.WebResponse response = http.GetResponse();
                System.IO.Stream stream = response.GetResponseStream();
                System.IO.StreamReader streamrdr = new System.IO.StreamReader(stream);
                string currentversion = streamrdr.ReadToEnd();
                response.Close();
                int icurrentversion = Conversions.ToInteger(currentversion);
                if (icurrentversion > _currentversion)
                {

                    MsgBoxResult myanswer = Interaction.MsgBox("A new updates exist for Youtube Scraper would you like to download it now?", MsgBoxStyle.YesNo, "A new version of Youtube Scraper");

                    if (myanswer == MsgBoxResult.Yes)
                    {
                        if (!System.IO.File.Exists(Application.StartupPath + @"\autoupdater.exe"))
                        {
                            Interaction.MsgBox("You need to download AutoUpdater.exe and copy it to program folder", MsgBoxStyle.OkOnly, null);
                        }
                        else
                        {
                            Process.Start(Application.StartupPath + @"\autoupdater.exe", "ys");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        private void btnloadproxyfile_Click(object sender, EventArgs e)
        {
            opnfldlg.ShowDialog();
            string path = opnfldlg.FileName;
            if (System.IO.File.Exists(path))
            {
                txtproxyfile.Text = path;
            }
        }

        private void btnimportkeywords_Click(object sender, EventArgs e)
        {
            opnfldlg.ShowDialog();
            string path = opnfldlg.FileName;
            if (System.IO.File.Exists(path))
            {
                string line;
                System.IO.TextReader tr = new System.IO.StreamReader(path);
                while (!((line = tr.ReadLine()) == null))
                {
                    if (txtkeywords.Lines.Length > 0)
                    {
                        txtkeywords.AppendText(Environment.NewLine + line);
                    }
                    else
                    {
                        txtkeywords.AppendText(line);
                    }
                }
                tr.Close();
                tr = null;

            }

        }


        private void savebtn(string fName, System.Windows.Forms.DataGridView dgVW, bool exportHeaders, string sep)
        {
            int rowId;
            int colId;
            int lastCol;
            System.IO.StreamWriter sw = System.IO.File.CreateText(fName);
            string myseperator = sep;
            lastCol = dgVW.Columns.Count - 1;
            string row = string.Empty;
            if (exportHeaders)
            {
                for (colId = 0; colId <= lastCol; colId++)
                {
                    row = row + Strings.Replace(dgVW.Columns[colId].Name, myseperator, string.Empty) + Interaction.IIf(colId < lastCol, myseperator, string.Empty);
                }
                sw.WriteLine(row);
            }

            for (rowId = 0; rowId <= dgVW.Rows.Count - 1; rowId++)
            {
                row = string.Empty;
                for (colId = 0; colId <= lastCol; colId++)
                {
                    row = row + Strings.Replace(Conversions.ToString(dgVW.Rows[rowId].Cells[colId].Value), myseperator, string.Empty) + Interaction.IIf(colId < lastCol, myseperator, string.Empty);
                }
                sw.WriteLine(row);
            }
            sw.Close();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            svfldlg.ShowDialog();
            string path = svfldlg.FileName;
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
            try
            {
                savebtn(path, DataGridView1, true, ",");
            }
            catch (Exception)
            {
                Interaction.MsgBox("Error saving the file", MsgBoxStyle.OkOnly, null);
            }
        }

        public int GetRandom(int Min, int Max)
        {
            Random generator = new Random();
            return generator.Next(Min, Max);
        }

        private void btnstartscrap_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(btnstartscrap.Text, "Scrap", false) == 0)
            {
                DataGridView1.Columns["Title"].Visible = _scraptitle;
                DataGridView1.Columns["Video Length"].Visible = _scrapdescription;
                DataGridView1.Columns["Author"].Visible = _scrapuser;
                DataGridView1.Columns["NoViews"].Visible = _scrapviews;
                DataGridView1.Columns["Dates Uploaded"].Visible = _scrapday;

                ToolStripStatusLabel1.Text = "Starting Scrap.....";

                _keywordslength = txtkeywords.Lines.Length;

                if (_keywordslength > 0)
                {
                    int i;
                    string proxyfile = txtproxyfile.Text;
                    if (Operators.CompareString(proxyfile, string.Empty, false) != 0)
                    {
                        _timeout = Convert.ToInt32(txttimeout.Text) * 1000;
                        System.IO.TextReader tr = new System.IO.StreamReader(proxyfile);
                        string line;
                        int n;
                        while (!((line = tr.ReadLine()) == null))
                        {
                            n = line.IndexOf(":");
                            if (n != -1)
                            {
                                _proxyaddress.Add(line.Substring(0, n));
                                _proxyport.Add(line.Substring(n + 1, line.Length - n - 1));
                            }
                        }
                        tr.Close();
                        tr = null;
                    }
                    string param;
                    switch (cbtime.Text)
                    {
                        case "None":
                            {
                                param = "";
                                break;
                            }

                        case "1":
                            {
                                param = "&sp=EgU%253D";
                                break;
                            }

                        case "2":
                            {
                                param = "&sp=EgM%253D";
                                break;
                            }

                        case "3":
                            {
                                param = "&sp=EgQQA%253D%253D";
                                break;
                            }

                        case "4":
                            {
                                param = "&sp=EgJIAQ%253D%253D";
                                break;
                            }

                        case "6":
                            {
                                param = "&sp=EgQIARAB";
                                break;
                            }

                        default:
                            {
                                param = "";
                                break;
                            }
                    }
                    if (Operators.CompareString(cbnoresults.Text, "No Limit", false) == 0)
                    {
                        for (i = 0; i <= txtkeywords.Lines.Length - 1; i++)
                        {
                            _keyword.Add(txtkeywords.Lines[i].ToString() + param);
                        }
                    }
                    else
                    {
                        int pages = (int)Math.Round(Convert.ToInt32(cbnoresults.Text) / 20d - 1d);
                        for (i = 0; i <= txtkeywords.Lines.Length - 1; i++)
                        {
                            _keyword.Add(txtkeywords.Lines[i].ToString() + param);

                            for (int page = 1; page <= pages; page++)
                            {
                                _keyword.Add(txtkeywords.Lines[i].ToString() + param + "&page=" + Convert.ToString(page + 1));
                            }
                        }

                        _keywordslength = _keyword.Count;
                    }
                    _stop = false;
                    btnstartscrap.Text = "Stop";
                    tmrsearches.Start();
                }
                else
                {
                    Interaction.MsgBox("You need to enter keywords", MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                _stop = true;
                btnstartscrap.Text = "Scrap";
            }
        }

        public int GetXOffSet(HtmlElement elem)
        {
            HtmlElement tmp;
            bool bErr;
            int nOfs = elem.OffsetRectangle.Left;
            tmp = elem.OffsetParent;
            bErr = false;
            while (!bErr)
            {
                try
                {
                    nOfs = nOfs + tmp.OffsetRectangle.Left;
                    tmp = tmp.OffsetParent;
                }
                catch (Exception)
                {
                    bErr = true;
                }
            }
            return nOfs;
        }

        public int GetYOffSet(HtmlElement elem)
        {
            HtmlElement tmp;
            bool bErr;
            int nOfs = elem.OffsetRectangle.Top;
            tmp = elem.OffsetParent;
            bErr = false;
            while (!bErr)
            {
                try
                {
                    nOfs = nOfs + tmp.OffsetRectangle.Top;
                    tmp = tmp.OffsetParent;
                }
                catch (Exception)
                {
                    bErr = true;
                }
            }
            return nOfs;
        }

        private void chktitle_CheckedChanged(object sender, EventArgs e)
        {
            _scraptitle = chktitle.Checked;
        }

        private void chkdescription_CheckedChanged(object sender, EventArgs e)
        {
            _scrapdescription = chkdescription.Checked;
        }

        private void chkuser_CheckedChanged(object sender, EventArgs e)
        {
            _scrapuser = chkuser.Checked;
        }

        private void chkviews_CheckedChanged(object sender, EventArgs e)
        {
            _scrapviews = chkviews.Checked;
        }

        private void chkday_CheckedChanged(object sender, EventArgs e)
        {
            _scrapday = chkday.Checked;
        }

        private void tmrsearches_Tick(object sender, EventArgs e)
        {

            bool finished;
            string html = null;
            string keyword = _keyword[0].ToString();
            ToolStripStatusLabel1.Text = "Current Processing Url: " + keyword;
            _keyword.RemoveAt(0);
            keyword = keyword.Replace(' ', '+');
            string temp, url;
            url = "https://www.youtube.com/results?search_query=" + keyword + "&app=desktop";
            bool ok = false;
            do
            {
                try
                {
                    int counter = _proxyaddress.Count;
                    if (counter != 0)
                    {
                        int random;
                        System.IO.StreamReader httpsresponse2;
                        System.Net.WebRequest httpsrequest;
                        System.Net.WebResponse httpsresponse;
                        System.IO.Stream datastream;
                        random = GetRandom(0, counter);
                        httpsrequest = System.Net.WebRequest.Create(url);
                        System.Net.WebProxy webproxy = new System.Net.WebProxy(_proxyaddress[random].ToString(), System.Convert.ToInt32(_proxyport[random]));
                        httpsrequest.Timeout = _timeout;
                        httpsrequest.Proxy = webproxy;
                        httpsresponse = httpsrequest.GetResponse();
                        datastream = httpsresponse.GetResponseStream();
                        httpsresponse2 = new System.IO.StreamReader(datastream);
                        html = httpsresponse2.ReadToEnd();
                        httpsresponse.Close();
                    }
                    else
                    {
                        System.IO.StreamReader httpsresponse2;
                        System.Net.WebRequest httpsrequest = System.Net.WebRequest.Create(url);
                        System.Net.WebResponse httpsresponse = httpsrequest.GetResponse();
                        System.IO.Stream datastream = httpsresponse.GetResponseStream();
                        httpsresponse2 = new System.IO.StreamReader(datastream);
                        html = httpsresponse2.ReadToEnd();
                        httpsresponse.Close();
                    }
                    ok = true;
                }
                catch (Exception)
                {
                    ToolStripStatusLabel1.Text = "No results: " + keyword;
                }
            }
            while (!(ok));

            temp = string.Empty;
            finished = false;
            while (!finished)
            {
                int found = html.IndexOf("<div id=\"results\" class=\"display-mode\">");
                html = Strings.Right(html, html.Length - found);
                found = html.IndexOf("href=\"") + 6;
                int end;
                string segment = html.Substring(found, html.Length - found);
                html = segment;
                end = segment.IndexOf("\"");
                segment = segment.Substring(0, end);
                html = html.Substring(end, html.Length - end);
                if (!(segment.IndexOf("/watch?v=") == -1) & segment.IndexOf("yt-lockup-channel") == -1 & segment.IndexOf("yt-promoted-video") == -1)
                {
                    string title = string.Empty;
                    try
                    {
                        found = html.IndexOf("<div class=\"yt-lockup-content\">") + 10;
                        title = html.Substring(found, html.Length - found);
                        found = title.IndexOf("<h3 class=\"yt-lockup-title\">") + 28;
                        title = title.Substring(found, title.Length - found);
                        html = title;
                        title = title.Replace("amp;", "").Replace("amp;", "");
                        title = title.Replace("\r\n", "");
                        title = Strings.Trim(title);
                        end = title.IndexOf("<");
                        title = title.Substring(0, end);
                        html = html.Substring(end, html.Length - end);
                    }
                    catch (Exception)
                    {
                    }

                    string user = string.Empty;
                    try
                    {
                        found = html.IndexOf("<a href=\"/user/");
                        if (found != -1)
                        {
                            user = html.Substring(found, html.Length - found);
                            found = user.IndexOf(">");
                            found = found + 1;
                            user = user.Substring(found, user.Length - found);
                            user = user.Replace("amp;", "").Replace("amp;", "");
                            user = user.Replace("\r\n", "");
                            user = Strings.Trim(user);
                            html = user;
                            end = user.IndexOf("<");
                            user = user.Substring(0, end);
                            html = html.Substring(end, html.Length - end);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    string uploaded = string.Empty;
                    found = html.IndexOf("<li>");
                    if (found != -1)
                    {
                        found = found + 4;
                        uploaded = html.Substring(found, html.Length - found);
                        html = uploaded;
                        end = uploaded.IndexOf("<");
                        uploaded = uploaded.Substring(0, end);
                        html = html.Substring(end, html.Length - end);
                    }

                    string views = string.Empty;
                    int noviews = 0;
                    found = html.IndexOf("<li>");
                    if (found != -1)
                    {
                        found = found + 4;
                        views = html.Substring(found, html.Length - found);
                        html = views;
                        end = views.IndexOf("<");
                        views = views.Substring(0, end);
                        views = views.Replace("views", "").Replace(",", "");
                        views = Strings.Trim(views);
                        html = html.Substring(end, html.Length - end);
                        try
                        {
                            noviews = Conversions.ToInteger(views);
                        }
                        catch (Exception)
                        {
                            noviews = 0;
                        }
                    }

                    string length = string.Empty;
                    try
                    {
                        found = html.IndexOf("<span aria-label=\"");
                        if (found != -1)
                        {
                            found = found + 5;
                            html = html.Substring(found, html.Length - found);
                            found = html.IndexOf(">") + 1;
                            length = html.Substring(found, html.Length - found);
                            html = length;
                            end = length.IndexOf("</span>");
                            length = length.Substring(0, end);
                            length = length.Replace("<spans>", "");
                            length = length.Replace("</spans>", "");
                            length = length.Replace("amp;", "").Replace("amp;", "");
                            length = length.Replace("\r\n", "");
                            length = Strings.Trim(length);
                            length = length.Replace("&nbsp;", " ");
                            length = length.Replace("&#39;", "'");
                            html = html.Substring(end, html.Length - end);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (!(Operators.CompareString(temp, segment, false) == 0) & !(Operators.CompareString(views, string.Empty, false) == 0))
                    {
                        int i;
                        i = DataGridView1.Rows.Add();
                        DataGridView1.Rows[i].Cells[0].Value = "https://www.youtube.com" + segment;
                        if (_scraptitle)
                        {
                            DataGridView1.Rows[i].Cells[1].Value = title;
                        }
                        if (_scrapdescription)
                        {
                            DataGridView1.Rows[i].Cells[3].Value = length;
                        }
                        if (_scrapuser)
                        {
                            DataGridView1.Rows[i].Cells[2].Value = user;
                        }
                        if (_scrapviews)
                        {
                            DataGridView1.Rows[i].Cells[4].Value = noviews;
                        }
                        if (_scrapday)
                        {
                            DataGridView1.Rows[i].Cells[5].Value = uploaded;
                        }
                        temp = segment;
                    }

                }

                if (html.IndexOf("</div></li>") == -1)
                {
                    finished = true;
                }

            }
            ToolStripStatusLabel1.Text = "Finished";
            if (_keyword.Count == 0 | _stop)
            {
                btnstartscrap.Text = "Scrap";
                ToolStripStatusLabel1.Text = "Scrap Stopped";
                tmrsearches.Stop();
            }

        }

        private void btndownload_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(btndownload.Text, "Download", false) == 0)
            {
                if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    _infofile = string.Empty;
                    if (chkcreateinfofile.Checked)
                    {
                        _infofile = FolderBrowserDialog1.SelectedPath + @"\info.csv";
                    }
                    if (System.IO.File.Exists(_infofile))
                    {
                        System.IO.File.Delete(_infofile);
                    }
                    _download3d = rbdownload3d.Checked;
                    _only3d = rbonly3d.Checked;
                    _lowest = rblowest.Checked;
                    _highest = rbhighest.Checked;
                    _createfolder = chkfolder.Checked;
                    _filenametitle = chkfilenamevideotitle.Checked;
                    int count = txtvideos.Lines.Length;
                    if (count == 0)
                    {
                        Interaction.MsgBox("You need to enter video urls", MsgBoxStyle.OkOnly, null);
                        return;
                    }
                    int i;
                    for (i = 0; i <= count - 1; i++)
                    {
                        _videos.Add(txtvideos.Lines[i].ToString());
                    }
                    _selectedtypes = rbselectedtypes.Checked;
                    if (_selectedtypes)
                    {
                        if (lsttypes.SelectedItems.Count == 0)
                        {
                            Interaction.MsgBox("You need to select at least one video type", MsgBoxStyle.OkOnly, null);
                            return;
                        }
                        for (i = 0; i <= lsttypes.SelectedItems.Count - 1; i++)
                        {
                            _types.Add(lsttypes.SelectedItems[i].ToString());
                        }
                    }
                    _selectedresolutions = rbselectedresolutions.Checked;
                    if (_selectedresolutions)
                    {
                        if (lstresolutions.SelectedItems.Count == 0)
                        {
                            Interaction.MsgBox("You need to select at least one resolution", MsgBoxStyle.OkOnly, null);
                            return;
                        }
                        for (i = 0; i <= lstresolutions.SelectedItems.Count - 1; i++)
                        {
                            _resolutions.Add(lstresolutions.SelectedItems[i].ToString());
                        }
                    }
                    _stopdownload = false;
                    btndownload.Text = "Stop";
                    _downloadthread = new Thread(DownloadVideos);
                    _downloadthread.IsBackground = true;
                    _downloadthread.Start();
                    tmrdownloader.Start();
                }
            }
            else
            {
                _stopdownload = true;
                btndownload.Text = "Download";
                btndownload.Enabled = false;
            }
        }

        private void DownloadVideos()
        {
            bool finished = false;
            int total;
            int current = 0;
            total = _videos.Count;
            _downloading = 0;
            if (Operators.CompareString(_infofile, string.Empty, false) != 0)
            {
                hist("Title,Description,Keywords,Duration,Resolution,Type,File Name");
            }
            while (!finished)
            {
                string videourl = _videos[0].ToString();
                _videos.RemoveAt(0);
                string videoid = GetVideoId(videourl);
                System.Net.CookieContainer cookies = new System.Net.CookieContainer();
                BeginInvoke(new Action(() => ToolStripStatusLabel1.Text = "Processing: " + videourl));
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(videourl);
                    request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64)";
                    request.CookieContainer = cookies;
                    System.Net.WebResponse response = request.GetResponse();
                    System.IO.Stream stream = response.GetResponseStream();
                    System.IO.StreamReader reader = new System.IO.StreamReader(stream);
                    string html = reader.ReadToEnd();
                    response.Close();
                    DataTable links = GetLinks(html);
                    ArrayList skiplist = new ArrayList();
                    int k;
                    for (k = 0; k <= links.Rows.Count - 1; k++)
                    {
                        bool skip = false;
                        if (!_download3d & !_only3d & Operators.ConditionalCompareObjectEqual(links.Rows[k]["is3d"], true, false))
                        {
                            skip = true;
                        }
                        if (Operators.ConditionalCompareObjectEqual(links.Rows[k]["quality"], "unknown", false))
                        {
                            skip = true;
                        }
                        if (_selectedtypes)
                        {
                            bool notselected = true;
                            for (int t = 0; t <= _types.Count - 1; t++)
                            {
                                if (Operators.CompareString(Strings.Trim(_types[t].ToString()), Strings.Trim(Conversions.ToString(links.Rows[k]["type"])), false) == 0)
                                {
                                    notselected = false;
                                }
                            }
                            if (notselected)
                            {
                                skip = true;
                            }
                        }
                        if (_selectedresolutions)
                        {
                            bool notselected = true;
                            for (int r = 0; r <= _resolutions.Count - 1; r++)
                            {
                                if (Operators.ConditionalCompareObjectEqual(_resolutions[r].ToString(), links.Rows[k]["quality"], false))
                                {
                                    notselected = false;
                                }
                            }
                            if (notselected)
                            {
                                skip = true;
                            }
                        }
                        skiplist.Add(skip);
                    }

                    int index = 0;
                    int rowindex = 0;
                    do
                    {
                        if ((bool)skiplist[index])
                        {
                            links.Rows.RemoveAt(rowindex);
                            rowindex = rowindex - 1;
                        }
                        index = index + 1;
                        rowindex = rowindex + 1;
                    }
                    while (skiplist.Count != index);

                    if (_lowest)
                    {
                        DataView view = new DataView(links);
                        view.Sort = "order DESC";
                        links = view.ToTable();
                        if (links.Rows.Count > 1)
                        {
                            int last = links.Rows.Count - 1;
                            for (int r = 1; r <= last; r++)
                            {
                                links.Rows.RemoveAt(1);
                            }
                        }
                    }
                    if (_highest)
                    {
                        DataView view = new DataView(links);
                        view.Sort = "order ASC";
                        links = view.ToTable();
                        if (links.Rows.Count > 1)
                        {
                            int last = links.Rows.Count - 1;
                            for (int r = 1; r <= last; r++)
                            {
                                links.Rows.RemoveAt(1);
                            }
                        }
                    }
                    BeginInvoke(new Action(() => ToolStripStatusLabel1.Text = "Downloading: " + videourl));
                    if (links.Rows.Count > 0)
                    {
                        for (k = 0; k <= links.Rows.Count - 1; k++)
                        {
                            try
                            {
                                while (true)
                                {
                                    if (_downloading < _downloads)
                                    {
                                        BeginInvoke(new Action(() => ToolStripStatusLabel1.Text = "Starting download..."));
                                        break;
                                    }
                                }
                                _downloading = _downloading + 1;
                                WebClient client = new WebClient();
                                client.DownloadProgressChanged += ProgressUpdate;
                                string link = Conversions.ToString(links.Rows[k]["url"]);
                                string quality = Conversions.ToString(links.Rows[k]["quality"]);
                                string type = Conversions.ToString(links.Rows[k]["type"]);
                                string filename = videoid + "_" + quality + "." + type;
                                if (_filenametitle)
                                {
                                    try
                                    {
                                        string title = GetTitle(html);
                                        title = title.Replace("<", string.Empty).Replace(">", string.Empty).Replace(":", string.Empty).Replace("\"", string.Empty).Replace("/", string.Empty).Replace("\\", string.Empty).Replace("|", string.Empty).Replace("?", string.Empty).Replace("*", string.Empty);
                                        filename = title + "_" + quality + "." + type;
                                        if (!FilenameIsOK(filename))
                                        {
                                            filename = videoid + "_" + quality + "." + type;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                Uri uri = new Uri(link);
                                if (_downloads == 1)
                                {
                                    _currentfile = "Downloading " + videoid + " [" + quality + "] " + type;
                                }
                                else
                                {
                                    BeginInvoke(new Action(() => ToolStripStatusLabel1.Text = "Downloading video " + current.ToString() + " of " + total.ToString()));
                                }
                                string folder = string.Empty;
                                if (_createfolder)
                                {
                                    folder = FolderBrowserDialog1.SelectedPath + "\\" + videoid;
                                    if (!IsInsideFolder(FolderBrowserDialog1.SelectedPath, folder))
                                    {
                                        _downloading -= 1;
                                        continue;
                                    }
                                    if (!System.IO.Directory.Exists(folder))
                                    {
                                        System.IO.Directory.CreateDirectory(folder);
                                    }
                                }
                                else
                                {
                                    folder = FolderBrowserDialog1.SelectedPath;
                                }
                                string target = folder + "\\" + filename;
                                if (!IsInsideFolder(FolderBrowserDialog1.SelectedPath, target))
                                {
                                    _downloading -= 1;
                                    continue;
                                }
                                client.DownloadFileAsync(uri, target);
                                try
                                {
                                    hist(GetTitle(html) + "," + GetDescription(html) + "," + GetKeywords(html) + "," + GetDuration(html) + "," + quality + "," + type + "," + filename);
                                }
                                catch (Exception)
                                {
                                }
                                Thread.Sleep(5000);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                if (_stopdownload)
                {
                    BeginInvoke(new Action(() => ToolStripStatusLabel1.Text = "Download Stopped"));
                    return;
                }
                current = current + 1;
                if (_videos.Count == 0)
                {
                    finished = true;
                }
            }
        }

        private void tmrdownloader_Tick(object sender, EventArgs e)
        {
            if (!_downloadthread.IsAlive)
            {
                btndownload.Text = "Download";
                btndownload.Enabled = true;
                tmrdownloader.Stop();
            }
        }

        private void rbselectedresolutions_CheckedChanged(object sender, EventArgs e)
        {
            if (rbselectedresolutions.Checked)
            {
                lstresolutions.Enabled = true;
            }
            else
            {
                lstresolutions.Enabled = false;
            }
        }

        private void rbselectedtypes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbselectedtypes.Checked)
            {
                lsttypes.Enabled = true;
            }
            else
            {
                lsttypes.Enabled = false;
            }
        }

        private string GetVideoId(string videourl)
        {
            int found = videourl.IndexOf("v=");
            videourl = Strings.Right(videourl, videourl.Length - found - 2);
            return videourl;
        }

        private DataTable GetLinks(string html)
        {
            bool finished;
            int found;
            DataTable links = new DataTable();
            links.Columns.Add("url", typeof(string));
            links.Columns.Add("quality", typeof(string));
            links.Columns.Add("type", typeof(string));
            links.Columns.Add("order", typeof(int));
            links.Columns.Add("is3d", typeof(bool));
            found = html.IndexOf("\"url_encoded_fmt_stream_map\":\"");
            html = Strings.Right(html, html.Length - found);
            found = html.IndexOf("\",");
            html = Strings.Left(html, found + 1);
            finished = false;
            string type;
            bool is3d = false;
            string quality;
            int order = 0;
            while (!finished)
            {
                found = html.IndexOf("itag=");
                html = Strings.Right(html, html.Length - found - 5);
                found = html.IndexOf("itag=");
                if (found == -1)
                {
                    found = html.IndexOf("\"");
                    finished = true;
                }
                string item = Strings.Left(html, found);
                found = item.IndexOf("\\");
                if (found == -1)
                {
                    break;
                }
                string itag = Strings.Left(item, found);
                switch (itag)
                {
                    case "itag1":
                        quality = "1080"; type = "mp4"; order = 1; is3d = false;
                        break;
                    case "itag2":
                        quality = "720"; type = "mp4"; order = 2; is3d = false;
                        break;
                    case "itag3":
                        quality = "480"; type = "mp4"; order = 3; is3d = false;
                        break;
                    case "itag4":
                        quality = "other"; type = "mp4"; order = 4; is3d = false;
                        break;
                    case "itag5":
                        quality = "480"; type = "3gp"; order = 3; is3d = false;
                        break;
                    case "itag6":
                        quality = "360"; type = "3gp"; order = 6; is3d = false;
                        break;
                    case "itag7":
                        quality = "240"; type = "3gp"; order = 7; is3d = false;
                        break;
                    case "itag8":
                        quality = "144"; type = "3gp"; order = 8; is3d = false;
                        break;
                    case "itag9":
                        quality = "3d1"; type = "3gp"; order = 1; is3d = true;
                        break;
                    case "itag10":
                        quality = "3d2"; type = "3gp"; order = 3; is3d = true;
                        break;
                    case "itag11":
                        quality = "3d3"; type = "3gp"; order = 5; is3d = true;
                        break;
                    case "itag12":
                        quality = "3d4"; type = "3gp"; order = 6; is3d = true;
                        break;
                    case "itag13":
                        quality = "480"; type = "flv"; order = 3; is3d = false;
                        break;
                    case "itag14":
                        quality = "other"; type = "flv"; order = 4; is3d = false;
                        break;
                    case "itag15":
                        quality = "360"; type = "flv"; order = 6; is3d = false;
                        break;
                    case "itag16":
                        quality = "240"; type = "flv"; order = 7; is3d = false;
                        break;
                    case "200":
                        quality = "480"; type = "3d"; order = 3; is3d = true;
                        break;
                    case "itag18":
                        quality = "other"; type = "3d"; order = 4; is3d = true;
                        break;
                    case "itag19":
                        quality = "360"; type = "3d"; order = 6; is3d = true;
                        break;
                    case "itag20":
                        quality = "1440"; type = "webm"; order = 0; is3d = false;
                        break;
                    case "itag21":
                        quality = "1440"; type = "webm"; order = 0; is3d = false;
                        break;
                    case "itag22":
                        quality = "1080"; type = "webm"; order = 1; is3d = false;
                        break;
                    default:
                        quality = "unknown"; type = "unknown";
                        break;
                }
                found = item.IndexOf("url=");
                item = Strings.Right(item, item.Length - found - 4);
                if (found == -1)
                {
                    break;
                }
                found = item.IndexOf("\\u0026");
                item = Strings.Left(item, found);
                item = WebUtility.UrlDecode(item);
                links.Rows.Add(new object[] { item, quality, type, order, is3d });
            }
            return links;
        }

        private void threadnobar_ValueChanged(object sender, EventArgs e)
        {
            lblthreadno.Text = Conversions.ToString(threadnobar.Value);
            _downloads = threadnobar.Value;
        }

        public void ProgressUpdate(object sender, DownloadProgressChangedEventArgs e)
        {
            if (_downloads == 1)
            {
                BeginInvoke(new Action(() => ToolStripStatusLabel1.Text = _currentfile + " - " + e.ProgressPercentage.ToString() + "%"));
            }

            if (e.ProgressPercentage == 100)
            {
                _downloading -= 1;

            }

        }

        private void DeleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DataGridView1.SelectedRows.Count == 0)
            {
                int lastrow = -1;
                foreach (DataGridViewCell cell in DataGridView1.SelectedCells)
                {
                    if (lastrow != cell.RowIndex)
                    {
                        DataGridView1.Rows.RemoveAt(cell.RowIndex);
                        lastrow = -1;
                    }
                    lastrow = cell.RowIndex;
                }
            }
            else
            {
                foreach (DataGridViewRow row in DataGridView1.SelectedRows)
                {
                    DataGridView1.Rows.Remove(row);
                }
            }
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipBoard();
        }

        private void CopyToClipBoard()
        {
            DataObject dataObj = DataGridView1.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        private void DataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DataGridView1.SelectedCells.Count > 0)
            {
                DataGridView1.ContextMenuStrip = ContextMenuStrip1;

            }
        }

        private void RemoveDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView d = new DataGridView();
            d.Columns.Add("URL", "URL");
            d.Columns.Add("Title", "Title");
            d.Columns.Add("Video Length", "Video Length");
            d.Columns.Add("Author", "Author");
            d.Columns.Add("NoViews", "NoViews");
            d.Columns.Add("Dates Uploaded", "Dates Uploaded");
            bool flag;
            int rowIndex;
            int j;
            DataGridViewRow thisRow;
            int newRow;
            int lastRow = DataGridView1.RowCount - 2;
            for (rowIndex = 0; rowIndex <= lastRow; rowIndex++)
            {
                flag = false;
                if (rowIndex > 0)
                {
                    for (j = 0; j <= rowIndex - 1; j++)
                    {
                        if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[rowIndex].Cells[0].Value, DataGridView1.Rows[j].Cells[0].Value, false))
                        {
                            flag = true;
                            break;
                        }
                    }
                }
                if (!flag)
                {
                    thisRow = DataGridView1.Rows[rowIndex];
                    newRow = d.Rows.Add();
                    d.Rows[newRow].Cells[0].Value = thisRow.Cells[0].Value;
                    d.Rows[newRow].Cells[1].Value = thisRow.Cells[1].Value;
                    d.Rows[newRow].Cells[2].Value = thisRow.Cells[2].Value;
                    d.Rows[newRow].Cells[3].Value = thisRow.Cells[3].Value;
                    d.Rows[newRow].Cells[4].Value = thisRow.Cells[4].Value;
                    d.Rows[newRow].Cells[5].Value = thisRow.Cells[5].Value;
                }
            }
            btnclear_Click(sender, e);
            foreach (DataGridViewRow row in d.Rows)
            {
                if (Operators.CompareString(Strings.Trim(Conversions.ToString(row.Cells[0].Value)), string.Empty, false) != 0)
                {
                    int cellIndex = DataGridView1.Rows.Add();
                    DataGridView1.Rows[cellIndex].Cells[0].Value = row.Cells[0].Value;
                    DataGridView1.Rows[cellIndex].Cells[1].Value = row.Cells[1].Value;
                    DataGridView1.Rows[cellIndex].Cells[2].Value = row.Cells[2].Value;
                    DataGridView1.Rows[cellIndex].Cells[3].Value = row.Cells[3].Value;
                    DataGridView1.Rows[cellIndex].Cells[4].Value = row.Cells[4].Value;
                    DataGridView1.Rows[cellIndex].Cells[5].Value = row.Cells[5].Value;
                }
            }
        }

        private string GetTitle(string html)
        {
            int found = html.IndexOf("<meta name=\"title\"");
            string temp = Strings.Right(html, html.Length - found);
            found = temp.IndexOf("content=");
            temp = Strings.Right(temp, temp.Length - found);
            found = temp.IndexOf("\"");
            temp = Strings.Right(temp, temp.Length - found - 1);
            found = temp.IndexOf("\">");
            temp = Strings.Left(temp, found);
            return temp;
        }

        private string GetDescription(string html)
        {
            string temp;
            int found = html.IndexOf("<meta name=\"description\"");
            temp = Strings.Right(html, html.Length - found);
            found = temp.IndexOf("content=");
            temp = Strings.Right(temp, temp.Length - found);
            found = temp.IndexOf("\"");
            temp = Strings.Right(temp, temp.Length - found - 1);
            found = temp.IndexOf("\">");
            temp = Strings.Left(temp, found);
            temp = temp.Replace("<spans>", string.Empty);
            temp = temp.Replace("</spans>", string.Empty);
            temp = temp.Replace("amp;", string.Empty).Replace("amp;", string.Empty);
            temp = temp.Replace("\r\n", string.Empty);
            temp = Strings.Trim(temp);
            temp = temp.Replace("&nbsp;", " ");
            temp = temp.Replace("&#39;", "'");
            return temp;
        }

        private string GetKeywords(string html)
        {
            string temp;
            int found = html.IndexOf("<meta name=\"keywords\"");
            temp = Strings.Right(html, html.Length - found);
            found = temp.IndexOf("content=");
            temp = Strings.Right(temp, temp.Length - found);
            found = temp.IndexOf("\"");
            temp = Strings.Right(temp, temp.Length - found - 1);
            found = temp.IndexOf("\">");
            temp = Strings.Left(temp, found);
            return temp;
        }

        private string GetDuration(string html)
        {
            string temp;
            int found = html.IndexOf("\"length_seconds\"");
            temp = Strings.Right(html, html.Length - found);
            found = temp.IndexOf(":");
            temp = Strings.Right(temp, temp.Length - found - 2);
            found = temp.IndexOf("\"");
            temp = Strings.Left(temp, found);
            return temp;
        }

        public static bool FilenameIsOK(string fileName)
        {
            if (Path.GetFileName(fileName)
                    .Intersect(Path.GetInvalidFileNameChars())
                    .Any()
                || Path.GetDirectoryName(fileName)
                    .Intersect(Path.GetInvalidPathChars())
                    .Any()) return false;

            return true;
        }

        private static bool IsInsideFolder(string basePath, string path)
        {
            string root = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void hist(string str)
        {
            System.IO.StreamWriter myfile = new System.IO.StreamWriter(_infofile, true);
            myfile.WriteLine(str);
            myfile.Close();
        }
    }
}
