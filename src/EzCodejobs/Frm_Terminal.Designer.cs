namespace EzCodejobs
{
    partial class Frm_Terminal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Txt_Command = new System.Windows.Forms.TextBox();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Txt_Reply = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Txt_Command
            // 
            this.Txt_Command.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Command.Location = new System.Drawing.Point(12, 12);
            this.Txt_Command.Name = "Txt_Command";
            this.Txt_Command.Size = new System.Drawing.Size(440, 20);
            this.Txt_Command.TabIndex = 0;
            // 
            // Btn_Send
            // 
            this.Btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Send.Location = new System.Drawing.Point(460, 10);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(75, 24);
            this.Btn_Send.TabIndex = 1;
            this.Btn_Send.Text = "Send";
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // Txt_Reply
            // 
            this.Txt_Reply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Reply.Location = new System.Drawing.Point(12, 42);
            this.Txt_Reply.Multiline = true;
            this.Txt_Reply.Name = "Txt_Reply";
            this.Txt_Reply.ReadOnly = true;
            this.Txt_Reply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_Reply.Size = new System.Drawing.Size(523, 300);
            this.Txt_Reply.TabIndex = 2;
            // 
            // Frm_Terminal
            // 
            this.AcceptButton = this.Btn_Send;
            this.ClientSize = new System.Drawing.Size(547, 354);
            this.Controls.Add(this.Txt_Reply);
            this.Controls.Add(this.Btn_Send);
            this.Controls.Add(this.Txt_Command);
            this.Name = "Frm_Terminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terminal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox Txt_Command;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.TextBox Txt_Reply;
    }
}
