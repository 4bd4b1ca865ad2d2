/*
 * Filters the first column of one worksheet down to a list of IDs, saves the filtered workbook as
 * a new file and reloads it, then reports which IDs are absent from that copy. FilterIDs has to
 * succeed before GetMissingIDs is called, since only FilterIDs sets GeneratedWorksheet.
 */
using System.Collections.Generic;
using ExcelFIlterFromPDF;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using System;
using Spire.Xls.Collections;
using Spire.Xls;


namespace ExcelFIlterFromPDF
{
    public class ManipulateExcelTable
    {
        private Workbook Workbook { get; set; }
        private Worksheet Worksheet { get; set; }
        private Workbook GeneratedWorkbook { get; set; }
        private Worksheet GeneratedWorksheet { get; set; }

        public ManipulateExcelTable(Workbook workbook, string workSheetName)
        {
            this.Workbook = workbook;
            // The sheet is found by CodeName; if none matches, First throws
            // InvalidOperationException.
            this.Worksheet = (Worksheet)workbook.Worksheets.First(x => x.CodeName == workSheetName);
        }

        public bool FilterIDs(string[] ids, string newExcelFileFolderLocation)
        {
            // Existing filters are cleared so that only the given IDs filter the column.
            AutoFiltersCollection auto = this.Worksheet.AutoFilters;
            if (auto.Count > 0)
            {
                auto.Clear();
            }
            auto.Range = Worksheet.Range["A1"];
            
            for (int i = 0; i < ids.Length; i++)
            {
                auto.AddFilter(0, ids[i]);
            }
            auto.Filter();
            // The file name is fixed, so each run writes to the same file in the chosen folder.
            var newFileLocation = newExcelFileFolderLocation + "\\filteredtable.xlsx";
            try
            {
                Workbook.SaveToFile(newFileLocation, Spire.Xls.ExcelVersion.Version2016);
            }
            catch (System.Exception)
            {
                MessageBox.Show(StringConstants.ErrorFileSavingFileNotPossible,
                     "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            GeneratedWorkbook = new Workbook();
            // GetMissingIDs searches this reloaded copy, not the workbook passed to the
            // constructor.
            GeneratedWorkbook.LoadFromFile(newFileLocation);
            this.GeneratedWorksheet = (Worksheet)GeneratedWorkbook.Worksheets.First(x => x.CodeName == Worksheet.CodeName);
            return true;
        }
        public List<string> GetMissingIDs(string[] ids)
        {
            List<string> missingIDs = new List<string>();
            foreach (string id in ids)
            {
                // Only a cell whose displayed text equals the ID exactly counts as found. Because
                // of Distinct, each missing ID is reported once.
                var row = GeneratedWorksheet.Columns[0].FindAllString(id, false, false)
                                            .FirstOrDefault(x => x.DisplayedText == id);
                if (row == null)
                {
                    missingIDs.Add(id);
                }
            }
            return missingIDs.Distinct().ToList();
        }
    }
}
