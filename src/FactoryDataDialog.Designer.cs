namespace FCB_AtoC
{
    partial class FactoryDataDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.yearMonthGroup = new System.Windows.Forms.GroupBox();
            this.yearLabel = new System.Windows.Forms.Label();
            this.yearText = new System.Windows.Forms.TextBox();
            this.monthLabel = new System.Windows.Forms.Label();
            this.monthText = new System.Windows.Forms.TextBox();
            this.dateGroup = new System.Windows.Forms.GroupBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.dateText = new System.Windows.Forms.TextBox();
            this.readBtn = new System.Windows.Forms.Button();
            this.yearMonthGroup.SuspendLayout();
            this.dateGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // yearMonthGroup
            // 
            this.yearMonthGroup.Controls.Add(this.yearLabel);
            this.yearMonthGroup.Controls.Add(this.yearText);
            this.yearMonthGroup.Controls.Add(this.monthLabel);
            this.yearMonthGroup.Controls.Add(this.monthText);
            this.yearMonthGroup.Location = new System.Drawing.Point(12, 12);
            this.yearMonthGroup.Name = "yearMonthGroup";
            this.yearMonthGroup.Size = new System.Drawing.Size(220, 55);
            this.yearMonthGroup.TabIndex = 0;
            this.yearMonthGroup.TabStop = false;
            this.yearMonthGroup.Text = "Year / Month";
            // 
            // yearLabel
            // 
            this.yearLabel.Location = new System.Drawing.Point(10, 24);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(40, 20);
            this.yearLabel.TabIndex = 0;
            this.yearLabel.Text = "Year";
            // 
            // yearText
            // 
            this.yearText.Location = new System.Drawing.Point(52, 21);
            this.yearText.Name = "yearText";
            this.yearText.ReadOnly = true;
            this.yearText.Size = new System.Drawing.Size(45, 20);
            this.yearText.TabIndex = 1;
            // 
            // monthLabel
            // 
            this.monthLabel.Location = new System.Drawing.Point(110, 24);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(50, 20);
            this.monthLabel.TabIndex = 2;
            this.monthLabel.Text = "Month";
            // 
            // monthText
            // 
            this.monthText.Location = new System.Drawing.Point(162, 21);
            this.monthText.Name = "monthText";
            this.monthText.ReadOnly = true;
            this.monthText.Size = new System.Drawing.Size(45, 20);
            this.monthText.TabIndex = 3;
            // 
            // dateGroup
            // 
            this.dateGroup.Controls.Add(this.dateLabel);
            this.dateGroup.Controls.Add(this.dateText);
            this.dateGroup.Location = new System.Drawing.Point(12, 75);
            this.dateGroup.Name = "dateGroup";
            this.dateGroup.Size = new System.Drawing.Size(220, 55);
            this.dateGroup.TabIndex = 1;
            this.dateGroup.TabStop = false;
            this.dateGroup.Text = "Day";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(10, 24);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(40, 20);
            this.dateLabel.TabIndex = 0;
            this.dateLabel.Text = "Day";
            // 
            // dateText
            // 
            this.dateText.Location = new System.Drawing.Point(52, 21);
            this.dateText.Name = "dateText";
            this.dateText.ReadOnly = true;
            this.dateText.Size = new System.Drawing.Size(45, 20);
            this.dateText.TabIndex = 1;
            // 
            // readBtn
            // 
            this.readBtn.Location = new System.Drawing.Point(157, 140);
            this.readBtn.Name = "readBtn";
            this.readBtn.Size = new System.Drawing.Size(75, 25);
            this.readBtn.TabIndex = 2;
            this.readBtn.Text = "Read";
            this.readBtn.Click += new System.EventHandler(this.readBtn_Click);
            // 
            // FactoryDataDialog
            // 
            this.ClientSize = new System.Drawing.Size(246, 178);
            this.Controls.Add(this.yearMonthGroup);
            this.Controls.Add(this.dateGroup);
            this.Controls.Add(this.readBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FactoryDataDialog";
            this.Text = "Factory Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FactoryDataDialog_FormClosing);
            this.yearMonthGroup.ResumeLayout(false);
            this.yearMonthGroup.PerformLayout();
            this.dateGroup.ResumeLayout(false);
            this.dateGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox yearMonthGroup;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.TextBox yearText;
        private System.Windows.Forms.Label monthLabel;
        private System.Windows.Forms.TextBox monthText;
        public System.Windows.Forms.GroupBox dateGroup;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.TextBox dateText;
        private System.Windows.Forms.Button readBtn;
    }
}
