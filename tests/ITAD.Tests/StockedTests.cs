/*
 * Drives the stocked tab: pallets are printed through the fixture, the customer-day and pallet
 * grids are refreshed and clicked, real counts are corrected, and the pallet grid is exported to
 * Excel, then rows, boxes, the photo and the saved workbook are checked. Grids must be refreshed
 * before rows are looked up, because printing alone does not reload them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static ITAD.Tests.AppFixture;

namespace ITAD.Tests
{
    // Tab 입고내역
    [Collection("app")]
    public class StockedTests
    {
        private readonly AppFixture app;

        public StockedTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Returns the index of the pallet grid row whose third cell holds the label, or -1 when
        /// there is none.
        /// </summary>
        private int StockedRow(string label) => app.On(() => app.Rows("dbGridStocked").FindIndex(r => r[2] == label));

        [Fact]
        public void ClickingACustomerDayListsOnlyThatCustomersPallets()
        {
            var first = app.PrintLabel("내역고객");
            var second = app.PrintLabel("내역고객");

            app.Click("btnCustomerRefresh");
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            var row = app.On(() => app.Rows("dbGridPlan").FindIndex(r => r[2] == "내역고객"));
            // The first cell is skipped; the row gives today's date, the customer and a count of 2
            // for the two pallets printed.
            Assert.Equal(new[] { today, "내역고객", "2" }, app.On(() => app.Rows("dbGridPlan"))[row].Skip(1));

            app.ClickRow("dbGridPlan", row);

            var stocked = app.On(() => app.Rows("dbGridStocked"));
            // The grid lists only this customer's two pallets, in the order they were printed.
            Assert.Equal(new[] { first, second }, stocked.Select(r => r[2]));
            Assert.All(stocked, r => Assert.Equal("내역고객", r[1]));
        }

        [Fact]
        public void RefreshListsEveryStockedPalletAlsoRightAfterPrinting()
        {
            var label = app.PrintLabel("갱신고객");

            Assert.Empty(app.Click("btnPltRefresh"));

            var labels = app.On(() => app.Rows("dbGridStocked")).Select(r => r[2]).ToList();
            Assert.Contains(label, labels);
            Assert.Contains("B20200101001", labels);
        }

        [Fact]
        public void ClickingAPalletShowsItsCountsEtcAndPhoto()
        {
            app.Click("btnPltRefresh");

            Assert.Empty(app.ClickRow("dbGridStocked", StockedRow("B20200101001")));

            // The seeded pallet has a planned desktop count of 3 and a real count of 2, plus an
            // etc keyboard with a real count of 4.
            Assert.Equal("3", app.Text("txtDesktop"));
            Assert.Equal("2", app.Text("txtDesktopReal"));
            Assert.Equal("키보드", app.Text("txtetc1"));
            Assert.Equal("4", app.Text("txtetc1CntReal"));
            // That pallet has no stored photo, so the picture box loads the placeholder file by
            // name.
            Assert.Equal("nophoto.png", app.On(() => app.Find<PictureBox>("pltPhoto").ImageLocation));

            var label = app.PrintLabel("사진고객");
            app.Click("btnPltRefresh");
            Assert.Empty(app.ClickRow("dbGridStocked", StockedRow(label)));
            // A pallet without etc entries empties the etc box instead of keeping the previous
            // pallet's keyboard.
            Assert.Equal("", app.Text("txtetc1"));
            Assert.Equal(new Size(1920, 1080), app.On(() => app.Find<PictureBox>("pltPhoto").Image.Size));
        }

        [Fact]
        public void ClickingThePhotoEnlargesIt()
        {
            var label = app.PrintLabel("확대고객");
            app.Click("btnPltRefresh");
            app.ClickRow("dbGridStocked", StockedRow(label));
            var photo = app.On(() => app.Find<PictureBox>("pltPhoto").Image);

            string title = null;
            Image shown = null;
            app.Run(() => Raise(app.Find<PictureBox>("pltPhoto"), "OnClick", EventArgs.Empty), dialog =>
            {
                title = dialog.Controls.Find("lblTitle", true).Single().Text;
                shown = ((PictureBox)dialog.Controls.Find("punchPhoto", true).Single()).Image;
            });

            Assert.Equal("파레트 사진", title);
            // The dialog shows the very same Image object as the small picture box, not a copy.
            Assert.Same(photo, shown);
        }

        [Fact]
        public void CorrectingTheRealCountsUpdatesTheChosenPallet()
        {
            var label = app.PrintLabel("수정고객");
            app.Click("btnPltRefresh");
            app.ClickRow("dbGridStocked", StockedRow(label));
            app.SetText("txtDesktopReal", "9");
            app.SetText("txtetc1CntReal", "6");

            Assert.Equal(new[] { "수정 되었습니다." }, app.Click("btnStocked"));

            Assert.Equal("9|6", Scalar("SELECT desktopreal + '|' + etcreal FROM planitad WHERE label = @p0", label));
            // The stocked grid is reloaded, and its sixth cell shows the corrected desktop count.
            Assert.Equal("9", app.On(() => app.Rows("dbGridStocked")).Single(r => r[2] == label)[5]);
            Assert.Equal("", app.Text("txtDesktopReal"));

            // With no pallet chosen, saving is refused with a message.
            ITAD_Weight.strUser_num = string.Empty;
            Assert.Equal(new[] { "입고 목록에서 선택해 주하세요." }, app.Click("btnStocked"));
        }

        [Fact]
        public void ExcelExportsTheStockedGrid()
        {
            app.Click("btnPltRefresh");

            var message = Assert.Single(app.Click("btnExcel"));

            // The message carries the path of the saved workbook, which is named after the date
            // and time of the export.
            var file = message.Replace("으로 Excel Downloaded !!", "");
            Assert.Matches(@"^C:\\temp\\\d{4}-\d{2}-\d{2} \d{6}_입고장\.xlsx$", file);
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets["입고장"];
                var grid = app.On(() => app.Rows("dbGridStocked"));
                Assert.Equal(new object[] { "고객명", "라벨", "입고일", "무게", "데스크", "노트북", "서버", "디스크", "모니터", "N/W", "완료" },
                    Enumerable.Range(1, 11).Select(c => sheet.Cells[1, c].Value));
                Assert.Null(sheet.Cells[1, 12].Value);
                // The sheet holds one header row plus one row per grid row, and cell B2 holds the
                // label of the first grid row.
                Assert.Equal(grid.Count + 1, sheet.Dimension.End.Row);
                Assert.Equal(grid[0][2], sheet.Cells[2, 2].Value);
            }
        }
    }
}
