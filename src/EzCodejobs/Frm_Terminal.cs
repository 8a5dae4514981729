/*
 * Sends the typed command, ended with CR LF, to the form's printer and appends the command and the
 * untrimmed reply to the reply box. The printer is opened for each send and closed again
 * afterwards.
 */
using System;
using System.Windows.Forms;
using EzioDll;

namespace EzCodejobs
{
    /// <summary>
    /// 終端機：輸入命令送給印表機，並顯示印表機的回應
    /// </summary>
    public partial class Frm_Terminal : Form
    {
        public GallarexPrinter Printer;

        public Frm_Terminal()
        {
            InitializeComponent();
        }

        private void Btn_Send_Click(object sender, EventArgs e)
        {
            // Nothing is sent or shown when no printer is set or it will not open.
            if (Printer == null || !Printer.Open()) return;

            Printer.Command.Send(Txt_Command.Text + "\r\n");
            string strReply = Printer.Command.Read(false);
            Printer.Close();

            Txt_Reply.AppendText("> " + Txt_Command.Text + Environment.NewLine + strReply + Environment.NewLine);
        }
    }
}
