/*
 * Builds a mail form whose recipient, subject and body are prefilled from the constructor
 * arguments and appSettings, then sends over SMTP when Send is clicked. btnSend_Click reads the
 * text boxes, not the constructor arguments, so anything the user edits is what gets sent.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

namespace NewBroadCaster
{
    /// <summary>
    /// The registration mail: the software name, software key and hardware information, sent to
    /// the vendor through the SMTP server in the program's settings.
    /// </summary>
    public class frmSendingmail : Form
    {
        private TextBox txtTo = new TextBox();
        private TextBox txtSubject = new TextBox();
        private TextBox txtBody = new TextBox();
        private Button btnSend = new Button();

        public frmSendingmail(string softwareName, string softwareKey, string hardwareInformation)
        {
            Text = "Send Mail";
            ClientSize = new Size(480, 360);
            // If MailTo is missing, the recipient box starts empty and the user must type an
            // address.
            txtTo.Text = ConfigurationManager.AppSettings["MailTo"];
            txtSubject.Text = softwareName + " registration";
            txtBody.Multiline = true;
            txtBody.ScrollBars = ScrollBars.Vertical;
            // hardwareInformation is placed last, after its own heading line, so a multi-line
            // hardware report stays intact at the end of the body.
            txtBody.Text = "Software: " + softwareName + Environment.NewLine + "Software key: " + softwareKey
                + Environment.NewLine + "Hardware information:" + Environment.NewLine + hardwareInformation;
            txtTo.SetBounds(10, 10, 460, 20);
            txtSubject.SetBounds(10, 40, 460, 20);
            txtBody.SetBounds(10, 70, 460, 240);
            btnSend.SetBounds(390, 320, 80, 28);
            btnSend.Text = "Send";
            btnSend.Click += new EventHandler(btnSend_Click);
            Controls.AddRange(new Control[] { txtTo, txtSubject, txtBody, btnSend });
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws if SmtpPort is missing or not numeric; the catch shows that
                // message the same way as a send failure.
                SmtpClient client = new SmtpClient(ConfigurationManager.AppSettings["SmtpServer"], int.Parse(ConfigurationManager.AppSettings["SmtpPort"]));
                client.Send(ConfigurationManager.AppSettings["MailFrom"], txtTo.Text, txtSubject.Text, txtBody.Text);
                MessageBox.Show("Mail sent.");
                // The form closes only if Send returns without throwing, so a failed attempt keeps
                // the text for another try.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
