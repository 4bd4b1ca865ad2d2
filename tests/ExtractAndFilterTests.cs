/*
 * Runs the PDF reader and the table filter directly on files made in a new folder, which each test
 * deletes afterwards. The tests check IDs read from plain text, IDs built from descriptions, and
 * which rows stay visible after filtering.
 */
using ExcelFIlterFromPDF.Ekate_classes;
using Spire.Xls;
using System;
using System.IO;
using Xunit;

namespace ExcelFIlterFromPDF.Tests
{
    public class ExtractAndFilterTests : IDisposable
    {
        private readonly string folder = TestFiles.NewFolder();

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReadsTheIdsWrittenOnEveryPage()
        {
            // The null between the two texts gives no IDs, and the rest are expected in page and
            // text order.
            string pdf = TestFiles.Pdf(folder, "Имот 12345.12.5 и имот 12345.123.45", null, "Имот 54321.1.1");

            string[] ids = new ExtractTextFromPDF(pdf, new RegionsEkate(folder)).GetPropertyIDsFromText(false);

            Assert.Equal(new[] { "12345.12.5", "12345.123.45", "54321.1.1" }, ids);
            // The PDF is closed after reading, so it can be opened for writing again.
            File.Open(pdf, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void BuildsIdsFromDescriptionsWithAKnownLocation()
        {
            var regionsEkate = new RegionsEkate(folder);
            regionsEkate.Add("Варна", "Долни чифлик", "с.Бяла", "12345");
            string pdf = TestFiles.Pdf(folder,
                "Поземлен имот пл.No - 012005",
                "обл. Варна, общ. Долни чифлик,",
                "с.Бяла",
                "Поземлен имот пл.No - 12005",
                "обл. Варна, общ. Долни чифлик, с.Бяла",
                "Поземлен имот № 013007",
                "обл. ВАРНА, общ. Долни чифлик, с.Бяла",
                "Отпечатано на 01.12.2026");

            string[] ids = new ExtractTextFromPDF(pdf, regionsEkate).GetPropertyIDsFromText(true);

            // Each six-digit number is split into two halves with the leading zeros dropped: under
            // code 12345, 012005 gives 12345.12.5 and 013007 gives 12345.13.7. The four
            // descriptions give only these two IDs.
            Assert.Equal(new[] { "12345.12.5", "12345.13.7" }, ids);
        }

        [Fact]
        public void FilterKeepsOnlyTheGivenIdsAndReportsEachMissingIdOnce()
        {
            var workbook = new Workbook();
            workbook.LoadFromFile(TestFiles.Table(folder, "Имоти", "12345.1.23", "12345.12.5", "11111.2.3"));
            var table = new ManipulateExcelTable(workbook, "Имоти");
            // 12345.1.2 is a prefix of the table's 12345.1.23 and appears twice, so the asserts
            // below show that matching is exact and that each missing ID is reported once.
            string[] ids = { "12345.12.5", "12345.1.2", "12345.1.2" };

            Assert.True(table.FilterIDs(ids, folder));

            // The header row stays visible along with the one matching row.
            Assert.Equal(new[] { "Идентификатор", "12345.12.5" }, TestFiles.VisibleIds(folder, "Имоти"));
            Assert.Equal(new[] { "12345.1.2" }, table.GetMissingIDs(ids));
        }
    }
}
