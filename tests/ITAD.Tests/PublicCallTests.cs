/*
 * Calls the form's public members straight from the tests, on the UI thread where they touch
 * controls, and checks the database rows, copied files and printer file they leave. The tests
 * share the one running form, so the one that blanks a private field puts its old value back in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using static ITAD.Tests.AppFixture;

namespace ITAD.Tests
{
    // The form's public calls that nothing in it calls yet.
    [Collection("app")]
    public class PublicCallTests
    {
        private readonly AppFixture app;

        public PublicCallTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void UpdateWorklabelStampsThePrintDateOfThatLabelOnly()
        {
            Exec("INSERT INTO worklabel(labelno) VALUES('W1'), ('W2')");
            Exec("INSERT INTO spec(speclabel) VALUES('W1')");

            // app.Run collects the messages shown during the call, and updateWorklabel is expected
            // to show none.
            Assert.Empty(app.Run(() => app.Form.updateWorklabel("W1")));

            var stamped = DateTime.Parse((string)Scalar("SELECT printdate FROM worklabel WHERE labelno = 'W1'"));
            Assert.InRange(stamped, DateTime.Now.AddMinutes(-1), DateTime.Now);
            // The same stamp is written to spec as a yyyy-MM-dd HH:mm:ss string, while label W2
            // stays untouched with a null date.
            Assert.Equal(stamped.ToString("yyyy-MM-dd HH:mm:ss"), Scalar("SELECT printdate FROM spec WHERE speclabel = 'W1'"));
            Assert.Equal(DBNull.Value, Scalar("SELECT printdate FROM worklabel WHERE labelno = 'W2'"));
        }

        [Fact]
        public void CopyPltPhotoCopiesTheFileWhileLoggedOnToTheShare()
        {
            var share = Path.Combine(app.Work, "share");
            var target = Path.Combine(app.Work, "photos");
            Directory.CreateDirectory(share);
            // Writes 8 MiB of data from a fixed seed, so that a copy cut short would show as a
            // byte mismatch.
            var photo = new byte[1 << 23];
            new Random(1).NextBytes(photo);
            File.WriteAllBytes(Path.Combine(share, "B1.png"), photo);
            ITAD_Weight.networkPath = share;

            ITAD_Weight.copyPltPhoto("B1.png", share, target);

            // The whole file is there when the call returns.
            Assert.Equal(photo, File.ReadAllBytes(Path.Combine(target, "B1.png")));
        }

        [Fact]
        public void TheOtherPublicCallsDoTheirWork()
        {
            app.On(() => app.Form.setWeight("321"));
            Assert.Equal("321", app.Text("tBxWeight"));

            // The check is expected to return false in the test environment.
            Assert.False(app.On(() => app.Form.CheckIfInstalled()));

            var label = app.PrintLabel("공개고객");
            Assert.Empty(app.Run(() => app.Form.sub_getText(label, string.Empty)));

            var names = ITAD_Weight.LoaderDataSet("SELECT user_name FROM customer").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0]);
            Assert.Contains("시작고객", names);
            // A query that fails returns a DataSet without tables instead of throwing.
            Assert.Empty(ITAD_Weight.LoaderDataSet("SELECT nosuchcolumn FROM customer").Tables);

            Assert.True(app.Form.printWorkLabel(label, "^XA^FDreprint^FS^XZ"));
            Assert.EndsWith("^XA^FDreprint^FS^XZ" + Environment.NewLine, File.ReadAllText(app.PrinterFile));

            // No printer found at start: the user is told, nothing is sent and the result is false.
            var symbol = typeof(ITAD_Weight).GetField("strSymbol", BindingFlags.NonPublic | BindingFlags.Instance);
            var found = symbol.GetValue(app.Form);
            symbol.SetValue(app.Form, string.Empty);
            var printed = File.ReadAllText(app.PrinterFile);
            var result = true;
            try
            {
                Assert.Equal(new[] { "제브라 라벨 프린터가 연결되어 있지 않습니다.!!!" },
                    app.Run(() => result = app.Form.printWorkLabel(label, "^XA^FDnone^FS^XZ")));
            }
            finally
            {
                symbol.SetValue(app.Form, found);
            }
            Assert.False(result);
            // Nothing was appended to the printer file.
            Assert.Equal(printed, File.ReadAllText(app.PrinterFile));
        }
    }
}
