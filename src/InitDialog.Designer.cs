namespace FCB_AtoC
{
    partial class InitDialog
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
            this.portLabel = new System.Windows.Forms.Label();
            this.portList = new System.Windows.Forms.ComboBox();
            this.baudLabel = new System.Windows.Forms.Label();
            this.baudList = new System.Windows.Forms.ComboBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // portLabel
            // 
            this.portLabel.Location = new System.Drawing.Point(12, 15);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(70, 20);
            this.portLabel.TabIndex = 3;
            this.portLabel.Text = "Port";
            // 
            // portList
            // 
            this.portList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portList.Location = new System.Drawing.Point(88, 12);
            this.portList.Name = "portList";
            this.portList.Size = new System.Drawing.Size(110, 21);
            this.portList.TabIndex = 0;
            // 
            // baudLabel
            // 
            this.baudLabel.Location = new System.Drawing.Point(12, 47);
            this.baudLabel.Name = "baudLabel";
            this.baudLabel.Size = new System.Drawing.Size(70, 20);
            this.baudLabel.TabIndex = 4;
            this.baudLabel.Text = "Baud rate";
            // 
            // baudList
            // 
            this.baudList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudList.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400"});
            this.baudList.Location = new System.Drawing.Point(88, 44);
            this.baudList.Name = "baudList";
            this.baudList.Size = new System.Drawing.Size(110, 21);
            this.baudList.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(123, 80);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 25);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "OK";
            // 
            // InitDialog
            // 
            this.AcceptButton = this.okBtn;
            this.ClientSize = new System.Drawing.Size(214, 118);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.portList);
            this.Controls.Add(this.baudLabel);
            this.Controls.Add(this.baudList);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitDialog";
            this.Text = "Serial Port";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.ComboBox portList;
        private System.Windows.Forms.Label baudLabel;
        private System.Windows.Forms.ComboBox baudList;
        private System.Windows.Forms.Button okBtn;
    }
}
