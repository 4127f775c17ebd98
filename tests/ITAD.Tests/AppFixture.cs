using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ITAD.Tests
{
    // Starts the program as README's start command does: its own SQL Server stand-in on a free port
    // with a fresh database, the scale stand-in as COM1 in a fresh working folder, the printer
    // stand-in writing to a file, and the form on a UI thread of its own.
    public class AppFixture : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public readonly string Work = Path.Combine(Path.GetTempPath(), "itad-test-" + Guid.NewGuid().ToString("N"));
        public readonly string PrinterFile;
        public ITAD_Weight Form;
        public readonly Dictionary<string, List<string[]>> AtStart = new Dictionary<string, List<string[]>>();
        private readonly Process sqlServer;

        public AppFixture()
        {
            Directory.CreateDirectory(Work);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "no.pdf"), Path.Combine(Work, @"C:\\VELVIVIO_ITAD\\no.pdf"));
            File.Copy(Path.Combine(bin, "nophoto.png"), Path.Combine(Work, @"C:\\VELVIVIO_ITAD\\nophoto.png"));
            File.Copy(Path.Combine(bin, "nophoto.png"), Path.Combine(Work, "nophoto.png"));
            Directory.SetCurrentDirectory(Work);

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            sqlServer = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Root}/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll\" {port} \"{Work}/ITAD.db\"") { UseShellExecute = false });
            WaitFor(() => { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, port); } });

            config.Load();
            config.instance.MSSQLIP = "127.0.0.1," + port;
            config.instance.ROLE = "입고";
            config.Save();

            Bash($"\"{Root}/stubs/Scale/scale.sh\" \"{Work}\"");

            // A customer with a weigh certificate and a stocked pallet, there before the program starts.
            Exec("INSERT INTO customer(user_num, user_name) VALUES('u20200101_001', '시작고객')");
            Exec("INSERT INTO PDF(customer, date, pdf) VALUES('시작고객', '2020-01-01 09:00:00', @p0)", File.ReadAllBytes(Path.Combine(bin, "no.pdf")));
            Exec("INSERT INTO palettelabel(user_num, user_name, label, weight, stockeddate) VALUES('u20200101_001', '시작고객', 'B20200101001', '500', '2020-01-01 09:10:00')");
            Exec("INSERT INTO planitad(user_num, user_name, label, desktop, desktopreal, regdate, weight) VALUES('u20200101_001', '시작고객', 'B20200101001', '3', '2', '2020-01-01 09:10:00', '500')");
            Exec("INSERT INTO planetc(user_num, user_name, etc, etcreal, label) VALUES('u20200101_001', '시작고객', '키보드', '4', 'B20200101001')");

            PrinterFile = Path.Combine(Work, "printer.txt");
            Environment.SetEnvironmentVariable("ZEBRA_PRINTER_FILE", PrinterFile);

            var shown = new ManualResetEventSlim();
            Exception ended = null;
            var ui = new Thread(() =>
            {
                try
                {
                    Form = new ITAD_Weight();
                    Form.Shown += (s, e) =>
                    {
                        foreach (var grid in new[] { "dGvHeadOffice", "dbGridPlan", "dbGridStocked" })
                            AtStart[grid] = Rows(grid);
                        shown.Set();
                    };
                    Application.Run(Form);
                }
                catch (Exception e)
                {
                    ended = e;
                    shown.Set();
                }
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(TimeSpan.FromSeconds(120)), "the form was not shown");
            Assert.True(ended == null, "the UI thread ended: " + ended);
        }

        public void Dispose()
        {
            sqlServer.Kill();
            if (File.Exists(Path.Combine(Work, "scale.pid")))
                Bash("kill " + File.ReadAllText(Path.Combine(Work, "scale.pid")).Trim());
        }

        public static void Bash(string command)
        {
            using (var p = Process.Start(new ProcessStartInfo("bash", "-c '" + command.Replace("'", "'\\''") + "'") { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        public static void WaitFor(Action probe, int seconds = 60)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                try
                {
                    probe();
                    return;
                }
                catch (Exception) when (DateTime.Now < until)
                {
                    Thread.Sleep(200);
                }
            }
        }

        // --- the form, from the test thread ---

        public T On<T>(Func<T> func) => (T)Form.Invoke(func);

        public void On(Action action) => Form.Invoke(action);

        public T Find<T>(string name) where T : Control => On(() => (T)Form.Controls.Find(name, true).Single());

        // A grid's rows as the user sees them (read on the UI thread or through On).
        public List<string[]> Rows(string grid) =>
            ((DataGridView)Form.Controls.Find(grid, true).Single()).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray()).ToList();

        public string Text(string name) => On(() => Form.Controls.Find(name, true).Single().Text);

        public void SetText(string name, string text) => On(() => Form.Controls.Find(name, true).Single().Text = text);

        // Raises a protected On... event method of a control (Click, DoubleClick, KeyUp) as a user would.
        public static void Raise(Control control, string method, EventArgs args) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });

        // Clicks a grid row, as a user would.
        public List<string> ClickRow(string grid, int row, string method = "OnClick") => Run(() =>
        {
            var g = (DataGridView)Form.Controls.Find(grid, true).Single();
            g.ClearSelection();
            g.CurrentCell = g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.Rows[row].Selected = true;
            Raise(g, method, EventArgs.Empty);
        });

        // Clicks a button, on its tab as a user would (a button on a hidden tab does not click).
        public List<string> Click(string button, Action<Form> answer = null) => Run(() =>
        {
            var b = (Button)Form.Controls.Find(button, true).Single();
            for (var c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            b.PerformClick();
        }, answer);

        // Runs an action on the UI thread and answers every modal window it opens: the answer
        // callback may act on the window first; then its text is taken and it is closed. Each
        // window is answered on its own thread, so a message that a worker thread shows while the
        // UI thread waits for it is answered too.
        public List<string> Run(Action action, Action<Form> answer = null)
        {
            var texts = new List<string>();
            var done = Form.BeginInvoke(action);
            while (!done.AsyncWaitHandle.WaitOne(100))
            {
                try
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                        dialog.Invoke((Action)(() =>
                        {
                            if (!dialog.Visible || !dialog.Modal)
                                return;
                            answer?.Invoke(dialog);
                            if (dialog.IsDisposed || !dialog.Visible)
                                return;
                            var field = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            texts.Add(field != null ? (string)field.GetValue(dialog)
                                : dialog.Controls.Find("lblMessage", true).FirstOrDefault()?.Text ?? dialog.Text);
                            dialog.Close();
                        }));
                }
                catch (Exception e) when (e is InvalidOperationException || e is ObjectDisposedException)
                {
                    // A window opened or closed meanwhile; it is looked at again on the next round.
                }
            }
            Form.EndInvoke(done);
            return texts;
        }

        public static string Ymd => DateTime.Now.ToString("yyyyMMdd");

        // Prints a label on tab 입고처리 for a registered customer and returns it.
        public string PrintLabel(string customer)
        {
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM customer WHERE user_name = @p0", customer)) == 0)
                Exec("INSERT INTO customer(user_num, user_name) VALUES(@p0, @p1)", "u" + Guid.NewGuid().ToString("N"), customer);
            SetText("btnPrintLabel", "라벨출력");
            Click("btnTab1Init");
            SetText("txtUserName", customer);
            SetText("tBxDesktop", "2");
            SetText("tBxServer", "1");
            SetText("tBxWeight", "1234");
            Assert.Empty(Click("btnPrintLabel"));
            return (string)Scalar("SELECT TOP 1 label FROM palettelabel WHERE user_name = @p0 ORDER BY label DESC", customer);
        }

        // --- the stand-in's database, through SqlClient ---

        private static string Connection => "Data Source=" + config.instance.MSSQLIP + ";Initial Catalog=ITAD;User ID=sa;Password=x;Pooling=false";

        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(Connection))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (var i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static void Exec(string sql, params object[] values) => Scalar(sql, values);
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
