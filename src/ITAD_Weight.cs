/*
 * Runs the intake station window. It reads weights from a serial scale and shows a camera feed.
 * When asked, it issues a pallet label: it prints ZPL on a USB Zebra printer and records the
 * pallet in the planitad, planetc, palettelabel and PDF tables. All database work goes through the
 * one static SqlConnection Conn, which is opened on demand and closed by the label path, so each
 * reader is closed before the next command runs on it. On the intake tab, clicking a head-office
 * weighing fills the customer and lists that day's pallets, and clicking a pallet turns the print
 * button into reprint mode; on the history tab, pallets are grouped by customer and day and edited
 * counts are saved by the label in gStrLabel. Typed customer names are matched through a numeric
 * Hangul code and offered in a floating list box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer;
using Zebra.Sdk.Printer.Discovery;

namespace ITAD
{
    public partial class ITAD_Weight : Form
    {
        public static string mng_id = null, mng_name = null;
        public static string strConn = string.Empty;
        /// <summary>
        /// Shared by every query in the form. It is created once in the constructor and opened on
        /// demand by the methods that find it closed. The connection string does not enable
        /// multiple active result sets, so only one data reader may be open on it at a time; this
        /// is why readers are closed before the next command is built.
        /// </summary>
        public static SqlConnection Conn = null;
        public static string gStrMqttIp = string.Empty;
        public static string gStrSqlIp = string.Empty;
        public static string gRole = string.Empty;
        /// <summary>
        /// Raw customer-name result behind the autocomplete list; makeDataTable replaces it on
        /// every key release in the name box.
        /// </summary>
        private DataSet dataSetObj;                     // 고객명
        /// <summary>
        /// Autocomplete lookup table with one row per customer: the display name in user_name and
        /// its Hangul code string in Code. controlListBox filters it by code prefix.
        /// </summary>
        private DataTable dt;
        public static bool bPwUpdate = false;
        private string gStrRole = string.Empty;
        private string gStrPubTopic = string.Empty;
        private string gStrSubTopic = string.Empty;

        // Network
        public static string networkPath = @"\\203.0.113.19\palettelabel";
        // The share's login comes from the settings (config.xml), set when the form is made.
        public static NetworkCredential credentials;
        /// <summary>
        /// Bytes of the pallet photo file, read just before the palettelabel insert; the buffer is
        /// sized from m_lmageFileLength1.
        /// </summary>
        private byte[] m_barrImg1;
        /// <summary>
        /// Created only when the role starts port listening. It stays null otherwise, which the
        /// closing handler checks before stopping it.
        /// </summary>
        SerialPortManager _spManager;

        #region # 추가 2021-09-14 한글 변환, Listbox
        /// <summary>
        /// Set to "S" when the customer name box is clicked; the list box handlers copy into
        /// txtUserName only while it holds "S". Typing without first clicking the box leaves it
        /// empty, so controlListBox treats the text as blank and keeps the list hidden.
        /// </summary>
        private string whichTextBox = string.Empty;
        /// <summary>
        /// Floating suggestion list, created with the form and attached to the form's own controls
        /// by makeDataTable on each key release.
        /// </summary>
        ListBox lbResult = new ListBox();
        #endregion

        /// <summary>
        /// Initial-consonant table for ProcessHangul: 19 entries, indexed by the initial index
        /// computed from a precomposed syllable.
        /// </summary>
        int[] firstGroup =
            {12593, 12594, 12596, 12599, 12600, 12601, 12609, 12610, 12611, 12613, 12614,
                    12615, 12616, 12617, 12618, 12619, 12620, 12621, 12622 };
        /// <summary>
        /// Medial-vowel table for ProcessHangul: 21 entries, indexed by the medial index.
        /// </summary>
        int[] middleGroup =
           {12623, 12624, 12625, 12626, 12627, 12628, 12629, 12630, 12631, 12632, 12633,
                   12634, 12635, 12636, 12637, 12638, 12639, 12640, 12641, 12642, 12643};
        /// <summary>
        /// Final-consonant table for ProcessHangul: 28 entries, indexed by the final index. Entry 0
        /// stands for no final and is never read, because a zero final is skipped.
        /// </summary>
        int[] lastGroup =
           { 0, 12593, 12594, 12595, 12596, 12597, 12598, 12599, 12601, 12602, 12603, 12604,
                   12605, 12606, 12607, 12608, 12609, 12610, 12612, 12613, 12614, 12615, 12616,
                   12618, 12619, 12620, 12621, 12622};

        #region 모듈 전역 변수 

        public static string strUserName = string.Empty;
        /// <summary>
        /// Customer number the form is working with. It is set by dbGridPlan_Click,
        /// dbGridStocked_Click and the new-label path, and btnStocked_Click refuses to save while
        /// it is blank.
        /// </summary>
        public static string strUser_num = string.Empty;
        public static string strRegdate = string.Empty;
        /// <summary>
        /// Next free customer number, computed by User_Cnt and read by btnCreate_Click right after
        /// the call.
        /// </summary>
        public static string strCustomerId = string.Empty;
        public static string strUser_name = string.Empty;
        /// <summary>
        /// Driver name of the Zebra printer found at load; printWorkLabel will not print while it
        /// is empty.
        /// </summary>
        private string strPrintName = string.Empty;
        private string gStrPrintSub = string.Empty;

        #endregion

        /// <summary>
        /// gStrGubun tells sub_getText which box a Selector pick belongs to. gStrRtsp holds the
        /// camera stream URI read from the settings at load.
        /// </summary>
        private string gStrGubun = string.Empty,
            gStrPrintSubTopic = string.Empty, gStrRtsp = string.Empty;
        #region # 추가 2021-09-14 장비 입고 사진

        /// <summary>
        /// Pallet label the form is working on. It is set by dbGridStocked_Click and, when a new
        /// label is issued, by the label path. It names the snapshot file and is the key for
        /// btnStocked_Click's update.
        /// </summary>
        private string gStrLabel = string.Empty;
        /// <summary>
        /// File name and full path of the camera snapshot. captureVLCPlayer3 clears and sets them,
        /// and the label path swaps in the placeholder image path when the full path is empty.
        /// </summary>
        private string gStrMerialFile = string.Empty, gStrMerialFullPath = string.Empty;
        #endregion

        #region # 추가 2021-10-12 계근증 이미지 가져오기

        private string gStrLabelFile = string.Empty, gStrLabelFullPath = string.Empty;
        private long m_lmageFileLength1 = 0;

        #endregion

        /// <summary>
        /// Set once the scale listener has started, so a repeated Load does not open the serial
        /// port a second time.
        /// </summary>
        bool readingPort = false;
        /// <summary>
        /// Raised by cargo's PropertyChanged for Weight and lowered once the weight box is written.
        /// The box therefore follows cargo's notifications rather than every frame that arrives.
        /// </summary>
        bool bChanged = false;
        /// <summary>
        /// Holds the last scale frame; its PropertyChanged drives bChanged.
        /// </summary>
        Cargo cargo = new Cargo();

        string _labelno = string.Empty;
        /// <summary>
        /// Identifier of the last USB Zebra printer discovered at load, used to open the
        /// UsbConnection; when several are attached, the last one listed is kept.
        /// </summary>
        string strSymbol = string.Empty;                // USB SYMBOL

        /// <summary>
        /// Reads the settings once (database host and login, role, topics, share login) and builds
        /// a pooled connection string. A failure only shows a message and leaves Conn null, and the
        /// Load handler's first Conn.State check then throws.
        /// </summary>
        public ITAD_Weight()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;

            try
            {
                config.Load();
                gStrSqlIp = config.instance.MSSQLIP;
                gRole = config.instance.ROLE;
                gStrPubTopic = config.instance.PUBTOPIC;
                gStrSubTopic = config.instance.SUBTOPIC;
                gStrPrintSubTopic = config.instance.PRINTSUBTOPIC;
                credentials = new NetworkCredential(config.instance.SHAREUSER, config.instance.SHAREPASSWORD);

                // The pool keeps at least 20 connections ready, and the 15-second timeout bounds
                // each Open.
                strConn = "Data Source=" + gStrSqlIp + ";Initial Catalog=ITAD;User ID=" + config.instance.MSSQLUSER + ";Password=" + config.instance.MSSQLPASSWORD + ";Pooling=true;Min Pool Size=20;Max Pool Size=100;Connection Timeout=15";

                Conn = new SqlConnection(strConn);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The composited extended style makes Windows double-buffer the painting of the form and
        /// all its children, which reduces flicker across the many large controls and the video
        /// surface.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // ReSharper disable once InconsistentNaming
                var CreateParams = base.CreateParams;
                CreateParams.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return CreateParams;
            }
        }

        /// <summary>
        /// Rebuilds the head-office weighing grid with three text columns. Column 2 holds the
        /// customer number and is hidden. It runs before each reload, so old rows are dropped
        /// first.
        /// </summary>
        private void gridInitHeadOffice()
        {
            dGvHeadOffice.Rows.Clear();

            dGvHeadOffice.ColumnCount = 3;
            dGvHeadOffice.Columns[0].Name = "계근일";
            dGvHeadOffice.Columns[1].Name = "고객명";
            dGvHeadOffice.Columns[2].Name = "고객번호";

            dGvHeadOffice.Columns[0].Width = 230;
            dGvHeadOffice.Columns[1].Width = 290;
            dGvHeadOffice.Columns[2].Width = 5;
            dGvHeadOffice.Columns[2].Visible = false;

            // default row font
            dGvHeadOffice.Font = new Font("굴림", 15, FontStyle.Regular);
            //                    // header
            dGvHeadOffice.ColumnHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            //                    // row 번호
            dGvHeadOffice.RowHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            // row 전체 폰트
            dGvHeadOffice.DefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            dGvHeadOffice.AlternatingRowsDefaultCellStyle.BackColor = Color.Aqua;
            dGvHeadOffice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dGvHeadOffice.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGvHeadOffice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGvHeadOffice.ReadOnly = true;
        }

        /// <summary>
        /// Sets up the intake tab's pallet grid with weigh day, customer and pallet label.
        /// dGvPltList_Click and the reprint path read the label from column 2 by position.
        /// </summary>
        private void gridInitPltList()
        {
            dGvPltList.Rows.Clear();

            dGvPltList.ColumnCount = 3;
            dGvPltList.Columns[0].Name = "계근일";
            dGvPltList.Columns[1].Name = "고객명";
            dGvPltList.Columns[2].Name = "파레트";


            dGvPltList.Columns[0].Width = 130;
            dGvPltList.Columns[1].Width = 230;
            dGvPltList.Columns[2].Width = 160;

            // default row font
            dGvPltList.Font = new Font("굴림", 15, FontStyle.Regular);
            //                    // header
            dGvPltList.ColumnHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            //                    // row 번호
            dGvPltList.RowHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            // row 전체 폰트
            dGvPltList.DefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            dGvPltList.AlternatingRowsDefaultCellStyle.BackColor = Color.Aqua;
            dGvPltList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dGvPltList.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGvPltList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGvPltList.ReadOnly = true;
        }
        /// <summary>
        /// Sets up the customer-per-day summary grid. Column 0 keeps the customer number hidden for
        /// dbGridPlan_Click, and column 3 shows the pallet count from the grouped query.
        /// </summary>
        private void gridInit()
        {
            dbGridPlan.Rows.Clear();

            dbGridPlan.ColumnCount = 4;
            dbGridPlan.Columns[0].Name = "고객번호";
            dbGridPlan.Columns[1].Name = "입고일";
            dbGridPlan.Columns[2].Name = "고객명";
            dbGridPlan.Columns[3].Name = "파레트";

            dbGridPlan.Columns[0].Width = 5;
            dbGridPlan.Columns[1].Width = 150;
            dbGridPlan.Columns[2].Width = 280;
            dbGridPlan.Columns[3].Width = 80;

            // default row font
            dbGridPlan.Font = new Font("굴림", 15, FontStyle.Regular);
            //                    // header
            dbGridPlan.ColumnHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            //                    // row 번호
            dbGridPlan.RowHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            // row 전체 폰트
            dbGridPlan.DefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            dbGridPlan.Columns[0].Visible = false;
            dbGridPlan.AlternatingRowsDefaultCellStyle.BackColor = Color.Aqua;
            dbGridPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dbGridPlan.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dbGridPlan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dbGridPlan.Columns[0].Visible = false;
            dbGridPlan.ReadOnly = true;
        }
        /// <summary>
        /// Lets other code put a weight into the weight box; the serial handler writes the same box
        /// directly.
        /// </summary>
        public void setWeight(string strValue)
        {
            tBxWeight.Text = strValue;
        }
        /// <summary>
        /// Shows the app's modal message form and blocks the caller until the user closes it.
        /// </summary>
        public static void showMsgWindows(string strMsg)
        {
            ShowMessage msg = new ShowMessage(strMsg);
            msg.ShowDialog();
        }
        /// <summary>
        /// Stops any playback first, so SetMedia replaces the current stream. With no camera URI
        /// configured the player stays stopped, and captureVLCPlayer3 then reports the camera as
        /// not connected.
        /// </summary>
        private void vlcInputPlayerStart()
        {
            VLCInput.Stop();
            if (!string.IsNullOrWhiteSpace(gStrRtsp))
            {
                VLCInput.SetMedia(new Uri(gStrRtsp), string.Empty);
                VLCInput.Play();
            }
        }
        /// <summary>
        /// Reloads the settings. For intake roles it mutes and starts the camera and starts the
        /// scale listener. It then opens Conn, fills the three grids, and records the Zebra printer
        /// found over USB. config.Save writes back the values just loaded.
        /// </summary>
        private void ListIncomingStock_Load(object sender, EventArgs e)
        {
            config.Load();
            gStrRole = config.instance.ROLE;
            gStrRtsp = config.instance.CAMERA;
            config.Save();

            gStrLabel = String.Empty;

            label10.Text = @"입고시 금일 본사 차량 계근 내역이 없으면 홍길동대리님(010 0000 0000)께 연락바랍니다.";

            // Camera and scale are started only when the role contains the intake keyword (입고).
            // Other roles still get the grids, but must type the weight by hand and have no video
            // for the snapshot.
            if (gStrRole.Contains("입고"))
            {
                VLCInput.Audio.IsMute = true;
                VLCInput.Audio.Volume = 0;

                // 화면 비율 16:9
                VLCInput.Video.AspectRatio = "16:9";

                // These checks keep a repeated load from restarting a playing stream or opening
                // the port twice.
                if (!VLCInput.IsPlaying)
                    vlcInputPlayerStart();
                if (!readingPort)
                    ComPortListening();

            }

            // Opening here ensures the grid loaders below run on an open connection.
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            gridLoadHeadOffice();
            gridLoad();
            gridStockedLoad();
            // Each loop keeps only the last printer reported. Both strPrintName and strSymbol must
            // end up non-empty for printWorkLabel to print.
            foreach (DiscoveredPrinterDriver printer in UsbDiscoverer.GetZebraDriverPrinters())
            {
                strPrintName = printer.ToString();
            }

            foreach (DiscoveredPrinter printer in UsbDiscoverer.GetZebraUsbPrinters(new ZebraPrinterFilter()))
            {
                strSymbol = printer.ToString();
            }
        }

        /// <summary>
        /// Configures the scale port as COM1, 2400 baud, 7 data bits, even parity and one stop bit,
        /// subscribes to incoming data and starts reading. Any exception is shown and leaves
        /// readingPort false, so a later Load tries again.
        /// </summary>
        private void ComPortListening()
        {
            try
            {
                _spManager = new SerialPortManager();
                SerialSettings mySerialSettings = _spManager.CurrentSerialSettings;
                serialSettingsBindingSource.DataSource = mySerialSettings;

                mySerialSettings.PortName = "COM1";
                mySerialSettings.DataBits = 7;
                mySerialSettings.BaudRate = 2400;
                mySerialSettings.Parity = Parity.Even;
                mySerialSettings.StopBits = StopBits.One;

                _spManager.NewSerialDataRecieved += new EventHandler<SerialDataEventArgs>(_spManager_NewSerialDataRecieved);

                // This adds a second subscription of the closing handler next to the one set in
                // the designer.
                this.FormClosing += new FormClosingEventHandler(ListIncomingStock_FormClosing);

                // Weight changes on cargo raise bChanged, which the data handler consumes.
                cargo.PropertyChanged += (sp, e) =>
                {
                    if (e.PropertyName == "Weight")
                    {
                        bChanged = true;
                    }
                };

                // readingPort is set only after listening has started, so a throw here leaves it
                // false.
                _spManager.StartListening();
                readingPort = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the serial reading thread. The first branch re-posts the call to the UI thread
        /// with BeginInvoke, so the text box is touched only there.
        /// </summary>
        private void _spManager_NewSerialDataRecieved(object sender, SerialDataEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(
                    new EventHandler<SerialDataEventArgs>(_spManager_NewSerialDataRecieved), new object[] { sender, e });
                return;
            }

            var sData = System.Text.Encoding.ASCII.GetString(e.Data);

            if (string.IsNullOrWhiteSpace(sData))
            {
                return;
            }

            // A frame is accepted only when it is exactly 18 ASCII characters and contains ST,GS.
            // Example: for a frame ST,GS,+0001234kg followed by CR LF, characters 7 to 13 are
            // 0001234 and the box shows 1234; a non-numeric slice makes int.Parse throw.
            if (sData.Length == 18 && sData.Contains("ST,GS"))
            {
                // Assigning the frame to cargo.Weight is what may raise the PropertyChanged that
                // sets bChanged.
                cargo.Weight = sData;

                if (bChanged)
                {
                    tBxWeight.Text = int.Parse(sData.Substring(7, 7)).ToString();
                    bChanged = false;
                }
            }
        }

        /// <summary>
        /// Lists every PDF row joined to its customer by name, newest first. The inner join drops a
        /// PDF row whose customer name has no match in customer.
        /// </summary>
        private void gridLoadHeadOffice()
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            gridInitHeadOffice();

            string strSql = @"SELECT pdf.[date] 계근일, pdf.customer, customer.user_num " +
                @" FROM PDF INNER JOIN customer " +
                @" on pdf.customer = customer.user_name " +
                @" ORDER BY pdf.date DESC";

            SqlCommand command = new SqlCommand(strSql, Conn);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                string[] row = { reader[0].ToString(), reader[1].ToString(), reader[2].ToString() };
                dGvHeadOffice.Rows.Add(row);
            }
            reader.Close();
        }

        /// <summary>
        /// Loads the pallets of the weighing selected in dGvHeadOffice: rows with the same customer
        /// name and a stockeddate whose day part contains the first ten characters of the weighing
        /// date. With no selection, the grid is left empty after its reset.
        /// </summary>
        private void gridLoadPltList()
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            gridInitPltList();
            // The loop keeps the index of the last selected row enumerated.
            int iRowIndex = -1;
            foreach (DataGridViewRow row in dGvHeadOffice.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            var pdfDate = dGvHeadOffice.Rows[iRowIndex].Cells[0].FormattedValue.ToString();
            var userName = dGvHeadOffice.Rows[iRowIndex].Cells[1].FormattedValue.ToString();

            // In T-SQL, SUBSTRING(stockeddate, 0, 11) returns characters 1 through 10, because
            // start 0 lies before the first character. A value stored as yyyy-MM-dd HH:mm:ss
            // therefore yields its yyyy-MM-dd part.
            string strSql = @"SELECT stockeddate 계근일, user_name , label " +
                            @" FROM palettelabel WHERE user_name = @user_name " +
                            @" AND SUBSTRING(stockeddate, 0, 11) LIKE '%' + @pdfDate + '%' ORDER BY label DESC";

            SqlCommand command = new SqlCommand(strSql, Conn);
            command.Parameters.AddWithValue("@user_name", userName);
            // A weighing date cell shorter than ten characters makes this Substring throw.
            command.Parameters.AddWithValue("@pdfDate", pdfDate.Substring(0, 10));
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                // Each stockeddate must be at least ten characters long or Substring throws; only
                // the day part is shown.
                string[] row = { reader[0].ToString().Substring(0, 10), reader[1].ToString(), reader[2].ToString() };
                dGvPltList.Rows.Add(row);
            }
            reader.Close();
        }
        /// <summary>
        /// Groups palettelabel by customer number, name and day and counts pallets per group,
        /// newest day first. The result is one row per customer per day.
        /// </summary>
        private void gridLoad()
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            gridInit();

            string strSql = @"SELECT user_num 고객번호, SUBSTRING(stockeddate, 0, 11) 입고일, user_name 고객명, COUNT(*) 파레트 " +
                            @" FROM palettelabel GROUP BY user_num, user_name, SUBSTRING(stockeddate, 0, 11) ORDER BY SUBSTRING(stockeddate, 0, 11) DESC";

            SqlCommand command = new SqlCommand(strSql, Conn);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                string[] row = { reader[0].ToString(), reader[1].ToString(), reader[2].ToString(), reader[3].ToString() };
                dbGridPlan.Rows.Add(row);
            }
            reader.Close();
        }

        /// <summary>
        /// Computes today's next customer number into strCustomerId. In LIKE, the _ after the date
        /// is a single-character wildcard, not a literal underscore. Example: two matches today
        /// give u + today's yyyyMMdd + _003; past 999 matches the sequence grows to four digits.
        /// Conn must already be open.
        /// </summary>
        public static void User_Cnt()
        {
            string strSql = "SELECT count(*) FROM customer " +
                            "WHERE (user_num LIKE 'u" + DateTime.Now.ToString("yyyyMMdd") + "_%%%');";

            SqlCommand command = new SqlCommand(strSql, Conn);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                var ymd = DateTime.Now.ToString("yyyyMMdd");
                var seq = (Convert.ToInt32(reader[0]) + 1).ToString().PadLeft(3, '0');

                strCustomerId = "u" + ymd + "_" + seq;
            }
            reader.Close();

        }
        /// <summary>
        /// Remembers the chosen row's customer number and lists that customer's pallets in
        /// dbGridStocked; an empty number lists every pallet. The rows are only cleared here, so
        /// the 13 columns built by gridStockedInit during Load must already exist to take the
        /// 13-value rows.
        /// </summary>
        private void dbGridPlan_Click(object sender, EventArgs e)
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            int iRowIndex = -1;
            foreach (DataGridViewRow row in dbGridPlan.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            strUser_num = dbGridPlan.Rows[iRowIndex].Cells[0].FormattedValue.ToString();

            dbGridStocked.Rows.Clear();

            string strSql = @"SELECT p1.user_num, p1.user_name, p1.label, p1.regdate, p1.weight, desktopreal, notebookreal, serverreal, diskreal, monitorreal, networkreal, ISNULL(p2.photo, '') photo, p2.[end] " +
                            @"FROM planitad p1 INNER JOIN palettelabel p2 ON p1.label = p2.label ";

            if (string.IsNullOrWhiteSpace(strUser_num))
            {
                strSql = strSql + " ORDER BY p1.user_name , p1.regdate";
            }
            else
            {
                strSql = strSql + " where p1.user_num = @user_num " +
                    "ORDER BY p1.user_name, p1.regdate ";
            }

            SqlCommand command = new SqlCommand(strSql, Conn);
            // The parameter is added in both branches; the unfiltered query simply has no
            // placeholder for it.
            command.Parameters.AddWithValue("@user_num", strUser_num ?? string.Empty);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                // regdate must be at least ten characters long or Substring throws; only its day
                // part is shown.
                string[] row = { reader[0].ToString(), reader[1].ToString(), reader[2].ToString(), reader[3].ToString().Substring(0, 10), reader[4].ToString(), reader[5].ToString(), reader[6].ToString(), reader[7].ToString(), reader[8].ToString(), reader[9].ToString(), reader[10].ToString(), reader[11].ToString(), reader[12].ToString() };
                dbGridStocked.Rows.Add(row);
            }
            reader.Close();

        }
        /// <summary>
        /// Clears every detail box of the history tab, including the etc boxes inside the hidden
        /// panel1. Controls.Find searches nested panels by control name, so the names built below
        /// must match the designer's control names.
        /// </summary>
        private void initStockedDetail()
        {
            txtDesktop.Text = string.Empty;
            txtNotebook.Text = string.Empty;
            txtServer.Text = string.Empty;
            txtDisk.Text = string.Empty;
            txtMonitor.Text = string.Empty;
            txtPrinter.Text = string.Empty;
            txtNetwork.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            txtDesktopSum.Text = string.Empty;
            txtNotebookSum.Text = string.Empty;
            txtServerSum.Text = string.Empty;
            txtDiskSum.Text = string.Empty;
            txtMonitorSum.Text = string.Empty;
            txtPrinterSum.Text = string.Empty;
            txtNetworkSum.Text = string.Empty;
            txtDesktopReal.Text = string.Empty;
            txtNotebookReal.Text = string.Empty;
            txtServerReal.Text = string.Empty;
            txtDiskReal.Text = string.Empty;
            txtMonitorReal.Text = string.Empty;
            txtPrinterReal.Text = string.Empty;
            txtNetworkReal.Text = string.Empty;

            // Names are built as txtetc{i}, txtetc{i}Cnt, txtetc{i}CntSum and txtetc{i}CntReal for
            // i from 1 to 5; a name that finds nothing is skipped.
            for (var i = 1; i <= 5; i++)
            {
                var findControl = this.Controls.Find("txtetc" + i, true);
                if (findControl.Length > 0)
                {
                    if (findControl[0] is TextBox tBox) tBox.Text = string.Empty;
                }

                findControl = this.Controls.Find("txtetc" + i + "Cnt", true);
                if (findControl.Length > 0)
                {
                    if (findControl[0] is TextBox tBox) tBox.Text = string.Empty;
                }

                findControl = this.Controls.Find("txtetc" + i + "CntSum", true);
                if (findControl.Length > 0)
                {
                    if (findControl[0] is TextBox tBox) tBox.Text = string.Empty;
                }

                findControl = this.Controls.Find("txtetc" + i + "CntReal", true);
                if (findControl.Length > 0)
                {
                    if (findControl[0] is TextBox tBox) tBox.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Writes the edited actual counts back to the planitad row whose label is gStrLabel and
        /// stamps stockeddate with the current time. It then reloads the grid and clears the boxes.
        /// The guard checks strUser_num only. gStrLabel holds the last pallet clicked in
        /// dbGridStocked or the last label issued, whichever came later. Only the first etc row's
        /// count, txtetc1CntReal, is saved as etcreal.
        /// </summary>
        private void btnStocked_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrWhiteSpace(strUser_num))
            {
                MessageBox.Show("입고 목록에서 선택해 주하세요.");
                return;
            }

            // AddDays(0) leaves the time as it is; the value is sent as yyyy-MM-dd HH:mm:ss text.
            string strSql = string.Empty, strUpdDate = DateTime.Now.AddDays(0).ToString("yyyy-MM-dd HH:mm:ss");

            strSql = "UPDATE planitad" +
                     " SET stockeddate = @stockeddate" +
                     ",desktopreal = @desktopreal, notebookreal = @notebookreal, serverreal = @serverreal" +
                     ", diskreal = @diskreal, monitorreal = @monitorreal, printerreal = @printerreal" +
                     ", networkreal = @networkreal, etcreal = @etcreal" +
                     " where label = @label";

            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            SqlCommand command = new SqlCommand(strSql, Conn);
            command.Parameters.AddWithValue("@stockeddate", strUpdDate);
            command.Parameters.AddWithValue("@desktopreal", txtDesktopReal.Text);
            command.Parameters.AddWithValue("@notebookreal", txtNotebookReal.Text);
            command.Parameters.AddWithValue("@serverreal", txtServerReal.Text);
            command.Parameters.AddWithValue("@diskreal", txtDiskReal.Text);
            command.Parameters.AddWithValue("@monitorreal", txtMonitorReal.Text);
            command.Parameters.AddWithValue("@printerreal", txtPrinterReal.Text);
            command.Parameters.AddWithValue("@networkreal", txtNetworkReal.Text);
            command.Parameters.AddWithValue("@etcreal", txtetc1CntReal.Text);
            command.Parameters.AddWithValue("@label", gStrLabel ?? string.Empty);
            // The affected row count is not checked, so the success message appears even when no
            // row carries the label.
            command.ExecuteNonQuery();

            MessageBox.Show("수정 되었습니다.");

            gridStockedLoad();
            initStockedDetail();
        }
        /// <summary>
        /// Rebuilds the stocked grid with every planitad row that has a matching palettelabel row,
        /// sorted by customer name with the newest regdate first. Column 11 carries the photo as
        /// text and stays hidden.
        /// </summary>
        private void gridStockedLoad()
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            gridStockedInit();

            string strSql = @"SELECT p1.user_num, p1.user_name, p1.label, p1.regdate, p1.weight, desktopreal, notebookreal, serverreal, diskreal, monitorreal, networkreal, ISNULL(p2.photo, '') photo, p2.[end] " +
                          @"FROM planitad p1 INNER JOIN palettelabel p2 ON p1.label = p2.label " +
                          @"ORDER BY p1.user_name, p1.regdate DESC";

            SqlCommand command = new SqlCommand(strSql, Conn);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                string[] row = { reader[0].ToString(), reader[1].ToString(), reader[2].ToString(), reader[3].ToString().Substring(0, 10), reader[4].ToString(), reader[5].ToString(), reader[6].ToString(), reader[7].ToString(), reader[8].ToString(), reader[9].ToString(), reader[10].ToString(), reader[11].ToString(), reader[12].ToString() };
                dbGridStocked.Rows.Add(row);
            }

            reader.Close();
        }
        /// <summary>
        /// Defines the 13 columns that gridStockedLoad and dbGridPlan_Click fill by position.
        /// Columns 0 (customer number) and 11 (photo) are hidden. dbGridStocked_Click and
        /// pltPhoto_Click read columns 1 to 3 by index, so the order must stay fixed.
        /// </summary>
        private void gridStockedInit()
        {
            dbGridStocked.Rows.Clear();

            dbGridStocked.ColumnCount = 13;
            dbGridStocked.Columns[0].Name = "user_num";
            dbGridStocked.Columns[1].Name = "고객명";
            dbGridStocked.Columns[2].Name = "라벨";
            dbGridStocked.Columns[3].Name = "입고일";
            dbGridStocked.Columns[4].Name = "무게";
            dbGridStocked.Columns[5].Name = "데스크";
            dbGridStocked.Columns[6].Name = "노트북";
            dbGridStocked.Columns[7].Name = "서버";
            dbGridStocked.Columns[8].Name = "디스크";
            dbGridStocked.Columns[9].Name = "모니터";
            dbGridStocked.Columns[10].Name = "N/W";
            dbGridStocked.Columns[11].Name = "사진";
            dbGridStocked.Columns[12].Name = "완료";

            dbGridStocked.Columns[0].Width = 5;
            dbGridStocked.Columns[1].Width = 240;
            dbGridStocked.Columns[2].Width = 160;
            dbGridStocked.Columns[3].Width = 150;
            dbGridStocked.Columns[4].Width = 80;
            dbGridStocked.Columns[5].Width = 100;
            dbGridStocked.Columns[6].Width = 100;
            dbGridStocked.Columns[7].Width = 80;
            dbGridStocked.Columns[8].Width = 99;
            dbGridStocked.Columns[9].Width = 99;
            dbGridStocked.Columns[10].Width = 50;
            dbGridStocked.Columns[11].Width = 5;
            dbGridStocked.Columns[12].Width = 80;
            dbGridStocked.Columns[0].Visible = false;
            dbGridStocked.Columns[11].Visible = false;


            // default row font
            dbGridStocked.Font = new Font("굴림", 15, FontStyle.Regular);
            //                    // header
            dbGridStocked.ColumnHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            //                    // row 번호
            dbGridStocked.RowHeadersDefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            // row 전체 폰트
            dbGridStocked.DefaultCellStyle.Font = new Font("굴림", 15, FontStyle.Bold);
            dbGridStocked.AlternatingRowsDefaultCellStyle.BackColor = Color.Aqua;
            dbGridStocked.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dbGridStocked.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dbGridStocked.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dbGridStocked.ReadOnly = true;
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Clears the intake entry boxes, including the hidden fourth and fifth etc rows, and the
        /// weight; the customer name and the print count are kept.
        /// </summary>
        private void btnTab1Init_Click(object sender, EventArgs e)
        {
            tBxDesktop.Text = string.Empty;
            tBxNotebook.Text = string.Empty;
            tBxServer.Text = string.Empty;
            tBxMonitor.Text = string.Empty;
            tBxNetwork.Text = string.Empty;

            tBxEtc1.Text = string.Empty;
            tBxEtc2.Text = string.Empty;
            tBxEtc3.Text = string.Empty;
            tBxEtc4.Text = string.Empty;
            tBxEtc5.Text = string.Empty;
            tBxEtc1Count.Text = string.Empty;
            tBxEtc2Count.Text = string.Empty;
            tBxEtc3Count.Text = string.Empty;
            tBxEtc4Count.Text = string.Empty;
            tBxEtc5Count.Text = string.Empty;


            tBxWeight.Text = string.Empty;

        }
        /// <summary>
        /// Clears only the customer name box; btnCreate_Click puts the name straight back after
        /// calling it.
        /// </summary>
        private void initData()
        {
            txtUserName.Text = "";

        }
        /// <summary>
        /// Chooses its path by the button caption. The reissue caption (재발행), set by
        /// dGvPltList_Click, resends a stored label. Any other caption, such as the one restored by
        /// dGvHeadOffice_Click, issues and records a new pallet label. The new-label path closes
        /// Conn in its finally, and later handlers reopen it when they find it closed.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            config.Load();
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            if (btnPrintLabel.Text == "재발행")
            {
                var iRowIndex = -1;
                foreach (DataGridViewRow row in dGvPltList.SelectedRows)
                {
                    iRowIndex = row.Index;
                }

                if (iRowIndex == -1)
                    return;

                var palette = dGvPltList.Rows[iRowIndex].Cells[2].FormattedValue.ToString();

                // The reprint sends the ZPL stored when the label was first issued, so the copy
                // count and printed values are those of that time, not the current boxes. An
                // unknown label leaves zpl empty, and an empty command is sent.
                var zpl = string.Empty;
                var strSql = "SELECT zpl FROM palettelabel WHERE label = @label ";

                var command = new SqlCommand(strSql, Conn);
                command.Parameters.AddWithValue("@label", palette);
                var reader = command.ExecuteReader();

                while (reader.Read())
                {
                    zpl = reader[0].ToString();
                }

                reader.Close();

                // BeginInvoke runs printWorkLabel on a pool thread, and EndInvoke blocks until it
                // returns, so the print finishes before the handler continues; the bool result is
                // discarded.
                Func<string, string, bool> svcAsync = printWorkLabel;
                var svcAR = svcAsync.BeginInvoke(palette, zpl, null, null);

                svcAsync.EndInvoke(svcAR);

            }
            else
            {
                if (String.IsNullOrWhiteSpace(txtUserName.Text))
                {
                    string msg = "고객명(수거처)을 먼저 선택 또는 등록해 주세요.";
                    showMsgWindows(msg);
                }
                else
                {
                    // The customer must already exist under the exact typed name. Convert.ToString
                    // turns a null scalar (no match) into an empty string, which stops the path
                    // below.
                    var strSql = "SELECT user_num From customer WHERE user_name = @user_name ";

                    var command = new SqlCommand(strSql, Conn);
                    command.Parameters.AddWithValue("@user_name", txtUserName.Text);

                    strUser_num = Convert.ToString(command.ExecuteScalar());
                    if (string.IsNullOrWhiteSpace(strUser_num))
                    {
                        MessageBox.Show("수거처를 먼저 선택해 주세요!!!");
                        return;
                    }

                    // At least one of the five main count boxes must be filled; the etc rows alone
                    // are not enough.
                    if (string.IsNullOrWhiteSpace(tBxDesktop.Text) && string.IsNullOrWhiteSpace(tBxNotebook.Text) &&
                        string.IsNullOrWhiteSpace(tBxServer.Text) && string.IsNullOrWhiteSpace(tBxMonitor.Text) &&
                        string.IsNullOrWhiteSpace(tBxNetwork.Text))
                    {
                        string msg = "입고 제품 수량을 입력해 주세요.";
                        showMsgWindows(msg);
                    }
                    else if (string.IsNullOrWhiteSpace(tBxWeight.Text))
                    {
                        string msg = "계근 중량을 입력해 주세요.";
                        showMsgWindows(msg);
                    }
                    else
                    {
                        try
                        {
                            // The weight was already checked to be non-empty, so the fallback to
                            // "0" matters only for the count boxes.
                            var strSpc = string.IsNullOrWhiteSpace(tBxWeight.Text) ? "0" : tBxWeight.Text;
                            var strDesktop = string.IsNullOrWhiteSpace(tBxDesktop.Text) ? "0" : tBxDesktop.Text;
                            var strNotebook = string.IsNullOrWhiteSpace(tBxNotebook.Text) ? "0" : tBxNotebook.Text;
                            var strServer = string.IsNullOrWhiteSpace(tBxServer.Text) ? "0" : tBxServer.Text;
                            var strMonitor = string.IsNullOrWhiteSpace(tBxMonitor.Text) ? "0" : tBxMonitor.Text;
                            var strNetwork = string.IsNullOrWhiteSpace(tBxNetwork.Text) ? "0" : tBxNetwork.Text;

                            // string.Format with a format string that has no placeholders returns
                            // that string unchanged, so strRegDt is the current time as yyyy-MM-dd
                            // HH:mm:ss. The same holds for strYmd, which ends up as eight digits
                            // once the dashes are removed.
                            var strRegDt = string.Format(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "%Y-%m-%d %H:%M:%S");
                            var strStkDt = strRegDt;

                            var lLabelNo = Convert.ToUInt64(0);
                            var strLabelNo = string.Empty;
                            var strYmd = string.Format(DateTime.Now.ToString("yyyy-MM-dd"), "%Y-%m-%d").Replace("-", "");

                            // 해당 일자로 마지막 저장된 라벨 정보 가져로기
                            strSql = "SELECT TOP 1 label from palettelabel where label like '%" + strYmd + "%' ORDER BY label DESC;";
                            command = new SqlCommand(strSql, Conn);
                            // Labels are B, then eight date digits, then a three-digit sequence,
                            // and the LIKE finds today's highest one by text order.
                            var reader = command.ExecuteReader();

                            while (reader.Read())
                            {
                                // Substring(1, 11) takes the eleven digits after B; a last label
                                // ending in 007 gives 008 next. At sequence 999, the +1 carries
                                // into the date digits. A label whose eleven characters are not
                                // all digits makes Convert throw into the catch below.
                                lLabelNo = Convert.ToUInt64(reader[0].ToString().Substring(1, 11));
                            }
                            reader.Close();

                            // 마지막 저장된 라벨정보가 없을때 
                            if (lLabelNo == 0)
                            {
                                // First label of the day: today's eight digits followed by 001.
                                strLabelNo = strRegDt.Substring(0, 10).Replace("-", "") + 1.ToString("000");
                            }
                            // 신규 라벨정보 
                            else if (string.IsNullOrWhiteSpace(strLabelNo))
                            {
                                strLabelNo = (lLabelNo + 1).ToString();
                            }
                            else if (lLabelNo != 0 && !string.IsNullOrWhiteSpace(strLabelNo))
                            {
                                strLabelNo = (Convert.ToUInt64(strLabelNo) + 1).ToString();
                            }

                            // Only the first etc row goes onto the printed label; planetc below
                            // receives every filled etc row.
                            var etc = tBxEtc1.Text;
                            var etcCnt = string.IsNullOrWhiteSpace(tBxEtc1Count.Text) ? "0" : tBxEtc1Count.Text;

                            // SEQ NO
                            strLabelNo = "B" + strLabelNo;

                            // Keeps yyyy-MM-dd HH:mm for the printed date and drops the seconds.
                            string strPrintDt = strRegDt.Substring(0, 16);

                            if (string.IsNullOrWhiteSpace(txtUserName.Text))
                            {
                                string msg = "고객명(수거처)을 먼저 선택 또는 등록해 주세요.";
                                showMsgWindows(msg);
                                return;
                            }

                            strUser_name = txtUserName.Text;
                            // The print count text goes straight into the ^PQ quantity field; the
                            // designer default is 3.
                            var strCount = tBxPrnCnt.Text;
                            string buffer = string.Empty;

                            // ZPL layout. ^XA opens the format and ^XZ closes it. ^BC prints the
                            // label number as a Code 128 barcode. ^CI28 selects UTF-8 so the
                            // Korean captions and names print. ^CW1 maps font 1 to a font file on
                            // the printer's E: drive. Each ^FO places a line at the given x,y dot
                            // position, and ^PQ sets the number of copies.
                            string symbol = "^XA";


                            buffer += symbol + "^BY3,2,100^FO80,50^BC^FD" + strLabelNo + "^FS^RS8,,,1^CI28^^CW1,E:FREESENTATION-7B.TTF^FS^FO80,200^A1N,50,50^FD" +
                                      "라  벨 : " +
                                      strLabelNo +
                                      "^FS^FO80,260^A1N,50,50^FD" +
                                      "수거처 : " +
                                      strUser_name +
                                      "^FS^FO80,320^A1N,50,50^FD" +
                                      "입고일 : " +
                                      strPrintDt +
                                      "^FS^FO80,370^A1N,50,50^FD" +
                                      "P   C : " +
                                      strDesktop +
                                      "^FS^FO80,420^A1N,50,50^FD" +
                                      "노트북 : " +
                                      strNotebook +
                                      "^FS^FO80,470^A1N,50,50^FD" +
                                      "서  버 : " +
                                      strServer +
                                      "^FS^FO80,520^A1N,50,50^FD" +
                                      "모니터 : " +
                                      strMonitor +
                                      "^FS^FO80,570^A1N,50,50^FD" +
                                      "네트워크 : " +
                                      strNetwork +
                                      "^FS^FO80,620^A1N,50,50^FD" +
                                      "기타1 : " +
                                      etc + "(" + etcCnt + ")" +
                                      "^FS^FO80,700^A1N,50,50^FD" +
                                      "중량 : " +
                                      strSpc +
                                      "kg^FS^PQ" +
                                      strCount +
                                      ",1,1,Y" +
                                      "^FS";


                            buffer += "^XZ";

                            // As in the reprint path, the call blocks until printing returns. The
                            // database rows below are written even when printing returned false or
                            // showed an error.
                            Func<string, string, bool> svcAsync = printWorkLabel;
                            var svcAR = svcAsync.BeginInvoke(strLabelNo, buffer, null, null);

                            svcAsync.EndInvoke(svcAR);

                            // Disk and printer counts are not entered on this tab, so they are
                            // stored as empty strings.
                            var strDisk = string.Empty;
                            var strPrinter = string.Empty;

                            // Creates the pallet's planitad row, which dbGridStocked_Click,
                            // dGvPltList_Click and btnStocked_Click later read or update by label.
                            // dataerase and the storage dates start empty.
                            strSql = "INSERT INTO planitad(user_num, user_name, desktopreal, notebookreal, serverreal, diskreal, monitorreal, printerreal, networkreal, dataerase, storagestartdate,storageenddate,collectiondate,regdate, weight, label) " +
                                     "VALUES(@user_num, @user_name, @desktopreal, @notebookreal, @serverreal, @diskreal, @monitorreal, @printerreal, @networkreal, '', '', '', @collectiondate, @regdate, @weight, @label);";
                            command = new SqlCommand(strSql, Conn);
                            command.Parameters.AddWithValue("@user_num", strUser_num);
                            command.Parameters.AddWithValue("@user_name", strUser_name);
                            command.Parameters.AddWithValue("@desktopreal", strDesktop);
                            command.Parameters.AddWithValue("@notebookreal", strNotebook);
                            command.Parameters.AddWithValue("@serverreal", strServer);
                            command.Parameters.AddWithValue("@diskreal", strDisk);
                            command.Parameters.AddWithValue("@monitorreal", strMonitor);
                            command.Parameters.AddWithValue("@printerreal", strPrinter);
                            command.Parameters.AddWithValue("@networkreal", strNetwork);
                            command.Parameters.AddWithValue("@collectiondate", strStkDt);
                            command.Parameters.AddWithValue("@regdate", strRegDt);
                            command.Parameters.AddWithValue("@weight", strSpc);
                            command.Parameters.AddWithValue("@label", strLabelNo);
                            command.ExecuteNonQuery();

                            // Shared column list; each filled etc row appends its own VALUES
                            // clause to it.
                            strSql = "INSERT INTO planetc(user_num, user_name, etc, etcreal, storagestartdate,storageenddate,collectiondate,regdate, label) ";
                            var storageStartDate = string.Empty;
                            var storageEndDate = string.Empty;

                            for (var i = 1; i <= 5; i++)
                            {
                                var tbEtc = string.Empty;
                                var tbCnt = string.Empty;
                                var tbSql = string.Empty;

                                // Rows 4 and 5 are hidden in the designer, but Find still reaches
                                // them.
                                var findControl = this.Controls.Find("tBxEtc" + i, true);
                                if (findControl.Length > 0)
                                {
                                    if (findControl[0] is TextBox tBox) tbEtc = tBox.Text;
                                }

                                findControl = this.Controls.Find("tBxEtc" + i + "Count", true);
                                if (findControl.Length > 0)
                                {
                                    if (findControl[0] is TextBox tBox) tbCnt = tBox.Text;
                                }

                                // A row is stored only when both its name and its count are
                                // filled; the count goes in as text.
                                if (!string.IsNullOrWhiteSpace(tbEtc) && !string.IsNullOrWhiteSpace(tbCnt))
                                {
                                    tbSql = strSql + "VALUES(@user_num, @user_name, @etc, @etcreal, @storagestartdate, @storageenddate, @collectiondate, @regdate, @label);";
                                    command = new SqlCommand(tbSql, Conn);
                                    command.Parameters.AddWithValue("@user_num", strUser_num);
                                    command.Parameters.AddWithValue("@user_name", strUser_name);
                                    command.Parameters.AddWithValue("@etc", tbEtc);
                                    command.Parameters.AddWithValue("@etcreal", tbCnt);
                                    command.Parameters.AddWithValue("@storagestartdate", storageStartDate);
                                    command.Parameters.AddWithValue("@storageenddate", storageEndDate);
                                    command.Parameters.AddWithValue("@collectiondate", strStkDt);
                                    command.Parameters.AddWithValue("@regdate", strRegDt);
                                    command.Parameters.AddWithValue("@label", strLabelNo);
                                    command.ExecuteNonQuery();
                                }
                            }


                            // PDF 이력 검색 (PDF 의 date 는 yyyy-MM-dd HH:mm:ss)
                            strYmd = string.Format(DateTime.Now.ToString("yyyy-MM-dd"), "%Y-%m-%d");

                            // Checks whether a head-office weighing row exists for this customer
                            // today, matching the date text with LIKE on its yyyy-MM-dd part.
                            strSql = "SELECT TOP 1 customer, date FROM PDF where customer = @customer " +
                                     "AND date like '%" + strYmd + "%' ;";
                            command = new SqlCommand(strSql, Conn);
                            command.Parameters.AddWithValue("@customer", strUser_name);
                            SqlDataReader sqdr = command.ExecuteReader();
                            var isHasRow = sqdr.HasRows;
                            sqdr.Close();

                            SqlDataReader filedr = null;
                            // 계양증이 없으면 Null 값으로 넣어 발행
                            if (!isHasRow)
                            {
                                // Without such a row, a PDF row holding only the customer and date
                                // is added, so the weighing list shows the customer. The
                                // placeholder PDF must exist at this path: opening it throws into
                                // the catch after the label is printed and the planitad and
                                // planetc rows are written, so no palettelabel row is added.
                                var fn = @"C:\\VELVIVIO_ITAD\\no.pdf";

                                FileStream fileStream = new FileStream(fn, FileMode.Open, FileAccess.Read);
                                byte[] pic = new byte[fileStream.Length];

                                fileStream.Read(pic, 0, (int)fileStream.Length);
                                strSql = "INSERT INTO PDF (customer, date) " +
                                         "VALUES(@customer, @date);";


                                command = new SqlCommand(strSql, Conn);
                                command.Parameters.AddWithValue("@customer", strUser_name);
                                command.Parameters.AddWithValue("@date", strRegDt);
                                // The insert runs through ExecuteReader, and the reader is closed
                                // at once so Conn can take the next command.
                                filedr = command.ExecuteReader();

                                fileStream.Close();
                                filedr.Close();
                            }


                            byte[] photocode = null;
                            // gStrLabel names the snapshot file, so it must be set before the
                            // capture.
                            gStrLabel = strLabelNo;
                            captureVLCPlayer3(string.Empty);

                            strSql = "INSERT INTO palettelabel(user_num, user_name, label, weight, stockeddate, registereddate, zpl, photo) VALUES(@user_num, @user_name, @label, @weight, @stockeddate, @registereddate, @zpl, @ImgName1);";

                            //전송할 이미지 설정
                            if (string.IsNullOrWhiteSpace(gStrMerialFullPath))
                            {
                                // Placeholder image stored when the capture left no snapshot path.
                                gStrMerialFullPath = @"C:\\VELVIVIO_ITAD\\nophoto.png";
                            }

                            var fi1 = new FileInfo(gStrMerialFullPath);
                            // The file length sets the buffer size; a file larger than
                            // int.MaxValue bytes makes Convert.ToInt32 throw.
                            m_lmageFileLength1 = fi1.Length;

                            var stream1 = new FileStream(gStrMerialFullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                            m_barrImg1 = new byte[Convert.ToInt32(m_lmageFileLength1)];
                            stream1.Read(m_barrImg1, 0, Convert.ToInt32(m_lmageFileLength1));

                            stream1.Close();
                            // ToArray copies the buffer into a new array for the parameter.
                            photocode = m_barrImg1.ToArray();

                            command = new SqlCommand(strSql, Conn);
                            command.Parameters.AddWithValue("@user_num", strUser_num);
                            command.Parameters.AddWithValue("@user_name", strUser_name);
                            command.Parameters.AddWithValue("@label", strLabelNo);
                            command.Parameters.AddWithValue("@weight", strSpc);
                            command.Parameters.AddWithValue("@stockeddate", strRegDt);
                            command.Parameters.AddWithValue("@registereddate", strRegDt);
                            // The full ZPL is kept with the pallet, so the reprint path can resend
                            // it unchanged.
                            command.Parameters.AddWithValue("@zpl", buffer);
                            command.Parameters.AddWithValue("@ImgName1", photocode);
                            filedr = command.ExecuteReader();
                            filedr.Close();

                            // Refreshes the weighing list, which now shows any PDF row just added;
                            // this runs before the finally closes Conn.
                            gridLoadHeadOffice();

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // Conn is closed after every new-label attempt, whether it succeeded
                            // or failed.
                            if (Conn.State == ConnectionState.Open)
                            {
                                Conn.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when libvlc.dll is present in the program folder.
        /// </summary>
        public bool CheckIfInstalled()
        {
            if (!File.Exists(Application.StartupPath + @"\\libvlc.dll"))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Saves a 1920x1080 snapshot of the playing camera to c:\Temp, named after the label, and
        /// leaves its path in gStrMerialFullPath for the palettelabel insert. When the player is
        /// not playing, a message is shown and the path stays empty, so the placeholder image is
        /// stored.
        /// </summary>
        private void captureVLCPlayer3(string strPic)
        {
            string picDir = @"c:\Temp\";
            if (!Directory.Exists(picDir))
            {
                Directory.CreateDirectory(picDir);
            }

            // Picture capture using VLC Player; without a snapshot the path stays empty, so the
            // no-photo placeholder is stored rather than an earlier pallet's photo.
            gStrMerialFullPath = string.Empty;

            if (VLCInput.IsPlaying)
            {
                try
                {
                    gStrMerialFile = gStrLabel + ".png";
                    // The verbatim folder already ends in a backslash, so the joined path has a
                    // doubled separator, which Windows accepts.
                    gStrMerialFullPath = picDir + @"\" + gStrMerialFile;

                    VLCInput.TakeSnapshot(gStrMerialFullPath, 1920, 1080);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, @"카메라가 연결되어 있지 않습니다.!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(@"카메라가 연결되어 있지 않습니다.!!!", @"카메라 촬영 오류!!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public void sub_getText(string PltLabel, string strDiskLabel)
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            try
            {
                var strSql = "select photo from palettelabel where label = @ID";
                SqlCommand cmd = new SqlCommand(strSql, Conn);
                cmd.Parameters.Add("@ID", SqlDbType.VarChar, 50);
                cmd.Parameters["@ID"].Value = PltLabel;

                byte[] bytes = (byte[])cmd.ExecuteScalar();

                Bitmap bmp;
                using (var ms = new MemoryStream(bytes))
                {
                    bmp = new Bitmap(ms);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sends the ZPL to the USB Zebra printer found at load, encoded as UTF-8 to match the
        /// ^CI28 in the label. Both the driver name and the USB identifier must be known; otherwise
        /// a message is shown. Exceptions from opening or sending are shown, and the method returns
        /// false.
        /// </summary>
        public bool printWorkLabel(string strWorkLabel, string strZpl)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(strSymbol) && !string.IsNullOrWhiteSpace(strPrintName))
                {
                    Connection printerConnection = new UsbConnection(strSymbol);
                    printerConnection.Open();
                    try
                    {
                        ZebraPrinter printer = ZebraPrinterFactory.GetInstance(printerConnection);
                        printer.SendCommand(strZpl, "UTF-8");
                        return true;
                    }
                    finally
                    {
                        // The printer is released after each label, so the next one can open it.
                        printerConnection.Close();
                    }
                }
                else if (string.IsNullOrWhiteSpace(strSymbol) && !string.IsNullOrWhiteSpace(strPrintName))
                {
                    MessageBox.Show("제브라 라벨 프린터가 연결되어 있지 않습니다.!!!");
                }
                else if (string.IsNullOrWhiteSpace(strPrintName))
                {
                    MessageBox.Show("제브라 라벨 프린터가 연결되어 있지 않습니다.!!!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The result is true once the ZPL has been sent, false when no printer is connected or
            // sending failed.
            return false;
        }
        /// <summary>
        /// Stamps the current time as printdate on the worklabel rows and the spec rows that carry
        /// the given label; a null label is matched as an empty string. The two statements run
        /// separately, so a failure in the second leaves the first applied.
        /// </summary>
        public void updateWorklabel(string strlabelno)
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            try
            {

                var strUpdDt = DateTime.Now.AddDays(0).ToString("yyyy-MM-dd HH:mm:ss");

                var strSql = "UPDATE worklabel SET printdate = @printdate WHERE labelno = @labelno;";

                var command = new SqlCommand(strSql, Conn);
                command.Parameters.AddWithValue("@printdate", strUpdDt);
                command.Parameters.AddWithValue("@labelno", strlabelno ?? string.Empty);

                command.ExecuteNonQuery();

                strSql = "UPDATE spec SET printdate = @printdate WHERE speclabel = @labelno;";

                command = new SqlCommand(strSql, Conn);
                command.Parameters.AddWithValue("@printdate", strUpdDt);
                command.Parameters.AddWithValue("@labelno", strlabelno ?? string.Empty);

                command.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the detail boxes from the clicked pallet's planitad row, its etc rows from
        /// planetc, and its photo. It also sets strUser_num and gStrLabel, which btnStocked_Click
        /// needs in order to save.
        /// </summary>
        private void dbGridStocked_Click(object sender, EventArgs e)
        {
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }


            int iRowIndex = -1;
            foreach (DataGridViewRow row in dbGridStocked.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            initStockedDetail();

            string label = dbGridStocked.Rows[iRowIndex].Cells[2].FormattedValue.ToString();

            // LIKE with a parameter that holds no wildcards matches the label exactly, unless the
            // label itself contains % or _.
            string strSql = @"SELECT user_num, user_name, desktop, desktopreal, notebook, notebookreal, server, serverreal, disk, diskreal, monitor, monitorreal, printer, printerreal,network, networkreal, dataerase, storagestartdate, storageenddate, collectiondate, regdate, label from planitad " +
                            "where label like @label ";

            SqlCommand command = new SqlCommand(strSql, Conn);
            command.Parameters.AddWithValue("@label", label);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                strUser_num = reader["user_num"].ToString();
                gStrLabel = reader["label"].ToString();
                txtDesktop.Text = reader["desktop"].ToString();
                txtDesktopReal.Text = reader["desktopreal"].ToString();
                txtNotebook.Text = reader["notebook"].ToString();
                txtNotebookReal.Text = reader["notebookreal"].ToString();
                txtServer.Text = reader["server"].ToString();
                txtServerReal.Text = reader["serverreal"].ToString();
                txtDisk.Text = reader["disk"].ToString();
                txtDiskReal.Text = reader["diskreal"].ToString();
                txtMonitor.Text = reader["monitor"].ToString();
                txtMonitorReal.Text = reader["monitorreal"].ToString();
                txtPrinter.Text = reader["printer"].ToString();
                txtPrinterReal.Text = reader["printerreal"].ToString();
                txtNetwork.Text = reader["network"].ToString();
                txtNetworkReal.Text = reader["networkreal"].ToString();
            }
            reader.Close();

            strSql = @"SELECT user_num, user_name, etc, etccount, etcreal from planetc where  label like @label ";

            command = new SqlCommand(strSql, Conn);
            command.Parameters.AddWithValue("@label", label);
            reader = command.ExecuteReader();
            // Each planetc row fills the next txtetc box and its CntReal box. From the sixth row
            // on, Find returns nothing and the row is skipped; etccount is read but not shown.
            var i = 1;
            while (reader.Read())
            {
                var findControl = this.Controls.Find("txtetc" + i, true);
                if (findControl.Length > 0)
                {
                    var tBox = findControl[0] as TextBox;
                    tBox.Text = reader["etc"].ToString();
                }

                findControl = this.Controls.Find("txtetc" + i + "CntReal", true);
                if (findControl.Length > 0)
                {
                    var tBox = findControl[0] as TextBox;
                    tBox.Text = reader["etcreal"].ToString();
                }

                i++;
            }
            reader.Close();

            try
            {
                strSql = "select ISNULL(photo,'') from palettelabel where label = @ID";
                SqlCommand cmd = new SqlCommand(strSql, Conn);
                cmd.Parameters.Add("@ID", SqlDbType.VarChar, 50);
                cmd.Parameters["@ID"].Value = label;

                // ISNULL keeps the scalar a byte array for rows without a photo. A label with no
                // palettelabel row makes the scalar null, and bytes.Length then throws into the
                // catch.
                byte[] bytes = (byte[])cmd.ExecuteScalar();

                // 사진이 없거나, nophoto 이 내 임의의 문자열로 DB 에 입속되므로 쿼리문을 바로 체크 하지 않는다.
                if (bytes.Length == 12 || bytes.Length == 0)
                {
                    // The placeholder image is loaded by a path relative to the working folder.
                    pltPhoto.Load("nophoto.png");
                    pltPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    return;
                }

                Bitmap bmp;
                using (var ms = new MemoryStream(bytes))
                {
                    bmp = new Bitmap(ms);
                }

                // StretchImage fits the full photo to the box, whatever its size.
                pltPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                pltPhoto.Image = bmp;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies one file from source_path to target_path, creating the target folder first, while
        /// a connection to the network share is held open with the stored credentials.
        /// </summary>
        public static void copyPltPhoto(string file_name, string source_path, string target_path)
        {
            using (var networkConnection = new NetworkConnection(networkPath, credentials))
            {
                var filePaths = Directory.GetFiles(networkPath);

                var sourceFile = System.IO.Path.Combine(source_path, file_name);
                string destFile = System.IO.Path.Combine(target_path, file_name);

                // copy
                if (!Directory.Exists(target_path))
                    Directory.CreateDirectory(target_path);

                // The copy is waited for, so it ends before the network connection is disposed.
                // FileMode.CreateNew makes the copy throw if the target file already exists.
                CopyFileAsync(sourceFile, destFile).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Streams the file in 4 KB chunks through asynchronous, sequential-scan handles.
        /// ConfigureAwait(false) keeps the continuation off the caller's context, so the blocking
        /// GetResult in copyPltPhoto does not wait on the very thread the continuation needs.
        /// </summary>
        public static async Task CopyFileAsync(string sourceFile, string destinationFile, CancellationToken cancellationToken = default(CancellationToken))
        {
            const FileOptions fileOptions = FileOptions.Asynchronous | FileOptions.SequentialScan;
            const int bufferSize = 4096;

            using (var sourceStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize, fileOptions))
            using (var destinationStream = new FileStream(destinationFile, FileMode.CreateNew, FileAccess.Write, FileShare.None, bufferSize, fileOptions))
            {
                await sourceStream.CopyToAsync(destinationStream, bufferSize, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Opens the photo already shown in pltPhoto in a larger modal viewer, passing customer\day
        /// and the label of the selected stocked row. Nothing happens without a photo or a
        /// selection.
        /// </summary>
        private void pltPhoto_Click(object sender, EventArgs e)
        {
            if (pltPhoto.Image == null)
                return;

            int iRowIndex = -1;

            foreach (DataGridViewRow row in dbGridStocked.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            string userName = dbGridStocked.Rows[iRowIndex].Cells[1].FormattedValue.ToString();
            string palette = dbGridStocked.Rows[iRowIndex].Cells[2].FormattedValue.ToString();
            string regDate = dbGridStocked.Rows[iRowIndex].Cells[3].FormattedValue.ToString();

            // regDate is the yyyy-MM-dd cell of the grid, so the path reads customer name,
            // backslash, day.
            string picFilePath = userName + @"\" + regDate;
            ShowPhoto photoFrm = new ShowPhoto(picFilePath, palette);
            photoFrm.punchPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
            photoFrm.punchPhoto.Image = pltPhoto.Image;
            photoFrm.setTitle("파레트 사진");
            photoFrm.ShowDialog();
        }

        /// <summary>
        /// Exports the stocked grid to a spreadsheet named after the current time with the colons
        /// removed, so yyyy-MM-dd HH:mm:ss becomes yyyy-MM-dd HHmmss. An empty grid exports
        /// nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (dbGridStocked.Rows.Count > 0)
            {
                var dateTime = string.Format(DateTime.Now.AddDays(0).ToString("yyyy-MM-dd HH:mm:ss"), "%Y-%m-%d %H:%M:%S").Replace(":", "");

                ExcelExport.Datagridview_ExcelExport(dateTime + @"_입고장", dbGridStocked, @"입고장");
            }
        }

        /// <summary>
        /// Reloads the customer-per-day summary grid.
        /// </summary>
        private void btnCustomerRefresh_Click(object sender, EventArgs e)
        {
            gridLoad();
        }

        /// <summary>
        /// Reloads the full stocked grid and drops any customer filter set by dbGridPlan_Click.
        /// </summary>
        private void btnPltRefresh_Click(object sender, EventArgs e)
        {
            gridStockedLoad();
        }

        /// <summary>
        /// Registers the typed name as a new customer. It rejects an exact duplicate name, takes
        /// today's next number from User_Cnt, and inserts the row with empty contact fields and
        /// delete flag N.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            var userName = string.Empty;
            string sqlQuery;

            if (txtUserName.Text == "")
            {
                string msg = "고객명(수거처)을 입력하세요.";
                showMsgWindows(msg);
                txtUserName.Focus();
                return;
            }


            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            // 고객명
            userName = txtUserName.Text;

            // 고객명 중복 체크
            sqlQuery = "SELECT COUNT(*) From customer WHERE user_name = @user_name ";

            using (var dupCmd = new SqlCommand(sqlQuery, Conn))
            {
                dupCmd.Parameters.AddWithValue("@user_name", userName);
                var result = dupCmd.ExecuteScalar();
                var rs = result.ToString();

                // The duplicate test is an exact name match, so a name differing only in spacing
                // counts as new.
                if (int.Parse(rs) > 0)
                {
                    MessageBox.Show(userName + @"(은/는) 이미 등록된 고객입니다. ");
                    return;
                }
            }

            // 고객번호 취득 (계근번호)
            User_Cnt();

            // 고객정보 저장
            var strBusiness = string.Empty;
            var strZipcode = string.Empty;
            var strAdd = string.Empty;
            var strOfficer = string.Empty;
            var strPhone = string.Empty;
            var strEmail = string.Empty;

            sqlQuery = "INSERT INTO customer(user_num, user_name, user_business, user_zipcode, user_add, user_officer, user_phone, user_email, user_delete, user_regdate) " +
                       "VALUES(@user_num, @user_name, @user_business, @user_zipcode, @user_add, @user_officer, @user_phone, @user_email, 'N'" +
                       ", @user_regdate)" +
                       ";";

            var cmd = new SqlCommand(sqlQuery, Conn);
            cmd.Parameters.AddWithValue("@user_num", strCustomerId ?? string.Empty);
            cmd.Parameters.AddWithValue("@user_name", txtUserName.Text);
            cmd.Parameters.AddWithValue("@user_business", strBusiness);
            cmd.Parameters.AddWithValue("@user_zipcode", strZipcode);
            cmd.Parameters.AddWithValue("@user_add", strAdd);
            cmd.Parameters.AddWithValue("@user_officer", strOfficer);
            cmd.Parameters.AddWithValue("@user_phone", strPhone);
            cmd.Parameters.AddWithValue("@user_email", strEmail);
            cmd.Parameters.AddWithValue("@user_regdate", DateTime.Now.AddDays(0).ToString("yyyy-MM-dd"));

            var row = cmd.ExecuteNonQuery();

            // When one row is inserted, the name box is cleared and refilled, leaving the new name
            // ready for label printing.
            if (row == 1)
            {
                initData();
                txtUserName.Text = userName;
            }
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Exit button of the history tab; closing the form runs the closing handler, which ends
        /// the process.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            this.Close();

            Application.Exit();
        }

        /// <summary>
        /// Opens the customer picker. gStrGubun is set first, so the picked value reaches the name
        /// box through sub_getText.
        /// </summary>
        private void btnSelCus_Click(object sender, EventArgs e)
        {
            gStrGubun = @"고객";
            Selector frm = new Selector("고객선택", "customer", String.Empty, String.Empty);
            frm.TextSend += new Selector.page_sub_EventHandler(sub_getText);
            frm.ShowDialog();

        }
        /// <summary>
        /// Receives the picker's choice. Only the customer category is handled; any other value of
        /// gStrGubun is ignored.
        /// </summary>
        public void sub_getText(string selected)
        {
            string strGubun = this.gStrGubun;

            switch (strGubun)
            {
                case @"고객":
                    txtUserName.Text = selected;
                    break;
            }
        }
        private void txtUserName_Click(object sender, EventArgs e)
        {
            whichTextBox = "S";
        }

        /// <summary>
        /// Every key release reloads all customer names from the database and rebuilds the code
        /// table before filtering. Suggestions therefore include newly added customers, at the cost
        /// of one query per key.
        /// </summary>
        private void txtUserName_KeyUp(object sender, KeyEventArgs e)
        {
            String strSql = "SELECT user_name FROM customer ORDER BY user_name ";
            makeDataTable(strSql, "S");
            controlListBox(sender, e);
        }

        /// <summary>
        /// Down moves focus into the list and copies its first name into the box. Any other key
        /// filters the names whose Code starts with the code of the typed text and shows them; the
        /// list is hidden when nothing matches or the box is blank. For a typed syllable, the
        /// prefix also matches longer names that start with it.
        /// </summary>
        private void controlListBox(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (lbResult.Items.Count > 0)
                {
                    lbResult.SelectedIndex = 0;

                    if (whichTextBox == "S")
                    {
                        txtUserName.Text = lbResult.Text;
                    }
                    else
                    {
                    }
                    lbResult.Focus();
                }
            }
            else
            {
                String str = String.Empty;
                if (whichTextBox == "S")
                {
                    str = txtUserName.Text.Trim();
                }
                else
                {
                }

                if (str == "")
                {
                    lbResult.DataSource = null;
                    lbResult.Hide();
                }
                else if (str != "")
                {
                    String str_JaSo = ProcessHangul(str);
                    // ProcessHangul turns every character into decimal digits and spaces, so the
                    // quoted filter text holds nothing but digits and spaces.
                    DataRow[] rows = dt.Select("Code LIKE " + "'" + str_JaSo + "%'");
                    DataTable dtMake = ConvertDataTable(rows);

                    if (dtMake != null && dtMake.Rows.Count > 0)
                    {
                        lbResult.DisplayMember = "user_name";
                        lbResult.ValueMember = "Code";
                        lbResult.DataSource = dtMake;
                        lbResult.SelectedIndex = -1;
                        lbResult.Show();
                    }
                    else
                    {
                        lbResult.DataSource = null;
                        lbResult.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the customer names, then places and styles the suggestion list next to the name
        /// box and rewires its handlers. It then builds dt with each name and its code. The
        /// handlers are removed before being added, so repeated calls leave one subscription each.
        /// </summary>
        private void makeDataTable(String strSelect, String strGubun)
        {
            dataSetObj = ITAD_Weight.LoaderDataSet(strSelect);
            Point point = txtUserName.Location;

            if (strGubun == "S")
            {
            }
            else
            {
            }

            // The offset is taken from the name box's location, which is relative to its panel,
            // while the list is added to the form itself.
            Point point_ReSet = new Point(point.X + 1, point.Y + 1);
            lbResult.Size = new Size(500, 600);
            lbResult.Font = new Font("굴림", 30, FontStyle.Bold); // 글자 Size
            lbResult.Location = point_ReSet;

            lbResult.Hide();
            this.Controls.Add(lbResult);
            lbResult.BringToFront();

            //Event Register
            lbResult.MouseLeave -= new EventHandler(lbResult_MouseLeave);
            lbResult.KeyUp -= new KeyEventHandler(lbResult_KeyUp);
            lbResult.Click -= new EventHandler(lbResult_Click);
            lbResult.MouseLeave += new EventHandler(lbResult_MouseLeave);
            lbResult.KeyUp += new KeyEventHandler(lbResult_KeyUp);
            lbResult.Click += new EventHandler(lbResult_Click);

            //DataTable Create
            dt = new DataTable();

            DataColumn dNormal = new DataColumn("user_name", typeof(String));
            DataColumn dConsonant = new DataColumn("Code", typeof(String));
            dt.Columns.Add(dNormal);
            dt.Columns.Add(dConsonant);

            // Tables[0] exists only when LoaderDataSet succeeded; an empty DataSet from a failed
            // fill makes this line throw.
            foreach (DataRow row in dataSetObj.Tables[0].Rows)
            {
                String strGiven = ProcessHangul(row["user_name"].ToString());
                DataRow newRow = dt.NewRow();
                newRow["user_name"] = row["user_name"].ToString();
                newRow["Code"] = strGiven;
                dt.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Converts text into a space-separated string of decimal codes so names can be matched by
        /// prefix. A precomposed syllable becomes its initial, medial and optional final table
        /// entries. Any other character except a space becomes its own code, so spaces in names are
        /// dropped.
        /// </summary>
        private string ProcessHangul(string str)
        {
            int first;
            int middle;
            string strBind = "";

            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] >= 12593 && str[i] <= 12686 || str[i] >= 44032 && str[i] <= 55203)
                {
                    // For a syllable in the Unicode precomposed range 44032 to 55203: offset =
                    // code − 44032, initial = offset / 588, medial = (offset % 588) / 28, final =
                    // offset % 28. Example: 44033 has offset 1, giving indexes 0, 0 and 1, so
                    // firstGroup[0], middleGroup[0] and lastGroup[1] are written, each followed by
                    // a space.
                    int n1 = str[i] - 44032;

                    first = n1 / (21 * 28);
                    n1 = n1 % (21 * 28);
                    middle = n1 / 28;
                    n1 = n1 % 28;

                    // In the lower range the offset is negative, and C# division truncates toward
                    // zero. For 12593 the offset is −31439, the initial −53, the remainder −275,
                    // the medial −9 and the final −23. Only the character's own code is written,
                    // because the negative medial and final are skipped.
                    if (first >= 0)
                    {
                        strBind = strBind + firstGroup[first] + " ";
                    }
                    else
                    {
                        strBind = strBind + Convert.ToInt32(str[i]) + " ";
                    }

                    if (middle >= 0)
                    {
                        strBind = strBind + middleGroup[middle] + " ";
                    }

                    if (n1 != 0 && n1 >= 0)
                    {
                        strBind = strBind + lastGroup[n1] + " ";
                    }
                }
                else if (str[i] != ' ')
                {
                    // Latin letters, digits and punctuation are written as their character codes.
                    strBind = strBind + Convert.ToInt32(str[i]) + " ";
                }
            }

            return strBind;
        }

        /// <summary>
        /// Copies the filtered rows into a new table with the same columns, because a DataRow can
        /// belong to only one table. It returns null for no rows, which controlListBox treats as no
        /// match.
        /// </summary>
        private DataTable ConvertDataTable(DataRow[] dRows)
        {
            DataTable dt;
            if (dRows.Length > 0)
            {
                dt = dRows[0].Table.Clone();
            }
            else
                return null;

            foreach (DataRow row in dRows)
            {
                DataRow erow = dt.NewRow();
                erow.ItemArray = (object[])row.ItemArray.Clone();
                dt.Rows.Add(erow);
            }
            return dt;
        }

        /// <summary>
        /// Fills a DataSet from the query on the shared Conn. SqlDataAdapter opens a closed
        /// connection for the fill and closes it again. On any error the empty set is returned.
        /// Setting the local to null in finally does not change the value already returned.
        /// </summary>
        public static DataSet LoaderDataSet(string StrSql)
        {
            SqlDataAdapter dpt = new SqlDataAdapter(StrSql, Conn);
            DataSet dpSet = new DataSet();
            try
            {
                dpt.Fill(dpSet);
                return dpSet;
            }
            catch (Exception)
            {
                return dpSet;
            }
            finally
            {
                dpt.Dispose();
                dpSet = null;
            }
        }

        /// <summary>
        /// The list hides as soon as the mouse leaves it.
        /// </summary>
        private void lbResult_MouseLeave(object sender, EventArgs e)
        {
            lbResult.Hide();
        }

        /// <summary>
        /// Copies the clicked name into the box and reruns the key handler as if Return were
        /// pressed. Return is not Down, so the list is refiltered by the chosen name and shown
        /// again, including that name.
        /// </summary>
        private void lbResult_Click(object sender, EventArgs e)
        {
            if (lbResult.SelectedIndex >= 0)
            {
                if (whichTextBox == "S")
                {
                    txtUserName.Text = lbResult.Text;
                    txtUserName.Focus();
                    this.txtUserName_KeyUp(txtUserName, new KeyEventArgs(Keys.Return));
                }
                else
                {
                }
            }
        }


        /// <summary>
        /// Arrow keys copy the highlighted name into the box as the selection moves. Return hides
        /// the list, returns focus to the box and reruns the name filter, which may show the list
        /// again.
        /// </summary>
        private void lbResult_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (lbResult.SelectedIndex >= 0)
                {
                    if (whichTextBox == "S")
                    {
                        txtUserName.Text = lbResult.Text;
                    }
                    else
                    {
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                lbResult.Hide();
                if (whichTextBox == "S")
                {
                    txtUserName.Focus();
                    this.txtUserName_KeyUp(txtUserName, new KeyEventArgs(Keys.Return));
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Writes the selected weighing's stored PDF to C:\temp\&lt;customer&gt;\ under a name
        /// built from the date digits, so yyyy-MM-dd HH:mm:ss becomes yyyyMMddHHmmss.pdf, then
        /// opens it. A null pdf stops with a message. When no row matches, nothing is written, but
        /// the download message and the open still run.
        /// </summary>
        private void dGvHeadOffice_DoubleClick(object sender, EventArgs e)
        {
            // Clearing TopMost lets the opened PDF viewer come in front of this window.
            TopMost = false;
            var file = string.Empty;
            int iRowIndex = -1;
            foreach (DataGridViewRow row in dGvHeadOffice.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            var pdfDate = dGvHeadOffice.Rows[iRowIndex].Cells[0].FormattedValue.ToString();
            var userName = dGvHeadOffice.Rows[iRowIndex].Cells[1].FormattedValue.ToString();

            var fileName = pdfDate.Replace("-", "").Replace(" ", "").Replace(":", "").Replace(".", "") + ".pdf";

            var filePath = @"C:\temp\" + userName + @"\";

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            file = filePath + fileName;

            //Get the PDF Forms
            var strSql = "select [pdf] from [pdf] " +
                                "where customer = @customer AND date = @date ";

            using (var command = new SqlCommand(strSql, Conn))
            {
                command.Parameters.AddWithValue("@customer", userName);
                // The date cell text must equal the stored date exactly for the row to match.
                command.Parameters.AddWithValue("@date", pdfDate);
                using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.Default))
                {
                    //the datareader will get just one row, hence this, if-loop
                    if (reader.Read())
                    {
                        //get the binary value(s). Remember when we saved the row[0] - pdf. this
                        //is where its caught, now return the saved column as binary
                        if (reader.GetValue(0) == DBNull.Value)
                        {
                            MessageBox.Show(@"본사 계근증이 등록되지 않았습니다.");
                            return;
                        }

                        var data = (byte[])reader.GetValue(0);

                        using (var fileStream = new FileStream(file, FileMode.Create, FileAccess.ReadWrite))
                        {
                            using (var writer = new BinaryWriter(fileStream))
                            {
                                writer.Write(data);
                                writer.Close();
                            }
                        }
                    }
                    reader.Close();
                }
            }

            MessageBox.Show(file + @"으로 PDF Downloaded !!");
            //open file
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                System.Diagnostics.Process.Start(file);
            else
                // Mono hands a document to no desktop program by itself; gio does, given the full
                // path (xdg-open turns the backslashes of the name into escapes).
                System.Diagnostics.Process.Start("gio", "open \"" + Path.GetFullPath(file) + "\"");
        }

        /// <summary>
        /// Choosing a weighing puts the print button back into new-label mode, fills the customer
        /// name and lists that customer's pallets for the weighing day.
        /// </summary>
        private void dGvHeadOffice_Click(object sender, EventArgs e)
        {
            int iRowIndex = -1;
            foreach (DataGridViewRow row in dGvHeadOffice.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            btnPrintLabel.Text = "라벨출력";
            txtUserName.Text = dGvHeadOffice.Rows[iRowIndex].Cells[1].FormattedValue.ToString();
            gridLoadPltList();
        }

        /// <summary>
        /// Reloads the weighing list, for example after a new PDF row has been added elsewhere.
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {
            gridLoadHeadOffice();
        }

        /// <summary>
        /// Switches the print button to reprint mode before the selection check, then fills the
        /// five count boxes from the pallet's planitad row. The weight and etc boxes keep their
        /// current values.
        /// </summary>
        private void dGvPltList_Click(object sender, EventArgs e)
        {
            btnPrintLabel.Text = @"재발행";

            var iRowIndex = -1;
            foreach (DataGridViewRow row in dGvPltList.SelectedRows)
            {
                iRowIndex = row.Index;
            }

            if (iRowIndex == -1)
                return;

            var palette = dGvPltList.Rows[iRowIndex].Cells[2].FormattedValue.ToString();
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            string strSql = @"SELECT desktopreal, notebookreal , serverreal, monitorreal, networkreal " +
                             @" FROM planitad WHERE label = @label ";

            SqlCommand command = new SqlCommand(strSql, Conn);
            command.Parameters.AddWithValue("@label", palette);
            SqlDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                tBxDesktop.Text = reader["desktopreal"].ToString();
                tBxNotebook.Text = reader["notebookreal"].ToString();
                tBxServer.Text = reader["serverreal"].ToString();
                tBxMonitor.Text = reader["monitorreal"].ToString();
                tBxNetwork.Text = reader["networkreal"].ToString();

            }

            reader.Close();
        }

        /// <summary>
        /// Exit button of the intake tab; the closing handler ends the process.
        /// </summary>
        private void btnIncoming_Click(object sender, EventArgs e)
        {
            Close();

            Application.Exit();
        }

        /// <summary>
        /// Stops and disposes the scale listener, then exits the application and kills the process,
        /// so nothing left running keeps it alive. Nothing after Kill runs.
        /// </summary>
        private void ListIncomingStock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below raises FormClosing again; Mono does not guard that re-entry.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;

            if (_spManager != null)
            {
                _spManager.StopListening();
                _spManager.Dispose();
            }

            Application.Exit();

            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
