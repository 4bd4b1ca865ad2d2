// Stand-in for Spire.XLS (Spire.Xls and Spire.Xls.Collections), which NuGet here does not serve.
// It hands reading, filtering and saving the .xlsx on to ClosedXML; only the members that
// src/ManipulateExcelTable.cs and src/FilterExcelTable.cs call are here.
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using Spire.Xls.Collections;

namespace Spire.Xls
{
    public enum ExcelVersion
    {
        Version2013,
        Version2016
    }

    public class Workbook
    {
        private XLWorkbook book = new XLWorkbook();

        public List<Worksheet> Worksheets { get; private set; } = new List<Worksheet>();

        public void LoadFromFile(string fileName)
        {
            book = new XLWorkbook(fileName);
            Worksheets = book.Worksheets.Select(sheet => new Worksheet(sheet)).ToList();
        }

        /// <summary>ClosedXML writes one .xlsx format for every version.</summary>
        public void SaveToFile(string fileName, ExcelVersion version)
        {
            book.SaveAs(fileName);
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            AutoFilters = new AutoFiltersCollection(sheet);
        }

        /// <summary>ClosedXML exposes no code name, so this is the sheet's name.</summary>
        public string CodeName => sheet.Name;

        public AutoFiltersCollection AutoFilters { get; }

        public CellRange Range => new CellRange(sheet.AsRange());

        /// <summary>Numbered from 0, from column A to the last column in use.</summary>
        public CellRange[] Columns => Enumerable.Range(1, sheet.LastColumnUsed()?.ColumnNumber() ?? 1)
                                                .Select(i => new CellRange(sheet.Column(i)))
                                                .ToArray();
    }

    public class CellRange
    {
        internal IXLRangeBase XLRange { get; }

        internal CellRange(IXLRangeBase range)
        {
            XLRange = range;
        }

        public CellRange this[string address] => new CellRange(XLRange.Worksheet.Range(address));

        public string DisplayedText => XLRange.FirstCell().GetFormattedString();

        /// <summary>The cells whose shown text contains the given text.</summary>
        public CellRange[] FindAllString(string text, bool formula, bool formulaValue)
        {
            return XLRange.CellsUsed()
                          .Where(cell => cell.GetFormattedString().Contains(text))
                          .Select(cell => new CellRange(cell.AsRange()))
                          .ToArray();
        }
    }
}

namespace Spire.Xls.Collections
{
    public class AutoFiltersCollection
    {
        private readonly IXLWorksheet sheet;
        private readonly Dictionary<int, List<string>> filters = new Dictionary<int, List<string>>();

        internal AutoFiltersCollection(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The first cell of the table to filter.</summary>
        public CellRange Range { get; set; }

        /// <summary>The number of filtered columns.</summary>
        public int Count => filters.Count;

        public void Clear()
        {
            filters.Clear();
            sheet.AutoFilter.Clear();
        }

        /// <summary>Column numbered from 0; a row stays when its value equals any added value.</summary>
        public void AddFilter(int column, string value)
        {
            if (!filters.ContainsKey(column))
            {
                filters[column] = new List<string>();
            }
            filters[column].Add(value);
        }

        /// <summary>
        /// Hides the rows of the table that starts at Range whose value in a filtered column is
        /// none of that column's values; the header row stays. Only this collection's values
        /// apply.
        /// </summary>
        public void Filter()
        {
            sheet.AutoFilter.Clear();
            IXLAutoFilter autoFilter = Range.XLRange.FirstCell().CurrentRegion.SetAutoFilter();
            foreach (var filter in filters)
            {
                foreach (string value in filter.Value)
                {
                    autoFilter.Column(filter.Key + 1).AddFilter(value, false);
                }
            }
            autoFilter.Reapply();
        }
    }
}
