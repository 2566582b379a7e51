namespace FCB_AtoC
{
    partial class NotConnectDialog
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
            this.messageLabel = new System.Windows.Forms.Label();
            this.abortBtn = new System.Windows.Forms.Button();
            this.ignoreBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(296, 36);
            this.messageLabel.TabIndex = 2;
            this.messageLabel.Text = "The camera does not answer.\r\nAbort, or ignore it and go on?";
            // 
            // abortBtn
            // 
            this.abortBtn.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.abortBtn.Location = new System.Drawing.Point(72, 60);
            this.abortBtn.Name = "abortBtn";
            this.abortBtn.Size = new System.Drawing.Size(80, 25);
            this.abortBtn.TabIndex = 0;
            this.abortBtn.Text = "Abort";
            // 
            // ignoreBtn
            // 
            this.ignoreBtn.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.ignoreBtn.Location = new System.Drawing.Point(168, 60);
            this.ignoreBtn.Name = "ignoreBtn";
            this.ignoreBtn.Size = new System.Drawing.Size(80, 25);
            this.ignoreBtn.TabIndex = 1;
            this.ignoreBtn.Text = "Ignore";
            // 
            // NotConnectDialog
            // 
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.abortBtn);
            this.Controls.Add(this.ignoreBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotConnectDialog";
            this.Text = "Not Connected";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button abortBtn;
        private System.Windows.Forms.Button ignoreBtn;
    }
}
