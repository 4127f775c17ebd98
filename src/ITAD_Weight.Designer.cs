namespace ITAD
{
    partial class ITAD_Weight
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ITAD_Weight));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.dGvPltList = new System.Windows.Forms.DataGridView();
            this.btnRetry = new System.Windows.Forms.Button();
            this.dGvHeadOffice = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.btnIncoming = new System.Windows.Forms.Button();
            this.VLCInput = new Vlc.DotNet.Forms.VlcControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnSelCus = new System.Windows.Forms.Button();
            this.tBxPrnCnt = new System.Windows.Forms.TextBox();
            this.tBxWeight = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.label97 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnTab1Init = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tBxNetwork = new System.Windows.Forms.TextBox();
            this.tBxMonitor = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tBxNotebook = new System.Windows.Forms.TextBox();
            this.tBxDesktop = new System.Windows.Forms.TextBox();
            this.tBxServer = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tBxEtc5Count = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tBxEtc5 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tBxEtc4Count = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.tBxEtc4 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.tBxEtc3Count = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tBxEtc3 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tBxEtc2Count = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.tBxEtc2 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.tBxEtc1Count = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.tBxEtc1 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCustomerRefresh = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnPltRefresh = new System.Windows.Forms.Button();
            this.pltPhoto = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.dbGridStocked = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.TextBox();
            this.txtStartDate = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtNetworkReal = new System.Windows.Forms.TextBox();
            this.txtPrinterReal = new System.Windows.Forms.TextBox();
            this.txtMonitorReal = new System.Windows.Forms.TextBox();
            this.txtNetworkSum = new System.Windows.Forms.TextBox();
            this.txtPrinterSum = new System.Windows.Forms.TextBox();
            this.txtMonitorSum = new System.Windows.Forms.TextBox();
            this.txtNetwork = new System.Windows.Forms.TextBox();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.txtMonitor = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtDiskReal = new System.Windows.Forms.TextBox();
            this.txtNotebookReal = new System.Windows.Forms.TextBox();
            this.txtDesktopReal = new System.Windows.Forms.TextBox();
            this.txtServerReal = new System.Windows.Forms.TextBox();
            this.txtDiskSum = new System.Windows.Forms.TextBox();
            this.txtNotebookSum = new System.Windows.Forms.TextBox();
            this.txtDesktopSum = new System.Windows.Forms.TextBox();
            this.txtServerSum = new System.Windows.Forms.TextBox();
            this.txtDisk = new System.Windows.Forms.TextBox();
            this.txtNotebook = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDesktop = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnStocked = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.dbGridPlan = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtetc5CntReal = new System.Windows.Forms.TextBox();
            this.txtetc5CntSum = new System.Windows.Forms.TextBox();
            this.txtetc5Cnt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtetc5 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtetc4CntReal = new System.Windows.Forms.TextBox();
            this.txtetc3CntReal = new System.Windows.Forms.TextBox();
            this.txtetc2CntReal = new System.Windows.Forms.TextBox();
            this.txtetc1CntReal = new System.Windows.Forms.TextBox();
            this.txtetc4CntSum = new System.Windows.Forms.TextBox();
            this.txtetc3CntSum = new System.Windows.Forms.TextBox();
            this.txtetc2CntSum = new System.Windows.Forms.TextBox();
            this.txtetc1CntSum = new System.Windows.Forms.TextBox();
            this.txtetc4Cnt = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtetc4 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtetc3Cnt = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtetc3 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtetc2Cnt = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtetc2 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtetc1Cnt = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtetc1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.serialSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGvPltList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGvHeadOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VLCInput)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridStocked)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridPlan)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serialSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabControl1.Location = new System.Drawing.Point(18, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1881, 951);
            this.tabControl1.TabIndex = 21;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Controls.Add(this.dGvPltList);
            this.tabPage4.Controls.Add(this.btnRetry);
            this.tabPage4.Controls.Add(this.dGvHeadOffice);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.btnIncoming);
            this.tabPage4.Controls.Add(this.VLCInput);
            this.tabPage4.Controls.Add(this.panel7);
            this.tabPage4.Location = new System.Drawing.Point(4, 37);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1873, 910);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "입고처리";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Blue;
            this.label10.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.Color.Yellow;
            this.label10.Location = new System.Drawing.Point(580, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(218, 27);
            this.label10.TabIndex = 451;
            this.label10.Text = "디스크 처리방법";
            // 
            // dGvPltList
            // 
            this.dGvPltList.AllowUserToAddRows = false;
            this.dGvPltList.AllowUserToDeleteRows = false;
            this.dGvPltList.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dGvPltList.ColumnHeadersHeight = 28;
            this.dGvPltList.Location = new System.Drawing.Point(22, 508);
            this.dGvPltList.Name = "dGvPltList";
            this.dGvPltList.RowHeadersWidth = 4;
            this.dGvPltList.RowTemplate.Height = 25;
            this.dGvPltList.Size = new System.Drawing.Size(533, 378);
            this.dGvPltList.TabIndex = 116;
            this.dGvPltList.Click += new System.EventHandler(this.dGvPltList_Click);
            // 
            // btnRetry
            // 
            this.btnRetry.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRetry.Location = new System.Drawing.Point(428, 23);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(127, 40);
            this.btnRetry.TabIndex = 114;
            this.btnRetry.Text = "갱신";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // dGvHeadOffice
            // 
            this.dGvHeadOffice.AllowUserToAddRows = false;
            this.dGvHeadOffice.AllowUserToDeleteRows = false;
            this.dGvHeadOffice.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dGvHeadOffice.ColumnHeadersHeight = 28;
            this.dGvHeadOffice.Location = new System.Drawing.Point(22, 64);
            this.dGvHeadOffice.Name = "dGvHeadOffice";
            this.dGvHeadOffice.RowHeadersWidth = 4;
            this.dGvHeadOffice.RowTemplate.Height = 25;
            this.dGvHeadOffice.Size = new System.Drawing.Size(533, 428);
            this.dGvHeadOffice.TabIndex = 115;
            this.dGvHeadOffice.Click += new System.EventHandler(this.dGvHeadOffice_Click);
            this.dGvHeadOffice.DoubleClick += new System.EventHandler(this.dGvHeadOffice_DoubleClick);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label7.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(21, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 45);
            this.label7.TabIndex = 114;
            this.label7.Text = "본사계근";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIncoming
            // 
            this.btnIncoming.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIncoming.Location = new System.Drawing.Point(1704, 823);
            this.btnIncoming.Name = "btnIncoming";
            this.btnIncoming.Size = new System.Drawing.Size(146, 58);
            this.btnIncoming.TabIndex = 72;
            this.btnIncoming.Text = "종료";
            this.btnIncoming.UseVisualStyleBackColor = true;
            this.btnIncoming.Click += new System.EventHandler(this.btnIncoming_Click);
            // 
            // VLCInput
            // 
            this.VLCInput.BackColor = System.Drawing.Color.Black;
            this.VLCInput.Location = new System.Drawing.Point(580, 508);
            this.VLCInput.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.VLCInput.Name = "VLCInput";
            this.VLCInput.Size = new System.Drawing.Size(743, 378);
            this.VLCInput.Spu = -1;
            this.VLCInput.TabIndex = 110;
            this.VLCInput.Text = "VLC";
            this.VLCInput.VlcLibDirectory = ((System.IO.DirectoryInfo)(resources.GetObject("VLCInput.VlcLibDirectory")));
            this.VLCInput.VlcMediaplayerOptions = null;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.Controls.Add(this.btnSelCus);
            this.panel7.Controls.Add(this.tBxPrnCnt);
            this.panel7.Controls.Add(this.tBxWeight);
            this.panel7.Controls.Add(this.btnCreate);
            this.panel7.Controls.Add(this.label97);
            this.panel7.Controls.Add(this.txtUserName);
            this.panel7.Controls.Add(this.btnTab1Init);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.btnPrintLabel);
            this.panel7.Controls.Add(this.panel11);
            this.panel7.Controls.Add(this.label94);
            this.panel7.Location = new System.Drawing.Point(580, 64);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1270, 428);
            this.panel7.TabIndex = 71;
            // 
            // btnSelCus
            // 
            this.btnSelCus.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelCus.Location = new System.Drawing.Point(708, 15);
            this.btnSelCus.Name = "btnSelCus";
            this.btnSelCus.Size = new System.Drawing.Size(81, 40);
            this.btnSelCus.TabIndex = 113;
            this.btnSelCus.Text = "선택";
            this.btnSelCus.UseVisualStyleBackColor = true;
            this.btnSelCus.Click += new System.EventHandler(this.btnSelCus_Click);
            // 
            // tBxPrnCnt
            // 
            this.tBxPrnCnt.Font = new System.Drawing.Font("굴림", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxPrnCnt.Location = new System.Drawing.Point(1152, 159);
            this.tBxPrnCnt.Name = "tBxPrnCnt";
            this.tBxPrnCnt.Size = new System.Drawing.Size(70, 81);
            this.tBxPrnCnt.TabIndex = 112;
            this.tBxPrnCnt.Text = "3";
            // 
            // tBxWeight
            // 
            this.tBxWeight.Font = new System.Drawing.Font("굴림", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxWeight.Location = new System.Drawing.Point(925, 159);
            this.tBxWeight.Name = "tBxWeight";
            this.tBxWeight.Size = new System.Drawing.Size(202, 81);
            this.tBxWeight.TabIndex = 106;
            // 
            // btnCreate
            // 
            this.btnCreate.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreate.Location = new System.Drawing.Point(807, 15);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(81, 40);
            this.btnCreate.TabIndex = 8;
            this.btnCreate.Text = "등록";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // label97
            // 
            this.label97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label97.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label97.ForeColor = System.Drawing.Color.White;
            this.label97.Location = new System.Drawing.Point(925, 65);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(297, 83);
            this.label97.TabIndex = 107;
            this.label97.Text = "계근중량";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUserName.Location = new System.Drawing.Point(223, 15);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(468, 41);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.Click += new System.EventHandler(this.txtUserName_Click);
            this.txtUserName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyUp);
            // 
            // btnTab1Init
            // 
            this.btnTab1Init.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTab1Init.Location = new System.Drawing.Point(925, 348);
            this.btnTab1Init.Name = "btnTab1Init";
            this.btnTab1Init.Size = new System.Drawing.Size(297, 55);
            this.btnTab1Init.TabIndex = 85;
            this.btnTab1Init.Text = "초기화";
            this.btnTab1Init.UseVisualStyleBackColor = true;
            this.btnTab1Init.Click += new System.EventHandler(this.btnTab1Init_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.tBxNetwork);
            this.panel9.Controls.Add(this.tBxMonitor);
            this.panel9.Controls.Add(this.label74);
            this.panel9.Controls.Add(this.label75);
            this.panel9.Location = new System.Drawing.Point(57, 159);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(833, 83);
            this.panel9.TabIndex = 84;
            // 
            // tBxNetwork
            // 
            this.tBxNetwork.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxNetwork.Location = new System.Drawing.Point(442, 19);
            this.tBxNetwork.Name = "tBxNetwork";
            this.tBxNetwork.Size = new System.Drawing.Size(107, 41);
            this.tBxNetwork.TabIndex = 79;
            // 
            // tBxMonitor
            // 
            this.tBxMonitor.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxMonitor.Location = new System.Drawing.Point(166, 20);
            this.tBxMonitor.Name = "tBxMonitor";
            this.tBxMonitor.Size = new System.Drawing.Size(107, 41);
            this.tBxMonitor.TabIndex = 77;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label74.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(17, 21);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(143, 40);
            this.label74.TabIndex = 75;
            this.label74.Text = "모니터";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label75.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(293, 20);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(143, 40);
            this.label75.TabIndex = 74;
            this.label75.Text = "네트워크";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.tBxNotebook);
            this.panel10.Controls.Add(this.tBxDesktop);
            this.panel10.Controls.Add(this.tBxServer);
            this.panel10.Controls.Add(this.label77);
            this.panel10.Controls.Add(this.label78);
            this.panel10.Controls.Add(this.label79);
            this.panel10.Location = new System.Drawing.Point(57, 65);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(833, 83);
            this.panel10.TabIndex = 83;
            // 
            // tBxNotebook
            // 
            this.tBxNotebook.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxNotebook.Location = new System.Drawing.Point(442, 20);
            this.tBxNotebook.Name = "tBxNotebook";
            this.tBxNotebook.Size = new System.Drawing.Size(107, 41);
            this.tBxNotebook.TabIndex = 74;
            // 
            // tBxDesktop
            // 
            this.tBxDesktop.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxDesktop.Location = new System.Drawing.Point(166, 20);
            this.tBxDesktop.Name = "tBxDesktop";
            this.tBxDesktop.Size = new System.Drawing.Size(107, 41);
            this.tBxDesktop.TabIndex = 73;
            // 
            // tBxServer
            // 
            this.tBxServer.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxServer.Location = new System.Drawing.Point(712, 20);
            this.tBxServer.Name = "tBxServer";
            this.tBxServer.Size = new System.Drawing.Size(107, 41);
            this.tBxServer.TabIndex = 70;
            // 
            // label77
            // 
            this.label77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label77.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label77.ForeColor = System.Drawing.Color.White;
            this.label77.Location = new System.Drawing.Point(563, 20);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(143, 40);
            this.label77.TabIndex = 72;
            this.label77.Text = "서버";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label78.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Location = new System.Drawing.Point(293, 20);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(143, 40);
            this.label78.TabIndex = 71;
            this.label78.Text = "노트북";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            this.label79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label79.Font = new System.Drawing.Font("굴림", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label79.ForeColor = System.Drawing.Color.White;
            this.label79.Location = new System.Drawing.Point(17, 20);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(143, 40);
            this.label79.TabIndex = 69;
            this.label79.Text = "데스크탑";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Font = new System.Drawing.Font("굴림", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrintLabel.Location = new System.Drawing.Point(925, 248);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(297, 83);
            this.btnPrintLabel.TabIndex = 79;
            this.btnPrintLabel.Text = "라벨출력";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel11.Controls.Add(this.tBxEtc5Count);
            this.panel11.Controls.Add(this.label84);
            this.panel11.Controls.Add(this.tBxEtc5);
            this.panel11.Controls.Add(this.label85);
            this.panel11.Controls.Add(this.tBxEtc4Count);
            this.panel11.Controls.Add(this.label86);
            this.panel11.Controls.Add(this.tBxEtc4);
            this.panel11.Controls.Add(this.label87);
            this.panel11.Controls.Add(this.tBxEtc3Count);
            this.panel11.Controls.Add(this.label88);
            this.panel11.Controls.Add(this.tBxEtc3);
            this.panel11.Controls.Add(this.label89);
            this.panel11.Controls.Add(this.tBxEtc2Count);
            this.panel11.Controls.Add(this.label90);
            this.panel11.Controls.Add(this.tBxEtc2);
            this.panel11.Controls.Add(this.label91);
            this.panel11.Controls.Add(this.tBxEtc1Count);
            this.panel11.Controls.Add(this.label92);
            this.panel11.Controls.Add(this.tBxEtc1);
            this.panel11.Controls.Add(this.label93);
            this.panel11.Location = new System.Drawing.Point(57, 248);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(833, 155);
            this.panel11.TabIndex = 71;
            // 
            // tBxEtc5Count
            // 
            this.tBxEtc5Count.Location = new System.Drawing.Point(371, 186);
            this.tBxEtc5Count.Name = "tBxEtc5Count";
            this.tBxEtc5Count.Size = new System.Drawing.Size(51, 39);
            this.tBxEtc5Count.TabIndex = 97;
            this.tBxEtc5Count.Visible = false;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(318, 186);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(45, 21);
            this.label84.TabIndex = 98;
            this.label84.Text = "수량";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label84.Visible = false;
            // 
            // tBxEtc5
            // 
            this.tBxEtc5.Location = new System.Drawing.Point(108, 186);
            this.tBxEtc5.Name = "tBxEtc5";
            this.tBxEtc5.Size = new System.Drawing.Size(194, 39);
            this.tBxEtc5.TabIndex = 95;
            this.tBxEtc5.Visible = false;
            // 
            // label85
            // 
            this.label85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(16, 186);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(84, 21);
            this.label85.TabIndex = 96;
            this.label85.Text = "기타5";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label85.Visible = false;
            // 
            // tBxEtc4Count
            // 
            this.tBxEtc4Count.Location = new System.Drawing.Point(371, 155);
            this.tBxEtc4Count.Name = "tBxEtc4Count";
            this.tBxEtc4Count.Size = new System.Drawing.Size(51, 39);
            this.tBxEtc4Count.TabIndex = 93;
            this.tBxEtc4Count.Visible = false;
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(318, 155);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(45, 21);
            this.label86.TabIndex = 94;
            this.label86.Text = "수량";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label86.Visible = false;
            // 
            // tBxEtc4
            // 
            this.tBxEtc4.Location = new System.Drawing.Point(108, 155);
            this.tBxEtc4.Name = "tBxEtc4";
            this.tBxEtc4.Size = new System.Drawing.Size(194, 39);
            this.tBxEtc4.TabIndex = 91;
            this.tBxEtc4.Visible = false;
            // 
            // label87
            // 
            this.label87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label87.ForeColor = System.Drawing.Color.White;
            this.label87.Location = new System.Drawing.Point(16, 155);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(84, 21);
            this.label87.TabIndex = 92;
            this.label87.Text = "기타4";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label87.Visible = false;
            // 
            // tBxEtc3Count
            // 
            this.tBxEtc3Count.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxEtc3Count.Location = new System.Drawing.Point(607, 102);
            this.tBxEtc3Count.Name = "tBxEtc3Count";
            this.tBxEtc3Count.Size = new System.Drawing.Size(102, 39);
            this.tBxEtc3Count.TabIndex = 89;
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label88.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(488, 105);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(96, 33);
            this.label88.TabIndex = 90;
            this.label88.Text = "수량";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBxEtc3
            // 
            this.tBxEtc3.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxEtc3.Location = new System.Drawing.Point(170, 100);
            this.tBxEtc3.Name = "tBxEtc3";
            this.tBxEtc3.Size = new System.Drawing.Size(232, 39);
            this.tBxEtc3.TabIndex = 87;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label89.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Location = new System.Drawing.Point(17, 105);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(144, 33);
            this.label89.TabIndex = 88;
            this.label89.Text = "기타3";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBxEtc2Count
            // 
            this.tBxEtc2Count.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxEtc2Count.Location = new System.Drawing.Point(607, 60);
            this.tBxEtc2Count.Name = "tBxEtc2Count";
            this.tBxEtc2Count.Size = new System.Drawing.Size(102, 39);
            this.tBxEtc2Count.TabIndex = 85;
            // 
            // label90
            // 
            this.label90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label90.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label90.ForeColor = System.Drawing.Color.White;
            this.label90.Location = new System.Drawing.Point(488, 62);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(96, 35);
            this.label90.TabIndex = 86;
            this.label90.Text = "수량";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBxEtc2
            // 
            this.tBxEtc2.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxEtc2.Location = new System.Drawing.Point(170, 58);
            this.tBxEtc2.Name = "tBxEtc2";
            this.tBxEtc2.Size = new System.Drawing.Size(232, 39);
            this.tBxEtc2.TabIndex = 83;
            // 
            // label91
            // 
            this.label91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label91.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label91.ForeColor = System.Drawing.Color.White;
            this.label91.Location = new System.Drawing.Point(17, 62);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(144, 35);
            this.label91.TabIndex = 84;
            this.label91.Text = "기타2";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBxEtc1Count
            // 
            this.tBxEtc1Count.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxEtc1Count.Location = new System.Drawing.Point(607, 18);
            this.tBxEtc1Count.Name = "tBxEtc1Count";
            this.tBxEtc1Count.Size = new System.Drawing.Size(102, 39);
            this.tBxEtc1Count.TabIndex = 81;
            // 
            // label92
            // 
            this.label92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label92.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label92.ForeColor = System.Drawing.Color.White;
            this.label92.Location = new System.Drawing.Point(488, 18);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(96, 38);
            this.label92.TabIndex = 82;
            this.label92.Text = "수량";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBxEtc1
            // 
            this.tBxEtc1.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tBxEtc1.Location = new System.Drawing.Point(170, 16);
            this.tBxEtc1.Name = "tBxEtc1";
            this.tBxEtc1.Size = new System.Drawing.Size(232, 39);
            this.tBxEtc1.TabIndex = 79;
            // 
            // label93
            // 
            this.label93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label93.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label93.ForeColor = System.Drawing.Color.White;
            this.label93.Location = new System.Drawing.Point(17, 18);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(143, 38);
            this.label93.TabIndex = 80;
            this.label93.Text = "기타1";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label94
            // 
            this.label94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label94.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label94.ForeColor = System.Drawing.Color.White;
            this.label94.Location = new System.Drawing.Point(57, 13);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(160, 45);
            this.label94.TabIndex = 70;
            this.label94.Text = "매입처";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.btnCustomerRefresh);
            this.tabPage1.Controls.Add(this.btnExcel);
            this.tabPage1.Controls.Add(this.btnPltRefresh);
            this.tabPage1.Controls.Add(this.pltPhoto);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.dbGridStocked);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.label48);
            this.tabPage1.Controls.Add(this.dbGridPlan);
            this.tabPage1.Location = new System.Drawing.Point(4, 37);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1873, 910);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "입고내역";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button1.Location = new System.Drawing.Point(1707, 832);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(146, 58);
            this.button1.TabIndex = 109;
            this.button1.Text = "종료";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // btnCustomerRefresh
            // 
            this.btnCustomerRefresh.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCustomerRefresh.Location = new System.Drawing.Point(455, 17);
            this.btnCustomerRefresh.Name = "btnCustomerRefresh";
            this.btnCustomerRefresh.Size = new System.Drawing.Size(108, 40);
            this.btnCustomerRefresh.TabIndex = 78;
            this.btnCustomerRefresh.Text = "갱신";
            this.btnCustomerRefresh.UseVisualStyleBackColor = true;
            this.btnCustomerRefresh.Click += new System.EventHandler(this.btnCustomerRefresh_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new System.Drawing.Point(936, 17);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(108, 40);
            this.btnExcel.TabIndex = 77;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPltRefresh
            // 
            this.btnPltRefresh.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPltRefresh.Location = new System.Drawing.Point(822, 16);
            this.btnPltRefresh.Name = "btnPltRefresh";
            this.btnPltRefresh.Size = new System.Drawing.Size(108, 40);
            this.btnPltRefresh.TabIndex = 76;
            this.btnPltRefresh.Text = "갱신";
            this.btnPltRefresh.UseVisualStyleBackColor = true;
            this.btnPltRefresh.Click += new System.EventHandler(this.btnPltRefresh_Click);
            // 
            // pltPhoto
            // 
            this.pltPhoto.Location = new System.Drawing.Point(1187, 548);
            this.pltPhoto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pltPhoto.Name = "pltPhoto";
            this.pltPhoto.Size = new System.Drawing.Size(455, 262);
            this.pltPhoto.TabIndex = 75;
            this.pltPhoto.TabStop = false;
            this.pltPhoto.Click += new System.EventHandler(this.pltPhoto_Click);
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(590, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(226, 40);
            this.label28.TabIndex = 71;
            this.label28.Text = "입고파레트목록";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dbGridStocked
            // 
            this.dbGridStocked.AllowUserToAddRows = false;
            this.dbGridStocked.AllowUserToDeleteRows = false;
            this.dbGridStocked.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dbGridStocked.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGridStocked.Location = new System.Drawing.Point(590, 59);
            this.dbGridStocked.Name = "dbGridStocked";
            this.dbGridStocked.RowHeadersWidth = 20;
            this.dbGridStocked.RowTemplate.Height = 25;
            this.dbGridStocked.Size = new System.Drawing.Size(1261, 483);
            this.dbGridStocked.TabIndex = 72;
            this.dbGridStocked.Click += new System.EventHandler(this.dbGridStocked_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtEndDate);
            this.panel4.Controls.Add(this.txtStartDate);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.btnStocked);
            this.panel4.Controls.Add(this.label45);
            this.panel4.Controls.Add(this.label44);
            this.panel4.Location = new System.Drawing.Point(17, 548);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1164, 345);
            this.panel4.TabIndex = 70;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1042, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 40);
            this.label3.TabIndex = 114;
            this.label3.Text = "누적";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(820, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 39);
            this.label8.TabIndex = 113;
            this.label8.Text = "예정";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(927, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 40);
            this.label9.TabIndex = 112;
            this.label9.Text = "입고";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(472, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 40);
            this.label6.TabIndex = 111;
            this.label6.Text = "누적";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(249, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 39);
            this.label5.TabIndex = 110;
            this.label5.Text = "예정";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(361, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 40);
            this.label2.TabIndex = 106;
            this.label2.Text = "입고";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(413, 292);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(165, 39);
            this.txtEndDate.TabIndex = 105;
            this.txtEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(243, 292);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(143, 39);
            this.txtStartDate.TabIndex = 104;
            this.txtStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.txtNetworkReal);
            this.panel3.Controls.Add(this.txtPrinterReal);
            this.panel3.Controls.Add(this.txtMonitorReal);
            this.panel3.Controls.Add(this.txtNetworkSum);
            this.panel3.Controls.Add(this.txtPrinterSum);
            this.panel3.Controls.Add(this.txtMonitorSum);
            this.panel3.Controls.Add(this.txtNetwork);
            this.panel3.Controls.Add(this.txtPrinter);
            this.panel3.Controls.Add(this.txtMonitor);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(589, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(560, 224);
            this.panel3.TabIndex = 84;
            // 
            // txtNetworkReal
            // 
            this.txtNetworkReal.Location = new System.Drawing.Point(453, 66);
            this.txtNetworkReal.Name = "txtNetworkReal";
            this.txtNetworkReal.Size = new System.Drawing.Size(86, 39);
            this.txtNetworkReal.TabIndex = 85;
            // 
            // txtPrinterReal
            // 
            this.txtPrinterReal.Enabled = false;
            this.txtPrinterReal.Location = new System.Drawing.Point(453, 116);
            this.txtPrinterReal.Name = "txtPrinterReal";
            this.txtPrinterReal.Size = new System.Drawing.Size(86, 39);
            this.txtPrinterReal.TabIndex = 84;
            this.txtPrinterReal.Visible = false;
            // 
            // txtMonitorReal
            // 
            this.txtMonitorReal.Location = new System.Drawing.Point(453, 15);
            this.txtMonitorReal.Name = "txtMonitorReal";
            this.txtMonitorReal.Size = new System.Drawing.Size(86, 39);
            this.txtMonitorReal.TabIndex = 83;
            // 
            // txtNetworkSum
            // 
            this.txtNetworkSum.Location = new System.Drawing.Point(340, 66);
            this.txtNetworkSum.Name = "txtNetworkSum";
            this.txtNetworkSum.Size = new System.Drawing.Size(86, 39);
            this.txtNetworkSum.TabIndex = 82;
            // 
            // txtPrinterSum
            // 
            this.txtPrinterSum.Enabled = false;
            this.txtPrinterSum.Location = new System.Drawing.Point(340, 116);
            this.txtPrinterSum.Name = "txtPrinterSum";
            this.txtPrinterSum.Size = new System.Drawing.Size(86, 39);
            this.txtPrinterSum.TabIndex = 81;
            this.txtPrinterSum.Visible = false;
            // 
            // txtMonitorSum
            // 
            this.txtMonitorSum.Location = new System.Drawing.Point(340, 15);
            this.txtMonitorSum.Name = "txtMonitorSum";
            this.txtMonitorSum.Size = new System.Drawing.Size(86, 39);
            this.txtMonitorSum.TabIndex = 80;
            // 
            // txtNetwork
            // 
            this.txtNetwork.Location = new System.Drawing.Point(230, 66);
            this.txtNetwork.Name = "txtNetwork";
            this.txtNetwork.ReadOnly = true;
            this.txtNetwork.Size = new System.Drawing.Size(86, 39);
            this.txtNetwork.TabIndex = 79;
            this.txtNetwork.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPrinter
            // 
            this.txtPrinter.Enabled = false;
            this.txtPrinter.Location = new System.Drawing.Point(230, 116);
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.ReadOnly = true;
            this.txtPrinter.Size = new System.Drawing.Size(86, 39);
            this.txtPrinter.TabIndex = 78;
            this.txtPrinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrinter.Visible = false;
            // 
            // txtMonitor
            // 
            this.txtMonitor.Location = new System.Drawing.Point(230, 15);
            this.txtMonitor.Name = "txtMonitor";
            this.txtMonitor.ReadOnly = true;
            this.txtMonitor.Size = new System.Drawing.Size(86, 39);
            this.txtMonitor.TabIndex = 77;
            this.txtMonitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label18.Enabled = false;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(17, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(197, 40);
            this.label18.TabIndex = 76;
            this.label18.Text = "프린터수량";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(17, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(197, 40);
            this.label19.TabIndex = 75;
            this.label19.Text = "모니터수량";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(17, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(197, 40);
            this.label20.TabIndex = 74;
            this.label20.Text = "네트워크수량";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.txtDiskReal);
            this.panel2.Controls.Add(this.txtNotebookReal);
            this.panel2.Controls.Add(this.txtDesktopReal);
            this.panel2.Controls.Add(this.txtServerReal);
            this.panel2.Controls.Add(this.txtDiskSum);
            this.panel2.Controls.Add(this.txtNotebookSum);
            this.panel2.Controls.Add(this.txtDesktopSum);
            this.panel2.Controls.Add(this.txtServerSum);
            this.panel2.Controls.Add(this.txtDisk);
            this.panel2.Controls.Add(this.txtNotebook);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtDesktop);
            this.panel2.Controls.Add(this.txtServer);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Location = new System.Drawing.Point(18, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 224);
            this.panel2.TabIndex = 83;
            // 
            // txtDiskReal
            // 
            this.txtDiskReal.Location = new System.Drawing.Point(343, 167);
            this.txtDiskReal.Name = "txtDiskReal";
            this.txtDiskReal.Size = new System.Drawing.Size(86, 39);
            this.txtDiskReal.TabIndex = 94;
            // 
            // txtNotebookReal
            // 
            this.txtNotebookReal.Location = new System.Drawing.Point(343, 66);
            this.txtNotebookReal.Name = "txtNotebookReal";
            this.txtNotebookReal.Size = new System.Drawing.Size(86, 39);
            this.txtNotebookReal.TabIndex = 93;
            // 
            // txtDesktopReal
            // 
            this.txtDesktopReal.Location = new System.Drawing.Point(343, 15);
            this.txtDesktopReal.Name = "txtDesktopReal";
            this.txtDesktopReal.Size = new System.Drawing.Size(86, 39);
            this.txtDesktopReal.TabIndex = 92;
            // 
            // txtServerReal
            // 
            this.txtServerReal.Location = new System.Drawing.Point(343, 116);
            this.txtServerReal.Name = "txtServerReal";
            this.txtServerReal.Size = new System.Drawing.Size(86, 39);
            this.txtServerReal.TabIndex = 91;
            // 
            // txtDiskSum
            // 
            this.txtDiskSum.Location = new System.Drawing.Point(454, 168);
            this.txtDiskSum.Name = "txtDiskSum";
            this.txtDiskSum.Size = new System.Drawing.Size(86, 39);
            this.txtDiskSum.TabIndex = 90;
            // 
            // txtNotebookSum
            // 
            this.txtNotebookSum.Location = new System.Drawing.Point(454, 66);
            this.txtNotebookSum.Name = "txtNotebookSum";
            this.txtNotebookSum.Size = new System.Drawing.Size(86, 39);
            this.txtNotebookSum.TabIndex = 89;
            // 
            // txtDesktopSum
            // 
            this.txtDesktopSum.Location = new System.Drawing.Point(454, 15);
            this.txtDesktopSum.Name = "txtDesktopSum";
            this.txtDesktopSum.Size = new System.Drawing.Size(86, 39);
            this.txtDesktopSum.TabIndex = 88;
            // 
            // txtServerSum
            // 
            this.txtServerSum.Location = new System.Drawing.Point(454, 116);
            this.txtServerSum.Name = "txtServerSum";
            this.txtServerSum.Size = new System.Drawing.Size(86, 39);
            this.txtServerSum.TabIndex = 87;
            // 
            // txtDisk
            // 
            this.txtDisk.Location = new System.Drawing.Point(231, 167);
            this.txtDisk.Name = "txtDisk";
            this.txtDisk.ReadOnly = true;
            this.txtDisk.Size = new System.Drawing.Size(86, 39);
            this.txtDisk.TabIndex = 86;
            this.txtDisk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNotebook
            // 
            this.txtNotebook.Location = new System.Drawing.Point(231, 66);
            this.txtNotebook.Name = "txtNotebook";
            this.txtNotebook.ReadOnly = true;
            this.txtNotebook.Size = new System.Drawing.Size(86, 39);
            this.txtNotebook.TabIndex = 74;
            this.txtNotebook.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 39);
            this.label1.TabIndex = 85;
            this.label1.Text = "디스크수량";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDesktop
            // 
            this.txtDesktop.Location = new System.Drawing.Point(231, 15);
            this.txtDesktop.Name = "txtDesktop";
            this.txtDesktop.ReadOnly = true;
            this.txtDesktop.Size = new System.Drawing.Size(86, 39);
            this.txtDesktop.TabIndex = 73;
            this.txtDesktop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(231, 116);
            this.txtServer.Name = "txtServer";
            this.txtServer.ReadOnly = true;
            this.txtServer.Size = new System.Drawing.Size(86, 39);
            this.txtServer.TabIndex = 70;
            this.txtServer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(16, 116);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(197, 39);
            this.label22.TabIndex = 72;
            this.label22.Text = "서버수량";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(16, 66);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(197, 38);
            this.label23.TabIndex = 71;
            this.label23.Text = "노트북수량";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(16, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(197, 40);
            this.label24.TabIndex = 69;
            this.label24.Text = "데스크탑수량";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStocked
            // 
            this.btnStocked.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnStocked.Location = new System.Drawing.Point(1055, 292);
            this.btnStocked.Name = "btnStocked";
            this.btnStocked.Size = new System.Drawing.Size(94, 40);
            this.btnStocked.TabIndex = 79;
            this.btnStocked.Text = "수정";
            this.btnStocked.UseVisualStyleBackColor = true;
            this.btnStocked.Click += new System.EventHandler(this.btnStocked_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(391, 303);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(16, 16);
            this.label45.TabIndex = 78;
            this.label45.Text = "~";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(33, 291);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(197, 40);
            this.label44.TabIndex = 75;
            this.label44.Text = "보관";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(17, 16);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(168, 40);
            this.label48.TabIndex = 66;
            this.label48.Text = "수거처목록";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dbGridPlan
            // 
            this.dbGridPlan.AllowUserToAddRows = false;
            this.dbGridPlan.AllowUserToDeleteRows = false;
            this.dbGridPlan.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dbGridPlan.ColumnHeadersHeight = 28;
            this.dbGridPlan.Location = new System.Drawing.Point(17, 59);
            this.dbGridPlan.Name = "dbGridPlan";
            this.dbGridPlan.RowHeadersWidth = 20;
            this.dbGridPlan.RowTemplate.Height = 25;
            this.dbGridPlan.Size = new System.Drawing.Size(546, 483);
            this.dbGridPlan.TabIndex = 67;
            this.dbGridPlan.Click += new System.EventHandler(this.dbGridPlan_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.txtetc5CntReal);
            this.panel1.Controls.Add(this.txtetc5CntSum);
            this.panel1.Controls.Add(this.txtetc5Cnt);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtetc5);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.txtetc4CntReal);
            this.panel1.Controls.Add(this.txtetc3CntReal);
            this.panel1.Controls.Add(this.txtetc2CntReal);
            this.panel1.Controls.Add(this.txtetc1CntReal);
            this.panel1.Controls.Add(this.txtetc4CntSum);
            this.panel1.Controls.Add(this.txtetc3CntSum);
            this.panel1.Controls.Add(this.txtetc2CntSum);
            this.panel1.Controls.Add(this.txtetc1CntSum);
            this.panel1.Controls.Add(this.txtetc4Cnt);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.txtetc4);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.txtetc3Cnt);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.txtetc3);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.txtetc2Cnt);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.txtetc2);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.txtetc1Cnt);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.txtetc1);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Location = new System.Drawing.Point(1645, 1040);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(70, 39);
            this.panel1.TabIndex = 71;
            this.panel1.Visible = false;
            // 
            // txtetc5CntReal
            // 
            this.txtetc5CntReal.Location = new System.Drawing.Point(693, 169);
            this.txtetc5CntReal.Name = "txtetc5CntReal";
            this.txtetc5CntReal.Size = new System.Drawing.Size(70, 21);
            this.txtetc5CntReal.TabIndex = 112;
            // 
            // txtetc5CntSum
            // 
            this.txtetc5CntSum.Location = new System.Drawing.Point(573, 169);
            this.txtetc5CntSum.Name = "txtetc5CntSum";
            this.txtetc5CntSum.Size = new System.Drawing.Size(72, 21);
            this.txtetc5CntSum.TabIndex = 111;
            // 
            // txtetc5Cnt
            // 
            this.txtetc5Cnt.Location = new System.Drawing.Point(454, 168);
            this.txtetc5Cnt.Name = "txtetc5Cnt";
            this.txtetc5Cnt.ReadOnly = true;
            this.txtetc5Cnt.Size = new System.Drawing.Size(68, 21);
            this.txtetc5Cnt.TabIndex = 109;
            this.txtetc5Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(319, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 21);
            this.label4.TabIndex = 110;
            this.label4.Text = "수량";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc5
            // 
            this.txtetc5.Location = new System.Drawing.Point(109, 168);
            this.txtetc5.Name = "txtetc5";
            this.txtetc5.Size = new System.Drawing.Size(194, 21);
            this.txtetc5.TabIndex = 107;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(17, 168);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(84, 21);
            this.label41.TabIndex = 108;
            this.label41.Text = "기타5";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc4CntReal
            // 
            this.txtetc4CntReal.Location = new System.Drawing.Point(693, 135);
            this.txtetc4CntReal.Name = "txtetc4CntReal";
            this.txtetc4CntReal.Size = new System.Drawing.Size(70, 21);
            this.txtetc4CntReal.TabIndex = 106;
            // 
            // txtetc3CntReal
            // 
            this.txtetc3CntReal.Location = new System.Drawing.Point(693, 105);
            this.txtetc3CntReal.Name = "txtetc3CntReal";
            this.txtetc3CntReal.Size = new System.Drawing.Size(70, 21);
            this.txtetc3CntReal.TabIndex = 105;
            // 
            // txtetc2CntReal
            // 
            this.txtetc2CntReal.Location = new System.Drawing.Point(693, 73);
            this.txtetc2CntReal.Name = "txtetc2CntReal";
            this.txtetc2CntReal.Size = new System.Drawing.Size(70, 21);
            this.txtetc2CntReal.TabIndex = 104;
            // 
            // txtetc1CntReal
            // 
            this.txtetc1CntReal.Location = new System.Drawing.Point(693, 16);
            this.txtetc1CntReal.Name = "txtetc1CntReal";
            this.txtetc1CntReal.Size = new System.Drawing.Size(70, 21);
            this.txtetc1CntReal.TabIndex = 103;
            // 
            // txtetc4CntSum
            // 
            this.txtetc4CntSum.Location = new System.Drawing.Point(573, 135);
            this.txtetc4CntSum.Name = "txtetc4CntSum";
            this.txtetc4CntSum.Size = new System.Drawing.Size(72, 21);
            this.txtetc4CntSum.TabIndex = 102;
            // 
            // txtetc3CntSum
            // 
            this.txtetc3CntSum.Location = new System.Drawing.Point(573, 105);
            this.txtetc3CntSum.Name = "txtetc3CntSum";
            this.txtetc3CntSum.Size = new System.Drawing.Size(72, 21);
            this.txtetc3CntSum.TabIndex = 101;
            // 
            // txtetc2CntSum
            // 
            this.txtetc2CntSum.Location = new System.Drawing.Point(573, 73);
            this.txtetc2CntSum.Name = "txtetc2CntSum";
            this.txtetc2CntSum.Size = new System.Drawing.Size(72, 21);
            this.txtetc2CntSum.TabIndex = 100;
            // 
            // txtetc1CntSum
            // 
            this.txtetc1CntSum.Location = new System.Drawing.Point(573, 16);
            this.txtetc1CntSum.Name = "txtetc1CntSum";
            this.txtetc1CntSum.Size = new System.Drawing.Size(72, 21);
            this.txtetc1CntSum.TabIndex = 99;
            // 
            // txtetc4Cnt
            // 
            this.txtetc4Cnt.Location = new System.Drawing.Point(454, 134);
            this.txtetc4Cnt.Name = "txtetc4Cnt";
            this.txtetc4Cnt.ReadOnly = true;
            this.txtetc4Cnt.Size = new System.Drawing.Size(68, 21);
            this.txtetc4Cnt.TabIndex = 93;
            this.txtetc4Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(319, 134);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 21);
            this.label39.TabIndex = 94;
            this.label39.Text = "수량";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc4
            // 
            this.txtetc4.Location = new System.Drawing.Point(109, 134);
            this.txtetc4.Name = "txtetc4";
            this.txtetc4.Size = new System.Drawing.Size(194, 21);
            this.txtetc4.TabIndex = 91;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(17, 134);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(84, 21);
            this.label40.TabIndex = 92;
            this.label40.Text = "기타4";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc3Cnt
            // 
            this.txtetc3Cnt.Location = new System.Drawing.Point(454, 104);
            this.txtetc3Cnt.Name = "txtetc3Cnt";
            this.txtetc3Cnt.ReadOnly = true;
            this.txtetc3Cnt.Size = new System.Drawing.Size(68, 21);
            this.txtetc3Cnt.TabIndex = 89;
            this.txtetc3Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(319, 104);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(69, 21);
            this.label37.TabIndex = 90;
            this.label37.Text = "수량";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc3
            // 
            this.txtetc3.Location = new System.Drawing.Point(109, 104);
            this.txtetc3.Name = "txtetc3";
            this.txtetc3.Size = new System.Drawing.Size(194, 21);
            this.txtetc3.TabIndex = 87;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(17, 104);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(84, 21);
            this.label38.TabIndex = 88;
            this.label38.Text = "기타3";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc2Cnt
            // 
            this.txtetc2Cnt.Location = new System.Drawing.Point(454, 72);
            this.txtetc2Cnt.Name = "txtetc2Cnt";
            this.txtetc2Cnt.ReadOnly = true;
            this.txtetc2Cnt.Size = new System.Drawing.Size(68, 21);
            this.txtetc2Cnt.TabIndex = 85;
            this.txtetc2Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(319, 72);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(69, 21);
            this.label35.TabIndex = 86;
            this.label35.Text = "수량";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc2
            // 
            this.txtetc2.Location = new System.Drawing.Point(109, 72);
            this.txtetc2.Name = "txtetc2";
            this.txtetc2.Size = new System.Drawing.Size(194, 21);
            this.txtetc2.TabIndex = 83;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(17, 72);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(84, 21);
            this.label36.TabIndex = 84;
            this.label36.Text = "기타2";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc1Cnt
            // 
            this.txtetc1Cnt.Location = new System.Drawing.Point(454, 15);
            this.txtetc1Cnt.Name = "txtetc1Cnt";
            this.txtetc1Cnt.ReadOnly = true;
            this.txtetc1Cnt.Size = new System.Drawing.Size(68, 21);
            this.txtetc1Cnt.TabIndex = 81;
            this.txtetc1Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(319, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 40);
            this.label33.TabIndex = 82;
            this.label33.Text = "수량";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtetc1
            // 
            this.txtetc1.Location = new System.Drawing.Point(109, 15);
            this.txtetc1.Name = "txtetc1";
            this.txtetc1.Size = new System.Drawing.Size(194, 21);
            this.txtetc1.TabIndex = 79;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(131)))), ((int)(((byte)(180)))));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(17, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(86, 40);
            this.label34.TabIndex = 80;
            this.label34.Text = "기타1";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ITAD_Weight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1904, 1011);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ITAD_Weight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELVIVIO ITAD 입고관리";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListIncomingStock_FormClosing);
            this.Load += new System.EventHandler(this.ListIncomingStock_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGvPltList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGvHeadOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VLCInput)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridStocked)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridPlan)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serialSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.DataGridView dbGridPlan;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtNetwork;
        private System.Windows.Forms.TextBox txtPrinter;
        private System.Windows.Forms.TextBox txtMonitor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtNotebook;
        private System.Windows.Forms.TextBox txtDesktop;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnStocked;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtetc4Cnt;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtetc4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtetc3Cnt;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtetc3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtetc2Cnt;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtetc2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtetc1Cnt;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtetc1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView dbGridStocked;
        private System.Windows.Forms.TextBox txtDisk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNetworkSum;
        private System.Windows.Forms.TextBox txtPrinterSum;
        private System.Windows.Forms.TextBox txtMonitorSum;
        private System.Windows.Forms.TextBox txtDiskSum;
        private System.Windows.Forms.TextBox txtNotebookSum;
        private System.Windows.Forms.TextBox txtDesktopSum;
        private System.Windows.Forms.TextBox txtServerSum;
        private System.Windows.Forms.TextBox txtetc4CntSum;
        private System.Windows.Forms.TextBox txtetc3CntSum;
        private System.Windows.Forms.TextBox txtetc2CntSum;
        private System.Windows.Forms.TextBox txtetc1CntSum;
        private System.Windows.Forms.TextBox txtEndDate;
        private System.Windows.Forms.TextBox txtStartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDiskReal;
        private System.Windows.Forms.TextBox txtNotebookReal;
        private System.Windows.Forms.TextBox txtDesktopReal;
        private System.Windows.Forms.TextBox txtServerReal;
        private System.Windows.Forms.TextBox txtNetworkReal;
        private System.Windows.Forms.TextBox txtPrinterReal;
        private System.Windows.Forms.TextBox txtMonitorReal;
        private System.Windows.Forms.TextBox txtetc4CntReal;
        private System.Windows.Forms.TextBox txtetc3CntReal;
        private System.Windows.Forms.TextBox txtetc2CntReal;
        private System.Windows.Forms.TextBox txtetc1CntReal;
        private System.Windows.Forms.TextBox txtetc5CntReal;
        private System.Windows.Forms.TextBox txtetc5CntSum;
        private System.Windows.Forms.TextBox txtetc5Cnt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtetc5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnTab1Init;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox tBxNetwork;
        private System.Windows.Forms.TextBox tBxMonitor;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox tBxNotebook;
        private System.Windows.Forms.TextBox tBxDesktop;
        private System.Windows.Forms.TextBox tBxServer;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox tBxEtc5Count;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox tBxEtc5;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox tBxEtc4Count;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox tBxEtc4;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox tBxEtc3Count;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tBxEtc3;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox tBxEtc2Count;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox tBxEtc2;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox tBxEtc1Count;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox tBxEtc1;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox tBxWeight;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.PictureBox pltPhoto;
        private System.Windows.Forms.Button btnPltRefresh;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnCustomerRefresh;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnIncoming;
        private System.Windows.Forms.BindingSource serialSettingsBindingSource;
        private Vlc.DotNet.Forms.VlcControl VLCInput;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tBxPrnCnt;
        private System.Windows.Forms.Button btnSelCus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dGvHeadOffice;
        private System.Windows.Forms.Button btnRetry;
        private System.Windows.Forms.DataGridView dGvPltList;
        private System.Windows.Forms.Label label10;
    }
}
