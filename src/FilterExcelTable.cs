/*
 * Filters one worksheet, picked by code name, so that its first column shows only the given IDs.
 * It then saves the whole workbook as filteredtable.xlsx in the given folder.
 */
using Spire.Xls;
using System;
using System.Linq;

namespace ExcelFIlterFromPDF
{
    public class FilterExcelTable
    {
        private Workbook workbook { get; set; }

        public FilterExcelTable(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Workbook getWorkbook()
        {
            return workbook;
        }

        public bool filterIDs(string[] ids, string newExcelFileFolderLocation, string codeName)
        {
            // First throws if no worksheet has that code name.
            Worksheet worksheet = (Worksheet)workbook.Worksheets.First(x => x.CodeName == codeName);

            var af = worksheet.AutoFilters;
            // Clearing drops earlier criteria so only these IDs apply.
            af.Clear();
            af.Range = worksheet.Range["A1"];
            for (int i = 0; i < ids.Length; i++)
                af.AddFilter(0, ids[i]);
            af.Filter();
            workbook.SaveToFile(newExcelFileFolderLocation + @"\filteredtable.xlsx", Spire.Xls.ExcelVersion.Version2013);
            // Errors surface as exceptions, since this path only returns true.
            return true;
        }
    }
}
