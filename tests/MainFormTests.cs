/*
 * Drives MainForm through its named controls the way a user would. Dialogs records the message
 * texts and windows that a click opens, and it answers an opened window through the given action.
 * RegionsEkate.json in the program folder is deleted before and after each test, so every new
 * MainForm starts with an empty EKATE table unless the same test has just saved one. The tests
 * cover a successful filter, each error message, adding or skipping an unknown location, and
 * editing the EKATE table.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExcelFIlterFromPDF.Tests
{
    /// <summary>What a user does from the main window.</summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The same path that MainForm's constructor reads the table from.
        /// </summary>
        private static readonly string RegionsEkateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegionsEkate.json");
        private readonly string folder = TestFiles.NewFolder();

        public MainFormTests()
        {
            File.Delete(RegionsEkateFile);
        }

        public void Dispose()
        {
            File.Delete(RegionsEkateFile);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// All inputs default to empty, so Open() suits clicks that need no paths, such as the
        /// EKATE button.
        /// </summary>
        private static MainForm Open(string pdf = "", string table = "", string sheetName = "", string outputFolder = "", bool fromDescriptions = false)
        {
            var form = new MainForm();
            form.Show();
            Dialogs.Get<TextBox>(form, "PdfTextBox").Text = pdf;
            Dialogs.Get<TextBox>(form, "ExcelTextBox").Text = table;
            Dialogs.Get<TextBox>(form, "SheetNameTextBox").Text = sheetName;
            Dialogs.Get<TextBox>(form, "FolderTextBox").Text = outputFolder;
            Dialogs.Get<CheckBox>(form, "DescriptionCheckBox").Checked = fromDescriptions;
            return form;
        }

        /// <summary>
        /// The action runs on a window that the click opens, and the returned Dialogs still holds
        /// what it recorded after being disposed.
        /// </summary>
        private static Dialogs Click(Form form, string button, Action<Form> answer = null)
        {
            var dialogs = new Dialogs(answer);
            using (dialogs)
            {
                Dialogs.Get<Button>(form, button).PerformClick();
            }
            return dialogs;
        }

        /// <summary>
        /// Both descriptions name one location, Варна / Аврен / с.Здравец, which no test starts out
        /// knowing, so reading IDs from them asks for its code.
        /// </summary>
        private string DescriptionPdf()
        {
            return TestFiles.Pdf(folder,
                "Поземлен имот пл.No - 012005",
                "обл. Варна, общ. Аврен, с.Здравец",
                "Поземлен имот № 013007",
                "обл. Варна, общ. Аврен, с.Здравец",
                "Отпечатано на 01.12.2026");
        }

        [Fact]
        public void FilterSavesTheTableAndNamesTheMissingIds()
        {
            string pdf = TestFiles.Pdf(folder, "Имоти 11111.1.1, 22222.2.2");
            string table = TestFiles.Table(folder, "Имоти", "33333.3.3", "11111.1.1");
            MainForm form = Open(pdf, table, "Имоти", folder);

            Dialogs dialogs = Click(form, "FilterButton");

            Assert.Equal(new[] { "Идентификатор", "11111.1.1" }, TestFiles.VisibleIds(folder, "Имоти"));
            string message = Assert.Single(dialogs.Messages);
            Assert.StartsWith(StringConstants.SuccessFileSaved, message);
            Assert.Contains("22222.2.2", message);
            // Only IDs that are absent from the table are named in the message.
            Assert.DoesNotContain("11111.1.1", message);
        }

        [Fact]
        public void FilterShowsTheMessageOfEachErrorAndSavesNothing()
        {
            string pdf = TestFiles.Pdf(folder, "Имоти 11111.1.1");
            string table = TestFiles.Table(folder, "Имоти", "11111.1.1");

            // A folder of one space counts as empty, and each error case shows exactly one
            // message.
            Assert.Equal(new[] { StringConstants.ErrorEmptyTextBoxes }, Click(Open(pdf, table, "Имоти", " "), "FilterButton").Messages);
            Assert.Equal(new[] { StringConstants.ErrorNonExistingSheetName }, Click(Open(pdf, table, "Sheet1", folder), "FilterButton").Messages);
            string emptyPdf = TestFiles.Pdf(Directory.CreateDirectory(Path.Combine(folder, "empty")).FullName, "Няма идентификатори");
            Assert.Equal(new[] { StringConstants.MessageIdsEmpty }, Click(Open(emptyPdf, table, "Имоти", folder), "FilterButton").Messages);
            // None of the three failed runs wrote the output file.
            Assert.False(File.Exists(Path.Combine(folder, "filteredtable.xlsx")));

            // A folder in the file's place keeps it from being saved.
            Directory.CreateDirectory(Path.Combine(folder, "filteredtable.xlsx"));
            // Saving fails here, and the message shown is the one FilterIDs gives, not the success
            // text.
            Assert.Equal(new[] { StringConstants.ErrorFileSavingFileNotPossible }, Click(Open(pdf, table, "Имоти", folder), "FilterButton").Messages);
        }

        [Fact]
        public void AnUnknownLocationIsAddedWithAFiveDigitCodeAndKnownAtTheNextStart()
        {
            string pdf = DescriptionPdf();
            string table = TestFiles.Table(folder, "Имоти", "54321.12.5", "54321.13.8");
            string labelAfterBadCode = null;

            // The code 5432 has four digits, so the add window stays open with an error label.
            // 54321 is then accepted, saved to RegionsEkate.json and used for both descriptions.
            Dialogs dialogs = Click(Open(pdf, table, "Имоти", folder, true), "FilterButton", addForm =>
            {
                Dialogs.Get<TextBox>(addForm, "EkateTextbox").Text = "5432";
                Dialogs.Get<Button>(addForm, "AddButton").PerformClick();
                labelAfterBadCode = addForm.Visible ? Dialogs.Get<Label>(addForm, "MessageLabel").Text : "closed";
                Dialogs.Get<TextBox>(addForm, "EkateTextbox").Text = "54321";
                Dialogs.Get<Button>(addForm, "AddButton").PerformClick();
            });

            // Both descriptions share the location, so it is asked for once.
            Assert.IsType<AddNewEkateForm>(Assert.Single(dialogs.Windows));
            Assert.Equal("The EKATE should be exactly 5 digits!", labelAfterBadCode);
            Assert.Contains("54321", File.ReadAllText(RegionsEkateFile));
            Assert.Equal(new[] { "Идентификатор", "54321.12.5" }, TestFiles.VisibleIds(folder, "Имоти"));
            // 012005 and 013007 give 54321.12.5 and 54321.13.7. The table holds 54321.13.8
            // instead, so 54321.13.7 is named as missing.
            Assert.Contains("54321.13.7", Assert.Single(dialogs.Messages));

            // Deleting the output means the visible IDs checked next come from the second run's
            // file.
            File.Delete(Path.Combine(folder, "filteredtable.xlsx"));
            // A new MainForm reads the saved code from RegionsEkate.json, so no window opens.
            Dialogs nextStart = Click(Open(pdf, table, "Имоти", folder, true), "FilterButton");
            Assert.Empty(nextStart.Windows);
            Assert.Equal(new[] { "Идентификатор", "54321.12.5" }, TestFiles.VisibleIds(folder, "Имоти"));
        }

        [Fact]
        public void ASkippedLocationIsAskedOnceAndItsPropertiesAreLeftOut()
        {
            string table = TestFiles.Table(folder, "Имоти", "54321.12.5");

            Dialogs dialogs = Click(Open(DescriptionPdf(), table, "Имоти", folder, true), "FilterButton",
                addForm => Dialogs.Get<Button>(addForm, "SkipButton").PerformClick());

            // Skipping leaves out every property at that location, and the second description with
            // the same location does not ask again. No IDs remain, and nothing is written to
            // RegionsEkate.json.
            Assert.Single(dialogs.Windows);
            Assert.Equal(new[] { StringConstants.MessageIdsEmpty }, dialogs.Messages);
            Assert.False(File.Exists(RegionsEkateFile));
        }

        [Fact]
        public void TheEkateTableValidatesAddsAndDeletesRowsSavingEachChange()
        {
            // Each row breaks one field, in box order: an empty region, a municipality in Latin
            // letters, a place without the с. prefix and a code with a letter. The messages are
            // expected in that same order.
            string[][] invalidRows =
            {
                new[] { "", "Аврен", "с.Здравец", "54321" },
                new[] { "Варна", "Avren", "с.Здравец", "54321" },
                new[] { "Варна", "Аврен", "Здравец", "54321" },
                new[] { "Варна", "Аврен", "с.Здравец", "5432a" },
            };
            Action<Form, string[]> addRow = (configForm, row) =>
            {
                string[] boxes = { "RegionTextBox", "MuncipalityTextBox", "PopulatedPlaceTextBox", "EkateTextBox" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    Dialogs.Get<TextBox>(configForm, boxes[i]).Text = row[i];
                }
                Dialogs.Get<Button>(configForm, "AddRowButton").PerformClick();
            };

            Dialogs adding = Click(Open(), "EkateButton", configForm =>
            {
                foreach (string[] row in invalidRows)
                {
                    addRow(configForm, row);
                }
                // The valid row shows no message and is written to the file at once.
                addRow(configForm, new[] { "Варна", "Аврен", "с.Здравец", "54321" });
                configForm.Close();
            });
            Assert.Equal(new[] { StringConstants.ErrorRegionNameNotValid, StringConstants.ErrorMuncipalityNameNotValid,
                                 StringConstants.ErrorPopulatedPlaceNameNotValid, StringConstants.ErrorEkateNotValid }, adding.Messages);
            Assert.Contains("54321", File.ReadAllText(RegionsEkateFile));

            int rowsAtNextStart = -1;
            // A new MainForm loads the saved file, so the grid starts with the one added row.
            Dialogs deleting = Click(Open(), "EkateButton", configForm =>
            {
                DataGridView grid = Dialogs.Get<DataGridView>(configForm, "regionsEkateView");
                rowsAtNextStart = grid.Rows.Count;
                grid.Rows[0].Selected = true;
                Dialogs.Get<Button>(configForm, "DeleteRowButton").PerformClick();
                configForm.Close();
            });
            Assert.Equal(1, rowsAtNextStart);
            // Deleting shows one message naming the place and removes the row from the file.
            Assert.Contains("с.Здравец", Assert.Single(deleting.Messages));
            Assert.DoesNotContain("54321", File.ReadAllText(RegionsEkateFile));
        }
    }
}
