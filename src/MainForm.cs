/*
 * Main window that takes a PDF path, an .xlsx path, a sheet name and an output folder, reads
 * property IDs from the PDF and hides the table rows whose ID is not among them. One RegionsEkate,
 * loaded from RegionsEkate.json in the program folder when the form is built, goes to both the PDF
 * reader and the configuration window, so a location added in either is known to the other for the
 * rest of the run. Filtering checks the boxes, then the sheet, then the IDs, and stops at the
 * first failure with one message box.
 */
using ExcelFIlterFromPDF.Ekate_classes;
using Newtonsoft.Json;
using Spire.Xls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ExcelFIlterFromPDF
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one EKATE table of the program, handed to the PDF reader and to the configuration
        /// window, so what either saves is used by the other.
        /// </summary>
        private RegionsEkate regionsEkate { get; set; }

        public MainForm()
        {
            InitializeComponent();

            // RegionsEkate.json lives in the program's folder; without it the table starts empty.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string regionsEkateFile = Path.Combine(folder, "RegionsEkate.json");
            if (File.Exists(regionsEkateFile))
            {
                regionsEkate = JsonConvert.DeserializeObject<RegionsEkate>(File.ReadAllText(regionsEkateFile));
                // The loaded table gets the program's folder, the same one a new table gets below,
                // so both ways of starting point it at the same place.
                regionsEkate.setFileDirectory(folder);
            }
            else
            {
                regionsEkate = new RegionsEkate(folder);
            }
        }

        /// <summary>
        /// Used by the PDF and Excel buttons; cancelling the dialog leaves the box's text as it
        /// was.
        /// </summary>
        private void BrowseFile(TextBox textBox, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBox.Text = dialog.FileName;
                }
            }
        }

        private void PdfBrowseButton_Click(object sender, EventArgs e)
        {
            BrowseFile(PdfTextBox, "PDF files (*.pdf)|*.pdf");
        }

        private void ExcelBrowseButton_Click(object sender, EventArgs e)
        {
            BrowseFile(ExcelTextBox, "Excel files (*.xlsx)|*.xlsx");
        }

        private void FolderBrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FolderTextBox.Text = dialog.SelectedPath;
                }
            }
        }

        private void EkateButton_Click(object sender, EventArgs e)
        {
            EkateConfigurationForm form = new EkateConfigurationForm(regionsEkate);
            // The grid is filled from the shared table before the modal window opens, and edits
            // made there change that same object.
            form.fillTableWithData();
            form.ShowDialog();
        }

        private void FilterButton_Click(object sender, EventArgs e)
        {
            // Entries of only whitespace count as empty, so a folder of " " stops here before any
            // file is opened.
            if (PdfTextBox.Text.Trim().Length == 0 || ExcelTextBox.Text.Trim().Length == 0
                || SheetNameTextBox.Text.Trim().Length == 0 || FolderTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(StringConstants.ErrorEmptyTextBoxes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Workbook workbook = new Workbook();
            workbook.LoadFromFile(ExcelTextBox.Text);
            ManipulateExcelTable table;
            try
            {
                // The sheet is checked before the PDF is read, and a missing sheet name ends the
                // click with one error message.
                table = new ManipulateExcelTable(workbook, SheetNameTextBox.Text);
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show(StringConstants.ErrorNonExistingSheetName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With the box checked, IDs are built from property descriptions, which can open a
            // window asking for the code of an unknown location.
            string[] ids = new ExtractTextFromPDF(PdfTextBox.Text, regionsEkate).GetPropertyIDsFromText(DescriptionCheckBox.Checked);
            if (ids.Length == 0)
            {
                MessageBox.Show(StringConstants.MessageIdsEmpty, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // FilterIDs tells the user itself when the file can't be saved.
            if (table.FilterIDs(ids, FolderTextBox.Text))
            {
                // These are the PDF IDs with no row in the table: with 11111.1.1 and 22222.2.2
                // from the PDF and rows 33333.3.3 and 11111.1.1, only 22222.2.2 is added to the
                // message.
                List<string> missingIDs = table.GetMissingIDs(ids);
                string message = StringConstants.SuccessFileSaved;
                if (missingIDs.Count > 0)
                {
                    message += "\n\nID's from the PDF missing in the table:\n" + string.Join("\n", missingIDs);
                }
                MessageBox.Show(message, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
