namespace ExcelFIlterFromPDF
{
    partial class EkateConfigurationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.regionsEkateView = new System.Windows.Forms.DataGridView();
            this.RegionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MuncipalityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PopulatedPlaceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EkateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddRowButton = new System.Windows.Forms.Button();
            this.DeleteRowButton = new System.Windows.Forms.Button();
            this.RegionTextBox = new System.Windows.Forms.TextBox();
            this.MuncipalityTextBox = new System.Windows.Forms.TextBox();
            this.PopulatedPlaceTextBox = new System.Windows.Forms.TextBox();
            this.EkateTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.regionsEkateView)).BeginInit();
            this.SuspendLayout();
            // 
            // regionsEkateView
            // 
            this.regionsEkateView.AllowUserToAddRows = false;
            this.regionsEkateView.AllowUserToDeleteRows = false;
            this.regionsEkateView.AllowUserToOrderColumns = true;
            this.regionsEkateView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.regionsEkateView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.regionsEkateView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegionColumn,
            this.MuncipalityColumn,
            this.PopulatedPlaceColumn,
            this.EkateColumn});
            this.regionsEkateView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.regionsEkateView.Location = new System.Drawing.Point(12, 12);
            this.regionsEkateView.MultiSelect = false;
            this.regionsEkateView.Name = "regionsEkateView";
            this.regionsEkateView.ReadOnly = true;
            this.regionsEkateView.RowHeadersWidth = 51;
            this.regionsEkateView.RowTemplate.Height = 24;
            this.regionsEkateView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.regionsEkateView.Size = new System.Drawing.Size(654, 301);
            this.regionsEkateView.TabIndex = 0;
            // 
            // RegionColumn
            // 
            this.RegionColumn.HeaderText = "Област";
            this.RegionColumn.MinimumWidth = 9;
            this.RegionColumn.Name = "RegionColumn";
            this.RegionColumn.ReadOnly = true;
            this.RegionColumn.Width = 150;
            // 
            // MuncipalityColumn
            // 
            this.MuncipalityColumn.HeaderText = "Община";
            this.MuncipalityColumn.MinimumWidth = 6;
            this.MuncipalityColumn.Name = "MuncipalityColumn";
            this.MuncipalityColumn.ReadOnly = true;
            this.MuncipalityColumn.Width = 150;
            // 
            // PopulatedPlaceColumn
            // 
            this.PopulatedPlaceColumn.HeaderText = "Населено място";
            this.PopulatedPlaceColumn.MinimumWidth = 6;
            this.PopulatedPlaceColumn.Name = "PopulatedPlaceColumn";
            this.PopulatedPlaceColumn.ReadOnly = true;
            this.PopulatedPlaceColumn.Width = 150;
            // 
            // EkateColumn
            // 
            this.EkateColumn.HeaderText = "ЕКАТЕ";
            this.EkateColumn.MinimumWidth = 6;
            this.EkateColumn.Name = "EkateColumn";
            this.EkateColumn.ReadOnly = true;
            this.EkateColumn.Width = 150;
            // 
            // AddRowButton
            // 
            this.AddRowButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AddRowButton.Location = new System.Drawing.Point(269, 421);
            this.AddRowButton.Name = "AddRowButton";
            this.AddRowButton.Size = new System.Drawing.Size(136, 38);
            this.AddRowButton.TabIndex = 1;
            this.AddRowButton.Text = "Add a row";
            this.AddRowButton.UseVisualStyleBackColor = true;
            this.AddRowButton.Click += new System.EventHandler(this.AddRowButton_Click);
            // 
            // DeleteRowButton
            // 
            this.DeleteRowButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.DeleteRowButton.Location = new System.Drawing.Point(236, 502);
            this.DeleteRowButton.Name = "DeleteRowButton";
            this.DeleteRowButton.Size = new System.Drawing.Size(202, 38);
            this.DeleteRowButton.TabIndex = 2;
            this.DeleteRowButton.Text = "Delete the selected row";
            this.DeleteRowButton.UseVisualStyleBackColor = true;
            this.DeleteRowButton.Click += new System.EventHandler(this.DeleteRowButton_Click);
            // 
            // RegionTextBox
            // 
            this.RegionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.RegionTextBox.Location = new System.Drawing.Point(38, 375);
            this.RegionTextBox.Name = "RegionTextBox";
            this.RegionTextBox.Size = new System.Drawing.Size(150, 22);
            this.RegionTextBox.TabIndex = 3;
            // 
            // MuncipalityTextBox
            // 
            this.MuncipalityTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.MuncipalityTextBox.Location = new System.Drawing.Point(189, 375);
            this.MuncipalityTextBox.Name = "MuncipalityTextBox";
            this.MuncipalityTextBox.Size = new System.Drawing.Size(150, 22);
            this.MuncipalityTextBox.TabIndex = 4;
            // 
            // PopulatedPlaceTextBox
            // 
            this.PopulatedPlaceTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.PopulatedPlaceTextBox.Location = new System.Drawing.Point(340, 375);
            this.PopulatedPlaceTextBox.Name = "PopulatedPlaceTextBox";
            this.PopulatedPlaceTextBox.Size = new System.Drawing.Size(150, 22);
            this.PopulatedPlaceTextBox.TabIndex = 5;
            // 
            // EkateTextBox
            // 
            this.EkateTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.EkateTextBox.Location = new System.Drawing.Point(491, 375);
            this.EkateTextBox.Name = "EkateTextBox";
            this.EkateTextBox.Size = new System.Drawing.Size(150, 22);
            this.EkateTextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 353);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Област:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 353);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Община:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(337, 353);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Населено място:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(488, 353);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "ЕКАТЕ:";
            // 
            // EkateConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 552);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EkateTextBox);
            this.Controls.Add(this.PopulatedPlaceTextBox);
            this.Controls.Add(this.MuncipalityTextBox);
            this.Controls.Add(this.RegionTextBox);
            this.Controls.Add(this.DeleteRowButton);
            this.Controls.Add(this.AddRowButton);
            this.Controls.Add(this.regionsEkateView);
            this.Name = "EkateConfigurationForm";
            this.Text = "Ekate Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.regionsEkateView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView regionsEkateView;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MuncipalityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PopulatedPlaceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EkateColumn;
        private System.Windows.Forms.Button AddRowButton;
        private System.Windows.Forms.Button DeleteRowButton;
        private System.Windows.Forms.TextBox RegionTextBox;
        private System.Windows.Forms.TextBox MuncipalityTextBox;
        private System.Windows.Forms.TextBox PopulatedPlaceTextBox;
        private System.Windows.Forms.TextBox EkateTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
