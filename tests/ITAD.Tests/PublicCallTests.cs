using System;
using System.IO;
using System.Linq;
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

            Assert.Empty(app.Run(() => app.Form.updateWorklabel("W1")));

            var stamped = DateTime.Parse((string)Scalar("SELECT printdate FROM worklabel WHERE labelno = 'W1'"));
            Assert.InRange(stamped, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal(stamped.ToString("yyyy-MM-dd HH:mm:ss"), Scalar("SELECT printdate FROM spec WHERE speclabel = 'W1'"));
            Assert.Equal(DBNull.Value, Scalar("SELECT printdate FROM worklabel WHERE labelno = 'W2'"));
        }

        [Fact]
        public void CopyPltPhotoCopiesTheFileWhileLoggedOnToTheShare()
        {
            var share = Path.Combine(app.Work, "share");
            var target = Path.Combine(app.Work, "photos");
            Directory.CreateDirectory(share);
            File.WriteAllBytes(Path.Combine(share, "B1.png"), new byte[] { 1, 2, 3 });
            ITAD_Weight.networkPath = share;

            ITAD_Weight.copyPltPhoto("B1.png", share, target);

            WaitFor(() => Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(target, "B1.png"))));
        }

        [Fact]
        public void TheOtherPublicCallsDoTheirWork()
        {
            app.On(() => app.Form.setWeight("321"));
            Assert.Equal("321", app.Text("tBxWeight"));

            Assert.False(app.On(() => app.Form.CheckIfInstalled()));

            var label = app.PrintLabel("공개고객");
            Assert.Empty(app.Run(() => app.Form.sub_getText(label, string.Empty)));

            var names = ITAD_Weight.LoaderDataSet("SELECT user_name FROM customer").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0]);
            Assert.Contains("시작고객", names);
            Assert.Empty(ITAD_Weight.LoaderDataSet("SELECT nosuchcolumn FROM customer").Tables);

            Assert.False(app.Form.printWorkLabel(label, "^XA^FDreprint^FS^XZ"));
            Assert.EndsWith("^XA^FDreprint^FS^XZ" + Environment.NewLine, File.ReadAllText(app.PrinterFile));
        }
    }
}
