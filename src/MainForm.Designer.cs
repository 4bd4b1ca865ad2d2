namespace ExcelFIlterFromPDF
{
    partial class MainForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.PdfTextBox = new System.Windows.Forms.TextBox();
            this.PdfBrowseButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ExcelTextBox = new System.Windows.Forms.TextBox();
            this.ExcelBrowseButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SheetNameTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.FolderTextBox = new System.Windows.Forms.TextBox();
            this.FolderBrowseButton = new System.Windows.Forms.Button();
            this.DescriptionCheckBox = new System.Windows.Forms.CheckBox();
            this.FilterButton = new System.Windows.Forms.Button();
            this.EkateButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.Text = "PDF file:";
            this.label1.TabIndex = 0;
            // 
            // PdfTextBox
            // 
            this.PdfTextBox.Location = new System.Drawing.Point(120, 15);
            this.PdfTextBox.Name = "PdfTextBox";
            this.PdfTextBox.Size = new System.Drawing.Size(380, 22);
            this.PdfTextBox.TabIndex = 1;
            // 
            // PdfBrowseButton
            // 
            this.PdfBrowseButton.Location = new System.Drawing.Point(510, 14);
            this.PdfBrowseButton.Name = "PdfBrowseButton";
            this.PdfBrowseButton.Size = new System.Drawing.Size(90, 25);
            this.PdfBrowseButton.Text = "Browse...";
            this.PdfBrowseButton.UseVisualStyleBackColor = true;
            this.PdfBrowseButton.Click += new System.EventHandler(this.PdfBrowseButton_Click);
            this.PdfBrowseButton.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.Text = "Excel table:";
            this.label2.TabIndex = 3;
            // 
            // ExcelTextBox
            // 
            this.ExcelTextBox.Location = new System.Drawing.Point(120, 50);
            this.ExcelTextBox.Name = "ExcelTextBox";
            this.ExcelTextBox.Size = new System.Drawing.Size(380, 22);
            this.ExcelTextBox.TabIndex = 4;
            // 
            // ExcelBrowseButton
            // 
            this.ExcelBrowseButton.Location = new System.Drawing.Point(510, 49);
            this.ExcelBrowseButton.Name = "ExcelBrowseButton";
            this.ExcelBrowseButton.Size = new System.Drawing.Size(90, 25);
            this.ExcelBrowseButton.Text = "Browse...";
            this.ExcelBrowseButton.UseVisualStyleBackColor = true;
            this.ExcelBrowseButton.Click += new System.EventHandler(this.ExcelBrowseButton_Click);
            this.ExcelBrowseButton.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.Text = "Sheet name:";
            this.label3.TabIndex = 6;
            // 
            // SheetNameTextBox
            // 
            this.SheetNameTextBox.Location = new System.Drawing.Point(120, 85);
            this.SheetNameTextBox.Name = "SheetNameTextBox";
            this.SheetNameTextBox.Size = new System.Drawing.Size(200, 22);
            this.SheetNameTextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.Text = "Output folder:";
            this.label4.TabIndex = 8;
            // 
            // FolderTextBox
            // 
            this.FolderTextBox.Location = new System.Drawing.Point(120, 120);
            this.FolderTextBox.Name = "FolderTextBox";
            this.FolderTextBox.Size = new System.Drawing.Size(380, 22);
            this.FolderTextBox.TabIndex = 9;
            // 
            // FolderBrowseButton
            // 
            this.FolderBrowseButton.Location = new System.Drawing.Point(510, 119);
            this.FolderBrowseButton.Name = "FolderBrowseButton";
            this.FolderBrowseButton.Size = new System.Drawing.Size(90, 25);
            this.FolderBrowseButton.Text = "Browse...";
            this.FolderBrowseButton.UseVisualStyleBackColor = true;
            this.FolderBrowseButton.Click += new System.EventHandler(this.FolderBrowseButton_Click);
            this.FolderBrowseButton.TabIndex = 10;
            // 
            // DescriptionCheckBox
            // 
            this.DescriptionCheckBox.AutoSize = true;
            this.DescriptionCheckBox.Location = new System.Drawing.Point(120, 155);
            this.DescriptionCheckBox.Name = "DescriptionCheckBox";
            this.DescriptionCheckBox.Size = new System.Drawing.Size(380, 21);
            this.DescriptionCheckBox.Text = "Generate the ID's from the property descriptions";
            this.DescriptionCheckBox.UseVisualStyleBackColor = true;
            this.DescriptionCheckBox.TabIndex = 11;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(120, 190);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(200, 40);
            this.FilterButton.Text = "Filter the table";
            this.FilterButton.UseVisualStyleBackColor = true;
            this.FilterButton.Click += new System.EventHandler(this.FilterButton_Click);
            this.FilterButton.TabIndex = 12;
            // 
            // EkateButton
            // 
            this.EkateButton.Location = new System.Drawing.Point(400, 190);
            this.EkateButton.Name = "EkateButton";
            this.EkateButton.Size = new System.Drawing.Size(200, 40);
            this.EkateButton.Text = "EKATE configuration";
            this.EkateButton.UseVisualStyleBackColor = true;
            this.EkateButton.Click += new System.EventHandler(this.EkateButton_Click);
            this.EkateButton.TabIndex = 13;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 245);
            this.Controls.Add(this.EkateButton);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.DescriptionCheckBox);
            this.Controls.Add(this.FolderBrowseButton);
            this.Controls.Add(this.FolderTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SheetNameTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ExcelBrowseButton);
            this.Controls.Add(this.ExcelTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PdfBrowseButton);
            this.Controls.Add(this.PdfTextBox);
            this.Controls.Add(this.label1);
            this.Name = "MainForm";
            this.Text = "Excel filter from PDF";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PdfTextBox;
        private System.Windows.Forms.Button PdfBrowseButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ExcelTextBox;
        private System.Windows.Forms.Button ExcelBrowseButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SheetNameTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox FolderTextBox;
        private System.Windows.Forms.Button FolderBrowseButton;
        private System.Windows.Forms.CheckBox DescriptionCheckBox;
        private System.Windows.Forms.Button FilterButton;
        private System.Windows.Forms.Button EkateButton;
    }
}
