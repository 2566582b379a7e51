namespace FCB_AtoC
{
    partial class WaitDialog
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
            this.waitLabel = new System.Windows.Forms.Label();
            this.waitVal = new System.Windows.Forms.NumericUpDown();
            this.okBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.waitVal)).BeginInit();
            this.SuspendLayout();
            // 
            // waitLabel
            // 
            this.waitLabel.Location = new System.Drawing.Point(12, 15);
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.Size = new System.Drawing.Size(80, 20);
            this.waitLabel.TabIndex = 2;
            this.waitLabel.Text = "Wait (ms)";
            // 
            // waitVal
            // 
            this.waitVal.Location = new System.Drawing.Point(98, 12);
            this.waitVal.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.waitVal.Name = "waitVal";
            this.waitVal.Size = new System.Drawing.Size(70, 20);
            this.waitVal.TabIndex = 0;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(93, 48);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 25);
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // WaitDialog
            // 
            this.AcceptButton = this.okBtn;
            this.ClientSize = new System.Drawing.Size(184, 86);
            this.Controls.Add(this.waitLabel);
            this.Controls.Add(this.waitVal);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitDialog";
            this.Text = "Wait Time";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.waitVal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label waitLabel;
        private System.Windows.Forms.NumericUpDown waitVal;
        private System.Windows.Forms.Button okBtn;
    }
}
