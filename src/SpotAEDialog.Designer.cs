namespace FCB_AtoC
{
    partial class SpotAEDialog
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
            this.spotAEBox = new System.Windows.Forms.CheckBox();
            this.xLabel = new System.Windows.Forms.Label();
            this.xVal = new System.Windows.Forms.NumericUpDown();
            this.yLabel = new System.Windows.Forms.Label();
            this.yVal = new System.Windows.Forms.NumericUpDown();
            this.setBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.xVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yVal)).BeginInit();
            this.SuspendLayout();
            // 
            // spotAEBox
            // 
            this.spotAEBox.Location = new System.Drawing.Point(12, 12);
            this.spotAEBox.Name = "spotAEBox";
            this.spotAEBox.Size = new System.Drawing.Size(100, 20);
            this.spotAEBox.TabIndex = 0;
            this.spotAEBox.Text = "Spot AE";
            this.spotAEBox.Click += new System.EventHandler(this.spotAEBox_Click);
            // 
            // xLabel
            // 
            this.xLabel.Location = new System.Drawing.Point(12, 47);
            this.xLabel.Name = "xLabel";
            this.xLabel.Size = new System.Drawing.Size(20, 20);
            this.xLabel.TabIndex = 4;
            this.xLabel.Text = "X";
            // 
            // xVal
            // 
            this.xVal.Location = new System.Drawing.Point(34, 45);
            this.xVal.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.xVal.Name = "xVal";
            this.xVal.Size = new System.Drawing.Size(50, 20);
            this.xVal.TabIndex = 1;
            // 
            // yLabel
            // 
            this.yLabel.Location = new System.Drawing.Point(96, 47);
            this.yLabel.Name = "yLabel";
            this.yLabel.Size = new System.Drawing.Size(20, 20);
            this.yLabel.TabIndex = 5;
            this.yLabel.Text = "Y";
            // 
            // yVal
            // 
            this.yVal.Location = new System.Drawing.Point(118, 45);
            this.yVal.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.yVal.Name = "yVal";
            this.yVal.Size = new System.Drawing.Size(50, 20);
            this.yVal.TabIndex = 2;
            // 
            // setBtn
            // 
            this.setBtn.Location = new System.Drawing.Point(184, 43);
            this.setBtn.Name = "setBtn";
            this.setBtn.Size = new System.Drawing.Size(60, 25);
            this.setBtn.TabIndex = 3;
            this.setBtn.Text = "Set";
            this.setBtn.Click += new System.EventHandler(this.setBtn_Click);
            // 
            // SpotAEDialog
            // 
            this.ClientSize = new System.Drawing.Size(258, 82);
            this.Controls.Add(this.spotAEBox);
            this.Controls.Add(this.xLabel);
            this.Controls.Add(this.xVal);
            this.Controls.Add(this.yLabel);
            this.Controls.Add(this.yVal);
            this.Controls.Add(this.setBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpotAEDialog";
            this.Text = "Spot AE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpotAEDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yVal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox spotAEBox;
        private System.Windows.Forms.Label xLabel;
        private System.Windows.Forms.NumericUpDown xVal;
        private System.Windows.Forms.Label yLabel;
        private System.Windows.Forms.NumericUpDown yVal;
        private System.Windows.Forms.Button setBtn;
    }
}
