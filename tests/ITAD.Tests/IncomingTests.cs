/*
 * Drives the incoming tab of the shared running form through the scale stub, the customer boxes,
 * the head office grid, label printing and the quit button, then checks the database tables, the
 * printer file and the form's boxes. Every test uses the one AppFixture of the "app" collection,
 * so a test sets the boxes and button texts it depends on instead of assuming a fresh form.
 * Customers are inserted with distinct user_num values such as u20200101_002, _003 and _004, so
 * they never clash with each other or with the seeded u20200101_001.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ITAD.Tests.AppFixture;

namespace ITAD.Tests
{
    // Tab 입고처리
    [Collection("app")]
    public class IncomingTests
    {
        private readonly AppFixture app;

        public IncomingTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Writes raw text into the SCALE file in the work folder through printf, which turns the
        /// literal \r\n of a verbatim string into a real carriage return and line feed.
        /// </summary>
        private void Scale(string text) => Bash($"printf '{text}' > \"{app.Work}/SCALE\"");

        /// <summary>
        /// Hands the weight to the scale stub script together with the work folder; the tests only
        /// rely on the weight then showing in tBxWeight.
        /// </summary>
        private void Weigh(int weight) => Bash($"\"{Root}/stubs/Scale/weigh.sh\" \"{app.Work}\" {weight}");

        [Fact]
        public void ScaleFramesShowTheirWeightOnce()
        {
            // Two different weights in a row must both appear, so a change of value is always
            // shown.
            Weigh(1234);
            WaitFor(() => Assert.Equal("1234", app.Text("tBxWeight")));
            Weigh(1250);
            WaitFor(() => Assert.Equal("1250", app.Text("tBxWeight")));

            // A repeat of the same frame, and text that is not a whole frame, leave a typed weight alone.
            app.SetText("tBxWeight", "999");
            // 1250 was the last weight sent, so sending it again must not overwrite the 999 typed
            // into the box.
            Weigh(1250);
            Scale(@"ST,GS,+00077kg\r\n");
            Scale(@"hello\r\n");
            // Waits a fixed time, because nothing on the form changes when input is ignored, so
            // there is nothing to poll for.
            Thread.Sleep(1500);
            Assert.Equal("999", app.Text("tBxWeight"));

            // A new weight still appears afterwards, which shows the 999 survived because the
            // input was ignored and not because reading had stopped.
            Weigh(77);
            WaitFor(() => Assert.Equal("77", app.Text("tBxWeight")));
        }

        [Fact]
        public void RegisterStoresTheNextNumberOfTheDay()
        {
            // Counts today's customer numbers first, so the expected numbers stay right whatever
            // earlier tests registered: with before = 1 the two new customers get u<Ymd>_002 and
            // u<Ymd>_003, with :000 padding to three digits.
            var before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM customer WHERE user_num LIKE @p0", "u" + Ymd + "%"));

            app.SetText("txtUserName", "등록고객1");
            Assert.Empty(app.Click("btnCreate"));
            app.SetText("txtUserName", "등록고객2");
            Assert.Empty(app.Click("btnCreate"));

            Assert.Equal($"u{Ymd}_{before + 1:000}", Scalar("SELECT user_num FROM customer WHERE user_name = @p0", "등록고객1"));
            Assert.Equal($"u{Ymd}_{before + 2:000}", Scalar("SELECT user_num FROM customer WHERE user_name = @p0", "등록고객2"));
            // After registering, the name box keeps the last registered name.
            Assert.Equal("등록고객2", app.Text("txtUserName"));
        }

        [Fact]
        public void RegisterRefusesARegisteredOrEmptyName()
        {
            app.SetText("txtUserName", "시작고객");
            // 시작고객 is the customer seeded at start, so registering it again must be refused, and
            // its row count must stay at 1.
            Assert.Equal(new[] { "시작고객(은/는) 이미 등록된 고객입니다. " }, app.Click("btnCreate"));
            app.SetText("txtUserName", "");
            Assert.Equal(new[] { "고객명(수거처)을 입력하세요." }, app.Click("btnCreate"));

            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM customer WHERE user_name = @p0", "시작고객")));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM customer WHERE user_name = ''")));
        }

        [Fact]
        public void TypingANameOrItsInitialConsonantPopsUpTheCustomer()
        {
            Exec("INSERT INTO customer(user_num, user_name) VALUES('u20200101_002', '홍길동')");
            // Keeps the real TextBox so that Type can set its text and raise its protected event
            // methods on the UI thread.
            var box = app.Find<TextBox>("txtUserName");

            // Mimics a user edit: the text is set first, then the click and the key-up run, which
            // is the order in which the popup list is looked up.
            void Type(string text, Keys key) => app.On(() =>
            {
                box.Text = text;
                Raise(box, "OnClick", EventArgs.Empty);
                Raise(box, "OnKeyUp", new KeyEventArgs(key));
            });

            // The initial consonant alone must match the inserted 홍길동.
            Type("ㅎ", Keys.H);
            // Expects exactly one ListBox on the form; the same instance is reused for the later
            // checks.
            var list = app.On(() => app.Form.Controls.OfType<ListBox>().Single());
            Assert.True(app.On(() => list.Visible));
            Assert.Contains("홍길동", app.On(() => list.Items.Cast<object>().Select(list.GetItemText).ToList()));
            // Pressing Down while the list is open copies the listed name into the box.
            app.On(() => Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Down)));
            Assert.Equal("홍길동", app.Text("txtUserName"));

            // A full first syllable also matches, and here the pick is made by a click on the list
            // instead of a key.
            Type("홍", Keys.H);
            app.On(() =>
            {
                list.SelectedIndex = 0;
                Raise(list, "OnClick", EventArgs.Empty);
            });
            Assert.Equal("홍길동", app.Text("txtUserName"));

            // A syllable that starts no customer name hides the list.
            Type("없", Keys.H);
            Assert.False(app.On(() => list.Visible));
        }

        [Fact]
        public void PickingACustomerFromTheListFillsTheName()
        {
            Exec("INSERT INTO customer(user_num, user_name) VALUES('u20200101_003', '선택고객')");
            app.SetText("txtUserName", "");

            // The callback runs while the customer dialog is open; selecting by the customer's
            // name and clicking select must fill the name box once the dialog closes.
            app.Click("btnSelCus", dialog =>
            {
                Assert.Equal("고객선택", dialog.Controls.Find("lblTitle", true).Single().Text);
                ((ListBox)dialog.Controls.Find("lbxList", true).Single()).SelectedItem = "선택고객";
                ((Button)dialog.Controls.Find("btnSelect", true).Single()).PerformClick();
            });

            Assert.Equal("선택고객", app.Text("txtUserName"));
        }

        /// <summary>
        /// Returns the grid index of the head office row whose first cell is that date time, or -1
        /// when no row matches.
        /// </summary>
        private int HeadOfficeRow(string date) =>
            app.On(() => app.Rows("dGvHeadOffice").FindIndex(r => r[0] == date));

        [Fact]
        public void ClickingAHeadOfficeRowListsThatCustomersPalletsOfTheDay()
        {
            // Adds a pallet for the same customer on an earlier day, so the pallet list must show
            // only the pallets of the clicked row's day.
            Exec("INSERT INTO palettelabel(user_num, user_name, label, stockeddate) VALUES('u20200101_001', '시작고객', 'B20191231001', '2019-12-31 10:00:00')");
            // Sets the button to the reprint text first, so that the row click is seen resetting
            // it to the print text.
            app.SetText("btnPrintLabel", "재발행");
            app.Click("btnRetry");

            // Clicking the row also loads its customer and sets the button back to printing.
            app.ClickRow("dGvHeadOffice", HeadOfficeRow("2020-01-01 09:00:00"));

            Assert.Equal("시작고객", app.Text("txtUserName"));
            Assert.Equal("라벨출력", app.Text("btnPrintLabel"));
            var pallets = app.On(() => app.Rows("dGvPltList"));
            // Only the 2020-01-01 pallet is listed, with its cells formatted as date, customer and
            // label.
            Assert.Equal(new[] { "2020-01-01", "시작고객", "B20200101001" }, Assert.Single(pallets));
        }

        [Fact]
        public void DoubleClickingAHeadOfficeRowDownloadsAndOpensItsCertificate()
        {
            // Puts a gio script first on PATH that writes each of its arguments on its own line to
            // opened.txt, so the test can see what the form asks to open.
            var shim = Path.Combine(app.Work, "desktop");
            Directory.CreateDirectory(shim);
            File.WriteAllText(Path.Combine(shim, "gio"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + app.Work + "/opened.txt\"\n");
            Bash($"chmod +x \"{shim}/gio\"");
            Environment.SetEnvironmentVariable("PATH", shim + ":" + Environment.GetEnvironmentVariable("PATH"));
            Exec("INSERT INTO PDF(customer, date) VALUES('시작고객', '2020-01-02 08:00:00')");
            // Reloads the head office grid, which is how the inserted 2020-01-02 row can be found
            // further down.
            app.Click("btnRetry");

            var messages = app.ClickRow("dGvHeadOffice", HeadOfficeRow("2020-01-01 09:00:00"), "OnDoubleClick");

            var file = @"C:\temp\시작고객\20200101090000.pdf";
            Assert.Equal(new[] { file + "으로 PDF Downloaded !!" }, messages);
            // gio is handed the full path of the written file.
            var opened = new[] { "open", Path.Combine(app.Work, file) };
            // Opening the file can finish after the message returns, so the test polls until
            // opened.txt holds exactly "open" and the path.
            WaitFor(() => Assert.Equal(opened, File.ReadAllLines(Path.Combine(app.Work, "opened.txt"))));
            // The downloaded certificate is a byte-for-byte copy of the placeholder PDF file.
            Assert.Equal(File.ReadAllBytes("C:\\\\VELVIVIO_ITAD\\\\no.pdf"), File.ReadAllBytes(opened[1]));

            // A head office row with no certificate stored gives a message and no download.
            messages = app.ClickRow("dGvHeadOffice", HeadOfficeRow("2020-01-02 08:00:00"), "OnDoubleClick");
            Assert.Equal(new[] { "본사 계근증이 등록되지 않았습니다." }, messages);
        }

        [Fact]
        public void PrintingALabelStoresItSendsItsZplAndReloadsTheHeadOfficeList()
        {
            Exec("INSERT INTO customer(user_num, user_name) VALUES('u20200101_004', '인쇄고객')");
            app.SetText("btnPrintLabel", "라벨출력");
            app.SetText("txtUserName", "인쇄고객");
            // Empty count boxes are stored and printed as 0, as the ZPL and planitad checks below
            // show.
            app.SetText("tBxDesktop", "2");
            app.SetText("tBxNotebook", "");
            app.SetText("tBxServer", "1");
            app.SetText("tBxMonitor", "");
            app.SetText("tBxNetwork", "");
            app.SetText("tBxEtc1", "키보드");
            app.SetText("tBxEtc1Count", "3");
            app.SetText("tBxEtc2", "마우스");
            // An etc entry whose count is empty is not stored, so only the keyboard appears in
            // planetc.
            app.SetText("tBxEtc2Count", "");
            app.SetText("tBxPrnCnt", "2");
            app.SetText("tBxWeight", "1234");

            Assert.Empty(app.Click("btnPrintLabel"));

            var label = (string)Scalar("SELECT label FROM palettelabel WHERE user_name = @p0", "인쇄고객");
            // Labels are B, the date and a three-digit number of the day, for example
            // B20200101001.
            Assert.Matches($"^B{Ymd}\\d{{3}}$", label);
            var zpl = (string)Scalar("SELECT zpl FROM palettelabel WHERE label = @p0", label);
            Assert.Contains("^FD" + label + "^FS", zpl);
            Assert.Contains("수거처 : 인쇄고객", zpl);
            Assert.Contains("P   C : 2", zpl);
            Assert.Contains("노트북 : 0", zpl);
            Assert.Contains("기타1 : 키보드(3)", zpl);
            // The weight ends the printed text, and ^PQ2 carries the copy count typed into
            // tBxPrnCnt.
            Assert.Contains("중량 : 1234kg^FS^PQ2,1,1,Y", zpl);
            // The printer file only grows, so the newest ZPL plus a newline must be at its end.
            Assert.EndsWith(zpl + Environment.NewLine, File.ReadAllText(app.PrinterFile));

            // The empty notebook count is stored as 0 next to the real desktop and server counts,
            // the weight and the customer number.
            Assert.Equal("2|0|1|1234|u20200101_004", Scalar("SELECT desktopreal + '|' + notebookreal + '|' + serverreal + '|' + weight + '|' + user_num FROM planitad WHERE label = @p0", label));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM planetc WHERE label = @p0", label)));
            Assert.Equal("키보드:3", Scalar("SELECT etc + ':' + etcreal FROM planetc WHERE label = @p0", label));
            // The stored photo is a camera snapshot, whose size is checked as 1920 by 1080.
            using (var photo = new Bitmap(new MemoryStream((byte[])Scalar("SELECT photo FROM palettelabel WHERE label = @p0", label))))
                Assert.Equal(new Size(1920, 1080), photo.Size);
            Assert.Contains(app.On(() => app.Rows("dGvHeadOffice")), r => r[1] == "인쇄고객");

            // The next label of the day takes the next number; the customer already has today's PDF row.
            Assert.Empty(app.Click("btnPrintLabel"));
            var next = (string)Scalar("SELECT TOP 1 label FROM palettelabel WHERE user_name = @p0 ORDER BY label DESC", "인쇄고객");
            // Dropping the B leaves the date and the number as one integer, for example
            // 20200101001 + 1 = 20200101002 for the next label.
            Assert.Equal(long.Parse(label.Substring(1)) + 1, long.Parse(next.Substring(1)));
            // A second label on the same day must not add a second PDF row for the customer.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PDF WHERE customer = @p0", "인쇄고객")));

            // With the camera not playing, the label gets the no-photo placeholder, not the last snapshot.
            var camera = app.Find<Vlc.DotNet.Forms.VlcControl>("VLCInput");
            // The camera is restarted in finally, so later tests that share the form still get
            // real snapshots.
            app.On(camera.Stop);
            try
            {
                // The message is shown, yet a label is still stored, as the photo read below
                // shows.
                Assert.Equal(new[] { "카메라가 연결되어 있지 않습니다.!!!" }, app.Click("btnPrintLabel"));
            }
            finally
            {
                app.On(camera.Play);
            }
            // The placeholder file's bytes are read from under the work folder, the same way the
            // certificate path was joined above.
            Assert.Equal(File.ReadAllBytes(Path.Combine(app.Work, @"C:\\VELVIVIO_ITAD\\nophoto.png")),
                Scalar("SELECT TOP 1 photo FROM palettelabel WHERE user_name = @p0 ORDER BY label DESC", "인쇄고객"));
        }

        [Fact]
        public void PrintingRefusesAMissingCustomerCountsOrWeight()
        {
            var before = Scalar("SELECT COUNT(*) FROM palettelabel");
            app.SetText("btnPrintLabel", "라벨출력");
            // Clears the counts and the weight first, so each later click fails at the next check
            // in turn.
            app.Click("btnTab1Init");

            app.SetText("txtUserName", "");
            // The checks run in this order: empty name, unknown customer, no count at all, then no
            // weight.
            Assert.Equal(new[] { "고객명(수거처)을 먼저 선택 또는 등록해 주세요." }, app.Click("btnPrintLabel"));
            app.SetText("txtUserName", "없는고객");
            Assert.Equal(new[] { "수거처를 먼저 선택해 주세요!!!" }, app.Click("btnPrintLabel"));
            app.SetText("txtUserName", "시작고객");
            Assert.Equal(new[] { "입고 제품 수량을 입력해 주세요." }, app.Click("btnPrintLabel"));
            app.SetText("tBxMonitor", "1");
            Assert.Equal(new[] { "계근 중량을 입력해 주세요." }, app.Click("btnPrintLabel"));

            // None of the refused clicks may store a pallet label.
            Assert.Equal(before, Scalar("SELECT COUNT(*) FROM palettelabel"));
        }

        [Fact]
        public void ClickingAPrintedPalletShowsItsCountsAndReprintsItsZpl()
        {
            // PrintLabel returns the new label; the head office row of that customer is then
            // clicked so that the second print is for the same customer.
            var first = app.PrintLabel("재발행고객");
            app.Click("btnRetry");
            app.ClickRow("dGvHeadOffice", app.On(() => app.Rows("dGvHeadOffice").FindIndex(r => r[1] == "재발행고객")));
            app.PrintLabel("재발행고객");

            // Printing closed the connection; the list still shows the first pallet.
            app.SetText("tBxDesktop", "");
            var row = app.On(() => app.Rows("dGvPltList").FindIndex(r => r[2] == first));
            // A click on a printed pallet puts the button in reprint mode and loads the counts
            // stored for that pallet.
            Assert.Empty(app.ClickRow("dGvPltList", row));
            Assert.Equal("재발행", app.Text("btnPrintLabel"));
            Assert.Equal(new[] { "2", "0", "1", "0", "0" },
                new[] { "tBxDesktop", "tBxNotebook", "tBxServer", "tBxMonitor", "tBxNetwork" }.Select(app.Text));

            var printed = File.ReadAllText(app.PrinterFile);
            Assert.Empty(app.Click("btnPrintLabel"));
            // A reprint appends the stored ZPL of the first label unchanged, plus a newline, to
            // the printer file.
            Assert.Equal(printed + Scalar("SELECT zpl FROM palettelabel WHERE label = @p0", first) + Environment.NewLine,
                File.ReadAllText(app.PrinterFile));
        }

        [Fact]
        public void QuitEndsTheProgramCleanly()
        {
            // A second program, started as README's start command does, in a folder with a scale of its own.
            var work = Path.Combine(app.Work, "quit");
            // The second program gets its own work folder and its own scale stub, so it does not
            // read from the scale of the shared form.
            Directory.CreateDirectory(work);
            Bash($"\"{Root}/stubs/Scale/scale.sh\" \"{work}\"");
            var program = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ITAD.exe")}\"")
                { WorkingDirectory = work, UseShellExecute = false, RedirectStandardError = true });
            // It opens where this test's form is, which moves aside so that the click reaches the new one.
            var button = app.On(() =>
            {
                var b = app.Find<Button>("btnIncoming");
                // Takes the button's screen centre before the form moves aside, so that the click
                // lands on the same point of the new form that opens in its place.
                var center = b.PointToScreen(new Point(b.Width / 2, b.Height / 2));
                app.Form.Left -= 4000;
                return center;
            });
            try
            {
                // Waits up to 120 rounds of half a second, 60 seconds in all, for two visible ITAD
                // windows, then clicks that point; when the wait runs out, no click is sent.
                Bash("for i in $(seq 120); do [ $(xdotool search --onlyvisible --name ITAD | wc -l) = 2 ] && break; sleep 0.5; done; " +
                     $"[ $i != 120 ] && sleep 1 && xdotool mousemove {button.X} {button.Y} click 1");
            }
            finally
            {
                // The shared form is moved back even if the shell step fails, because later tests
                // click on it.
                app.On(() => app.Form.Left += 4000);
            }

            // The program has 30 seconds to exit, and its error output may not contain any
            // exception before its scale stub is stopped through the pid file.
            Assert.True(program.WaitForExit(30000), "the program did not end");
            Assert.DoesNotContain("Exception", program.StandardError.ReadToEnd());
            Bash($"kill $(cat \"{work}/scale.pid\")");
        }

        [Fact]
        public void ClearEmptiesTheCountsEtcAndWeight()
        {
            // Takes one box of every kind, a count, an etc name, an etc count and the weight, so
            // the clear button is seen emptying each kind.
            var boxes = new[] { "tBxDesktop", "tBxNotebook", "tBxServer", "tBxMonitor", "tBxNetwork", "tBxEtc1", "tBxEtc5Count", "tBxWeight" };
            foreach (var box in boxes)
                app.SetText(box, "7");

            app.Click("btnTab1Init");

            Assert.All(boxes, box => Assert.Equal("", app.Text(box)));
        }
    }
}
