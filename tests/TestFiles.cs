using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExcelFIlterFromPDF.Tests
{
    /// <summary>Makes each test's PDF and .xlsx inputs in a folder of its own.</summary>
    internal static class TestFiles
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ExcelFIlterFromPDF-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>One text line a string, top to bottom; null starts a new page.</summary>
        public static string Pdf(string folder, params string[] lines)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddTrueTypeFont(File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"));
            PdfPageBuilder page = builder.AddPage(PageSize.A4);
            double y = 800;
            foreach (string line in lines)
            {
                if (line == null)
                {
                    page = builder.AddPage(PageSize.A4);
                    y = 800;
                    continue;
                }
                page.AddText(line, 11, new PdfPoint(40, y), font);
                y -= 20;
            }
            string path = Path.Combine(folder, "properties.pdf");
            File.WriteAllBytes(path, builder.Build());
            return path;
        }

        /// <summary>A sheet with a header row and one row an ID in column A.</summary>
        public static string Table(string folder, string sheetName, params string[] ids)
        {
            string path = Path.Combine(folder, "table.xlsx");
            using (var book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.AddWorksheet(sheetName);
                sheet.Cell(1, 1).Value = "Идентификатор";
                sheet.Cell(1, 2).Value = "Площ";
                for (int i = 0; i < ids.Length; i++)
                {
                    sheet.Cell(i + 2, 1).Value = ids[i];
                    sheet.Cell(i + 2, 2).Value = 100 + i;
                }
                book.SaveAs(path);
            }
            return path;
        }

        /// <summary>The column A values of the rows left visible in the saved filteredtable.xlsx.</summary>
        public static string[] VisibleIds(string folder, string sheetName)
        {
            using (var book = new XLWorkbook(Path.Combine(folder, "filteredtable.xlsx")))
            {
                return book.Worksheet(sheetName).RowsUsed().Where(r => !r.IsHidden).Select(r => r.Cell(1).GetString()).ToArray();
            }
        }
    }

    /// <summary>
    /// Answers the modal windows opened while it lives: a message box's text is kept and it is
    /// closed with OK, or Yes where it asks; any other window goes to the given answer.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Windows = new List<Form>();
        private readonly Action<Form> answer;
        private readonly Timer timer = new Timer { Interval = 50 };
        private Exception failure;

        public Dialogs(Action<Form> answer = null)
        {
            this.answer = answer;
            timer.Tick += (sender, e) => Answer();
            timer.Start();
        }

        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                if (Windows.Contains(form))
                {
                    continue;
                }
                var type = form.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    // Mono's message box keeps its text and buttons in private fields.
                    Messages.Add((string)type.GetField("msgbox_text", Flags).GetValue(form));
                    var buttons = (MessageBoxButtons)type.GetField("msgbox_buttons", Flags).GetValue(form);
                    form.DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else
                {
                    Windows.Add(form);
                    // Run outside this tick, so that the timer goes on answering the message
                    // boxes the answer itself opens. A failing answer closes its window, so the
                    // test fails instead of waiting.
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception e)
                        {
                            failure = e;
                            form.Close();
                        }
                    }));
                }
            }
        }

        private const System.Reflection.BindingFlags Flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            timer.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("A window's answer failed", failure);
            }
        }
    }
}
