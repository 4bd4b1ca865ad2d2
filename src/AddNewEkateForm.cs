/*
 * Asks the user for the EKATE of one location that has none, shown as its three parts joined by
 * commas. Add stores the code in the shared RegionsEkate and saves it, while Skip only sets a
 * flag. Both close the form, after which the caller reads IsItSkipped.
 */
using ExcelFIlterFromPDF.Ekate_classes;
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace ExcelFIlterFromPDF
{
    public partial class AddNewEkateForm : Form
    {
        private bool isItSkipped { get; set; }
        private RegionsEkate regionsEkate { get; set; }

        /// <summary>
        /// Locations from description
        /// </summary>
        string[] locationDescription { get; set; }
        public AddNewEkateForm(string[] locationDescription, RegionsEkate regionsEkate)
        {
            InitializeComponent();

            // Needs at least three elements in locationDescription, else an
            // IndexOutOfRangeException is thrown; the same three are passed to Add.
            this.LocationLabel.Text = locationDescription[0] + ", " + locationDescription[1] + ", " + locationDescription[2];

            this.locationDescription = locationDescription;
            this.regionsEkate = regionsEkate;

            this.CenterToScreen();
            this.Size = new Size(LocationLabel.Width + 10, this.Height);
            // Right-aligns the textbox with AddButton on the label's row; with the designer sizes
            // that is 254 + 170 - 94 = 330.
            this.EkateTextbox.Location = new Point(AddButton.Location.X + AddButton.Width - EkateTextbox.Width, label2.Location.Y);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(EkateTextbox.Text, StringConstants.RegexIsEkateValid))
            {
                MessageLabel.Text = "The EKATE should be exactly 5 digits!";
                return;
            }
            isItSkipped = false;
            regionsEkate.Add(locationDescription[0], locationDescription[1], locationDescription[2], EkateTextbox.Text.Trim(' '));
            regionsEkate.Save();
            Close();
        }
        private void SkipButton_Click(object sender, EventArgs e)
        {
            isItSkipped = true;
            Close();
        }
        /// <summary>
        /// Closing the window without either button leaves the flag at its default false, so the
        /// caller treats it as not skipped.
        /// </summary>
        public bool IsItSkipped()
        {
            return isItSkipped;
        }

        private void AddNewEkateForm_Load(object sender, EventArgs e)
        {

        }

        private void AddNewEkateForm_Load_1(object sender, EventArgs e)
        {

        }

        private void LocationLabel_Click(object sender, EventArgs e)
        {

        }
    }
}
