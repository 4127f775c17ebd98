/*
 * Checks that the three grids, as captured by the fixture right after start, already hold the
 * seeded head office row, customer day and pallet.
 */
using System.Linq;
using Xunit;

namespace ITAD.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartFillsTheThreeGridsFromTheDatabase()
        {
            Assert.Contains(app.AtStart["dGvHeadOffice"], r => r[0] == "2020-01-01 09:00:00" && r[1] == "시작고객");
            Assert.Contains(app.AtStart["dbGridPlan"], r => r[1] == "2020-01-01" && r[2] == "시작고객" && r[3] == "1");
            Assert.Contains(app.AtStart["dbGridStocked"], r => r[2] == "B20200101001" && r[1] == "시작고객");
        }
    }
}
