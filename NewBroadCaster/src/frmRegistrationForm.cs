/*
 * Runs the license check at startup and, when no key is found or a key is rejected, the
 * registration screen. On load it asks the license class whether a key exists for the software
 * name. Paired work and completion handlers then either check the key's status and show the target
 * form, or gather hardware details and the software key and reveal the registration body. The
 * fields KeyExist, KeyStatus, WrightKey, HardWareInformation, ObjSk and ObjLk carry each work
 * handler's result to its completion handler, so each completion handler relies on its paired work
 * handler having run. SetLoadingStatus swaps pnlRegister between the loading labels and the
 * registration panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using NewEngine;
using DriveInfoEx;
namespace NewBroadCaster
{
    public partial class frmRegistrationForm :Form
    {
        LicenseKeyClass Objlicenseclass = new LicenseKeyClass();
        private Clstimer tmrusb = new Clstimer();
        /// <summary>
        /// Set by CheckKeyForFirstTime_Dowork. It stays false when ObjLk does not have four parts
        /// or the check throws, and then CheckKeyForFirstTime_Completed goes back to the hardware
        /// view.
        /// </summary>
        private Boolean WrightKey = false;
        private Boolean KeyExist = false;
        private Boolean KeyStatus = false;
        private string HardWareInformation=String.Empty;
        private string strShortSoftwareName;
        private string strFullSoftwareName;
        /// <summary>
        /// Shown once the key is accepted or its status passes. Closing this form exits the
        /// application, so it is hidden in those cases rather than closed.
        /// </summary>
        private Form frmFormToShow;
        /// <summary>
        /// Software key parts from GetSoftwareKeyInTxtbox. They are copied into the four software
        /// key boxes only when exactly four come back.
        /// </summary>
        object[] ObjSk;
        object[] ObjLk;
        /// <summary>
        /// A separate frmMain instance. The constructor hides its tray icon and disables it.
        /// </summary>
        frmMain objfrm = new frmMain();
        /// <summary>
        /// Copies both software names from clssoftwarename before InitializeComponent. Load later
        /// writes the full name back to clssoftwarename.
        /// </summary>
        public frmRegistrationForm(Form frmFormToShow)
        {
            objfrm.notifyIcon1.Visible = false;
            objfrm.Enabled = false;
            this.strFullSoftwareName = clssoftwarename.strFullSoftwareName;
            this.strShortSoftwareName = clssoftwarename.softwarename;
             this.frmFormToShow = frmFormToShow;
            InitializeComponent();
        }
        /// <summary>
        /// Only the loading labels sit in pnlRegister at first. The strips and the body panel
        /// appear once SetLoadingStatus(false) adds them. Only an exception thrown while starting
        /// the worker is caught here and shown in a message box.
        /// </summary>
        private void frmhardware_Load(object sender, EventArgs e)
        {
            objfrm.notifyIcon1.Visible = false;
            clssoftwarename.strFullSoftwareName = this.strFullSoftwareName;
            lblHeaderLoading.Text = clssoftwarename.strFullSoftwareName;
            lblFooterLoading.Image = NewBroadCaster.Properties.Resources.loadingSimpleRotaion;
            lblFooterLoading.Update();
            this.tlstrplblSoftwarename.Text = clssoftwarename.strFullSoftwareName;
            try
            {
                clsWorker.Instance.GetNewWorker(true, true, CheckAvailabilityOfKey_Dowork,
                    null, CheckAvailabilityOfKey_Completed).RunWorkerAsync();
            }
            catch (Exception ex)
            {
            MessageBox.Show(ex.Message + "\n Error in form load event ");
            }
        }
         /// <summary>
         /// Any close of this form ends the whole application, which is why the success paths only
         /// hide it.
         /// </summary>
         private void frmhardware_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        private void CheckAvailabilityOfKey_Dowork(object sender, DoWorkEventArgs e)
        {
            KeyExist = Objlicenseclass.CheckAvailabilityOfKey(clssoftwarename.softwarename);
        }
        /// <summary>
        /// An existing key leads to a status check. A missing key leads to gathering hardware
        /// information and the software key for registration.
        /// </summary>
        private void CheckAvailabilityOfKey_Completed(object sender, RunWorkerCompletedEventArgs e)
       {

            if (KeyExist)
            {
                clsWorker.Instance.GetNewWorker(true, true, CheckStatus_Dowork,
         null, CheckStatus_Completed).RunWorkerAsync();

            }
            else
            {
                clsWorker.Instance.GetNewWorker(true, true, GetHardWareConfig_Dowork,
       null, GetHardWareConfig_Completed).RunWorkerAsync();
            }
        }

        private void CheckStatus_Dowork(object sender, DoWorkEventArgs e)
        {
            KeyStatus = Objlicenseclass.checkstatus(clssoftwarename.softwarename);
        }
        /// <summary>
        /// A false status shows the blocked message and calls Application.Exit. Otherwise this form
        /// is hidden and frmFormToShow is shown.
        /// </summary>
        private void CheckStatus_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

            if (KeyStatus == false)
            {
                MessageBox.Show("your Software is blocked ... to activate ... Consult Product vendor", Application.ProductName);
                Application.Exit();
            }

            this.Hide();
            frmFormToShow.Show();
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Both results are read only in GetHardWareConfig_Completed, which uses ObjSk.Length, so
        /// ObjSk must be set here before that handler runs.
        /// </summary>
        private void GetHardWareConfig_Dowork(object sender, DoWorkEventArgs e)
        {
            HardWareInformation = Objlicenseclass.gethardwareinformation(clssoftwarename.softwarename);
            ObjSk = Objlicenseclass.GetSoftwareKeyInTxtbox(clssoftwarename.softwarename);
        }

        /// <summary>
        /// True shows the loading labels with the spinner and takes the bottom strip, header strip
        /// and body panel out of pnlRegister. False does the reverse. The body is brought to front
        /// last so that, by WinForms docking order, the Fill-docked panel takes the space left
        /// after the two docked strips.
        /// </summary>
        private void SetLoadingStatus(Boolean Status)
        {
            if (Status)
            {
                pnlRegister.Controls.Add(lblHeaderLoading);
                lblHeaderLoading.BringToFront();
                pnlRegister.Controls.Add(lblFooterLoading);
                lblFooterLoading.BringToFront();
                pnlRegister.Controls.Add(lblFooterLoading);
                lblFooterLoading.BringToFront();
                lblFooterLoading.Image = NewBroadCaster.Properties.Resources.loadingSimpleRotaion;
                lblFooterLoading.Update();


                // The designer also starts this strip disabled. Only the false branch enables it,
                // so Ok, Send Mail, Save As Text and Cancel work only after loading ends.
                tlstrpRegisterBottom.Enabled = false;
                pnlRegister.Controls.Remove(tlstrpRegisterBottom);
                pnlRegister.Controls.Remove(tlstrpRegisterHeader);
                pnlRegister.Controls.Remove(pnlRegisterBody);
                pnlRegister.Update();
                this.Update();

            }
            else
            {
                pnlRegister.Controls.Remove(lblHeaderLoading);
                pnlRegister.Controls.Remove(lblFooterLoading);
                pnlRegister.Controls.Remove(lblFooterLoading);
                lblFooterLoading.Image = null;
                lblFooterLoading.Update();


                tlstrpRegisterBottom.Enabled = true;
                pnlRegister.Controls.Add(tlstrpRegisterBottom);
                tlstrpRegisterBottom.BringToFront();
                pnlRegister.Controls.Add(tlstrpRegisterHeader);
                tlstrpRegisterHeader.BringToFront();
                pnlRegister.Controls.Add(pnlRegisterBody);
                pnlRegisterBody.BringToFront();
                pnlRegister.Update();
                this.Update();
            }
        }
        /// <summary>
        /// Shows the registration view with the hardware text. Every control in the body panel,
        /// including the license key boxes and their label, is then made visible and enabled,
        /// because the designer starts most of them hidden.
        /// </summary>
        private void GetHardWareConfig_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            SetLoadingStatus(false);
            rtbx_hardwareinformation.Text = HardWareInformation;
            this.Show();
            this.ShowInTaskbar = true;
            if (ObjSk.Length == 4)
            {
                txtsoftkeybox1.Text = ObjSk[0].ToString();
                txtsoftkeybox2.Text = ObjSk[1].ToString();
                txtsoftkeybox3.Text = ObjSk[2].ToString();
                txtsoftkeybox4.Text = ObjSk[3].ToString();
            }
            foreach (Control ctr in pnlRegisterBody.Controls)
            {
                ctr.Enabled = true;
                ctr.Visible = true;
            }

        }

        /// <summary>
        /// Shows a spinner in the Ok button while it works. If any of the four license boxes is
        /// blank after trimming, it restores the icon, prompts and returns. Otherwise it stores the
        /// trimmed parts in ObjLk and starts the first-time check.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                tlstrpbtnOk.Image = NewBroadCaster.Properties.Resources.loadingSimpleRotaion;
                tlstrpRegisterBottom.Update();
                if (txtlicencekeybox1.Text.Trim().Length <= 0 || txtlicencekeybox2.Text.Trim().Length <= 0 || txtlicencekeybox3.Text.Trim().Length <= 0 || txtlicencekeybox4.Text.Trim().Length <= 0)
                {
                    tlstrpbtnOk.Image = NewBroadCaster.Properties.Resources.yes;
                    tlstrpRegisterBottom.Update();
                    MessageBox.Show("Enter License key...");
                    return;

                }
                ObjLk = new object[4];
                ObjLk[0] = txtlicencekeybox1.Text.Trim();
                ObjLk[1] = txtlicencekeybox2.Text.Trim();
                ObjLk[2] = txtlicencekeybox3.Text.Trim();
                ObjLk[3] = txtlicencekeybox4.Text.Trim();
                clsWorker.Instance.GetNewWorker(true, true, CheckKeyForFirstTime_Dowork,
                    null, CheckKeyForFirstTime_Completed).RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace);
            }
        }
        /// <summary>
        /// The outcome goes into WrightKey. An exception is reported in a message box and leaves
        /// WrightKey as it was.
        /// </summary>
        private void CheckKeyForFirstTime_Dowork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (ObjLk.Length == 4)
                {
                    WrightKey = Objlicenseclass.ChecklicencekeyFirsttime(clssoftwarename.softwarename, ObjLk[0].ToString(),
                  ObjLk[1].ToString(), ObjLk[2].ToString(), ObjLk[3].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears the spinner image. An accepted key shows frmFormToShow and hides this form at
        /// zero opacity. A rejected key reruns the hardware step, which refills the software key
        /// boxes and shows the body again.
        /// </summary>
        private void CheckKeyForFirstTime_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            tlstrpbtnOk.Image = null;
            tlstrpRegisterBottom.Update();
            if (WrightKey)
            {
                frmFormToShow.Show();
                this.Opacity = 0;
                this.Hide();
                this.ShowInTaskbar = false;
                return;
            }
            clsWorker.Instance.GetNewWorker(true, true, GetHardWareConfig_Dowork,
       null, GetHardWareConfig_Completed).RunWorkerAsync();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Joins the software key parts with " - ", so "AB", "CD", "EF" and "GH" become "AB - CD -
        /// EF - GH". The joined key, the software name and the hardware text go to frmSendingmail.
        /// This local objfrm hides the field of the same name.
        /// </summary>
        private void btn_sendmail_Click(object sender, EventArgs e)
        {
                 frmSendingmail objfrm = new frmSendingmail(clssoftwarename.softwarename,
                txtsoftkeybox1.Text + " - " + txtsoftkeybox2.Text + " - " + txtsoftkeybox3.Text + " - " + txtsoftkeybox4.Text, rtbx_hardwareinformation.Text);
                 objfrm.Show();
        }
        // to change the tollstrip color while we are in it
        private void ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // The cast needs a ToolStripButton sender. The four bottom buttons wired to this
            // handler and to MouseLeave are all ToolStripButtons.
            ToolStripButton ts = (ToolStripButton)sender;
            ts.BackColor = Color.DarkOrange;
            ts.ForeColor = Color.White;
        }

        // to change the tollstrip color while we are out of it
        private void ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            ToolStripButton ts = (ToolStripButton)sender;
            ts.BackColor = Color.FromKnownColor(KnownColor.Control);
            ts.ForeColor = Color.Black;
        }

        /// <summary>
        /// Hands the hardware text and the same " - " joined software key to the license class to
        /// write out.
        /// </summary>
        private void btn_SaveasText_Click(object sender, EventArgs e)
        {
            Objlicenseclass.Copy_DecrptedhardwareInformation_Textfile(rtbx_hardwareinformation.Text,
                txtsoftkeybox1.Text + " - " + txtsoftkeybox2.Text + " - " + txtsoftkeybox3.Text + " - " + txtsoftkeybox4.Text);
        }

        /// <summary>
        /// The header's close button ends the application just as Cancel does.
        /// </summary>
        private void tlstrpClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void pnlRegister_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblHeaderLoading_Click(object sender, EventArgs e)
        {

        }
    }
}
