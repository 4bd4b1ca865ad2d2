/*
 * Lets the user view, add and delete entries of a RegionsEkate through a read-only grid. Each
 * change is made on RegionsEkate and saved at once, and then the grid is rebuilt from it by
 * fillTableWithData. The constructor does not call fillTableWithData, so the owner must call it
 * for the grid to show anything.
 */
using ExcelFIlterFromPDF.Ekate_classes;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ExcelFIlterFromPDF
{
    public partial class EkateConfigurationForm : Form
    {
        RegionsEkate regionsEkate { get; set; }
        public EkateConfigurationForm(RegionsEkate regionsEkate)
        {
            InitializeComponent();
            this.regionsEkate = regionsEkate;
        }
        /// <summary>
        /// Rebuilds every row from scratch, one row per populated place with its region and
        /// municipality names repeated. The column order (region, municipality, place, EKATE) is
        /// what DeleteRowButton_Click reads back by index.
        /// </summary>
        public void fillTableWithData()
        {
            regionsEkateView.Rows.Clear();
            foreach (Region region in regionsEkate.regions)
            {
                foreach (Muncipality muncipality in region.muncipalities)
                {
                    foreach (PopulatedPlace place in muncipality.populatedPlaces)
                    {
                        regionsEkateView.Rows.Add(region.Name, muncipality.Name, place.Name, place.Ekate);
                    }
                }
            }
        }

        private void AddRowButton_Click(object sender, EventArgs e)
        {
            string region = this.RegionTextBox.Text.Trim();
            string muncipality = this.MuncipalityTextBox.Text.Trim();
            string place = this.PopulatedPlaceTextBox.Text.Trim();
            string ekate = this.EkateTextBox.Text.Trim();

            // The length test rejects an empty entry even where the pattern alone would accept it.
            bool ifRegion = Regex.IsMatch(region, StringConstants.RegexIsRegionValid) && region.Length != 0;
            bool ifMuncipality = Regex.IsMatch(muncipality, StringConstants.RegexIsMunciplaityValid) && muncipality.Length != 0;
            // No length test is needed here because the prefix and one letter are required.
            bool ifPlace = Regex.IsMatch(place, StringConstants.RegexIsPopulatedPlaceValid);
            bool ifEkate = Regex.IsMatch(ekate, StringConstants.RegexIsEkateValid);

            // Only the first failing field is reported, checked in the order region, municipality,
            // place, EKATE.
            if (!ifRegion)
            {
                MessageBox.Show(StringConstants.ErrorRegionNameNotValid, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ifMuncipality)
            {
                MessageBox.Show(StringConstants.ErrorMuncipalityNameNotValid, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ifPlace)
            {
                MessageBox.Show(StringConstants.ErrorPopulatedPlaceNameNotValid, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ifEkate)
            {
                MessageBox.Show(StringConstants.ErrorEkateNotValid, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            regionsEkate.Add(region, muncipality, place, ekate);
            regionsEkate.Save();
            fillTableWithData();

            // The text boxes are cleared only after a successful add, so rejected input stays for
            // the user to correct.
            RegionTextBox.Clear();
            MuncipalityTextBox.Clear();
            PopulatedPlaceTextBox.Clear();
            EkateTextBox.Clear();
        }

        private void DeleteRowButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; with none, nothing happens.
            if (this.regionsEkateView.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow row = this.regionsEkateView.SelectedRows[0];
            string region = row.Cells[0].Value.ToString();
            string muncipality = row.Cells[1].Value.ToString();
            string place = row.Cells[2].Value.ToString();
            string ekate = row.Cells[3].Value.ToString();

            var confirmResult = MessageBox.Show("Are sure you want to delete обл." + region + ", общ." + muncipality + ", " + place + ", EKATE: " + ekate,
                                     "Confirm Deletetion",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer but Yes leaves the data and the grid unchanged.
            if (confirmResult == DialogResult.Yes)
            {
                regionsEkate.Delete(region, muncipality, place, ekate);
                regionsEkate.Save();
                fillTableWithData();
            }
        }
    }
}
