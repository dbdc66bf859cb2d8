namespace NewBroadCaster
{
    partial class frmRegistrationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistrationForm));
            this.txtsoftkeybox1 = new System.Windows.Forms.TextBox();
            this.txtsoftkeybox2 = new System.Windows.Forms.TextBox();
            this.txtsoftkeybox3 = new System.Windows.Forms.TextBox();
            this.txtsoftkeybox4 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtlicencekeybox1 = new System.Windows.Forms.TextBox();
            this.txtlicencekeybox2 = new System.Windows.Forms.TextBox();
            this.txtlicencekeybox3 = new System.Windows.Forms.TextBox();
            this.txtlicencekeybox4 = new System.Windows.Forms.TextBox();
            this.rtbx_hardwareinformation = new System.Windows.Forms.RichTextBox();
            this.lbl_Registration_details = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlRegisterBody = new System.Windows.Forms.Panel();
            this.tlstrpRegisterBottom = new System.Windows.Forms.ToolStrip();
            this.tlstrpbtnSendMail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlstrpbtnSaveAsText = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlstrpbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlstrpbtnOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlstrpRegisterHeader = new System.Windows.Forms.ToolStrip();
            this.tlstrplblSoftwarename = new System.Windows.Forms.ToolStripLabel();
            this.tlstrpClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlRegister = new System.Windows.Forms.Panel();
            this.lblFooterLoading = new System.Windows.Forms.Label();
            this.lblHeaderLoading = new System.Windows.Forms.Label();
            this.pnlRegisterBody.SuspendLayout();
            this.tlstrpRegisterBottom.SuspendLayout();
            this.tlstrpRegisterHeader.SuspendLayout();
            this.pnlRegister.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtsoftkeybox1
            // 
            this.txtsoftkeybox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsoftkeybox1.BackColor = System.Drawing.Color.White;
            this.txtsoftkeybox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsoftkeybox1.ForeColor = System.Drawing.Color.Black;
            this.txtsoftkeybox1.Location = new System.Drawing.Point(128, 250);
            this.txtsoftkeybox1.Name = "txtsoftkeybox1";
            this.txtsoftkeybox1.Size = new System.Drawing.Size(100, 20);
            this.txtsoftkeybox1.TabIndex = 16;
            this.txtsoftkeybox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsoftkeybox1.Visible = false;
            // 
            // txtsoftkeybox2
            // 
            this.txtsoftkeybox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsoftkeybox2.BackColor = System.Drawing.Color.White;
            this.txtsoftkeybox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsoftkeybox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtsoftkeybox2.Location = new System.Drawing.Point(228, 250);
            this.txtsoftkeybox2.Name = "txtsoftkeybox2";
            this.txtsoftkeybox2.Size = new System.Drawing.Size(96, 20);
            this.txtsoftkeybox2.TabIndex = 17;
            this.txtsoftkeybox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsoftkeybox2.Visible = false;
            // 
            // txtsoftkeybox3
            // 
            this.txtsoftkeybox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsoftkeybox3.BackColor = System.Drawing.Color.White;
            this.txtsoftkeybox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsoftkeybox3.Location = new System.Drawing.Point(324, 250);
            this.txtsoftkeybox3.Name = "txtsoftkeybox3";
            this.txtsoftkeybox3.Size = new System.Drawing.Size(94, 20);
            this.txtsoftkeybox3.TabIndex = 18;
            this.txtsoftkeybox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsoftkeybox3.Visible = false;
            // 
            // txtsoftkeybox4
            // 
            this.txtsoftkeybox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsoftkeybox4.BackColor = System.Drawing.Color.White;
            this.txtsoftkeybox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsoftkeybox4.Location = new System.Drawing.Point(418, 250);
            this.txtsoftkeybox4.Name = "txtsoftkeybox4";
            this.txtsoftkeybox4.Size = new System.Drawing.Size(96, 20);
            this.txtsoftkeybox4.TabIndex = 19;
            this.txtsoftkeybox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsoftkeybox4.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(38, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Software key";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(47, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "License key";
            this.label2.Visible = false;
            // 
            // txtlicencekeybox1
            // 
            this.txtlicencekeybox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtlicencekeybox1.BackColor = System.Drawing.Color.White;
            this.txtlicencekeybox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtlicencekeybox1.Location = new System.Drawing.Point(128, 271);
            this.txtlicencekeybox1.Name = "txtlicencekeybox1";
            this.txtlicencekeybox1.Size = new System.Drawing.Size(100, 20);
            this.txtlicencekeybox1.TabIndex = 22;
            this.txtlicencekeybox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtlicencekeybox1.Visible = false;
            // 
            // txtlicencekeybox2
            // 
            this.txtlicencekeybox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtlicencekeybox2.BackColor = System.Drawing.Color.White;
            this.txtlicencekeybox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtlicencekeybox2.Location = new System.Drawing.Point(228, 271);
            this.txtlicencekeybox2.Name = "txtlicencekeybox2";
            this.txtlicencekeybox2.Size = new System.Drawing.Size(96, 20);
            this.txtlicencekeybox2.TabIndex = 23;
            this.txtlicencekeybox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtlicencekeybox2.Visible = false;
            // 
            // txtlicencekeybox3
            // 
            this.txtlicencekeybox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtlicencekeybox3.BackColor = System.Drawing.Color.White;
            this.txtlicencekeybox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtlicencekeybox3.Location = new System.Drawing.Point(324, 271);
            this.txtlicencekeybox3.Name = "txtlicencekeybox3";
            this.txtlicencekeybox3.Size = new System.Drawing.Size(94, 20);
            this.txtlicencekeybox3.TabIndex = 24;
            this.txtlicencekeybox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtlicencekeybox3.Visible = false;
            // 
            // txtlicencekeybox4
            // 
            this.txtlicencekeybox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtlicencekeybox4.BackColor = System.Drawing.Color.White;
            this.txtlicencekeybox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtlicencekeybox4.Location = new System.Drawing.Point(418, 271);
            this.txtlicencekeybox4.Name = "txtlicencekeybox4";
            this.txtlicencekeybox4.Size = new System.Drawing.Size(96, 20);
            this.txtlicencekeybox4.TabIndex = 25;
            this.txtlicencekeybox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtlicencekeybox4.Visible = false;
            // 
            // rtbx_hardwareinformation
            // 
            this.rtbx_hardwareinformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbx_hardwareinformation.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtbx_hardwareinformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbx_hardwareinformation.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbx_hardwareinformation.ForeColor = System.Drawing.Color.Black;
            this.rtbx_hardwareinformation.Location = new System.Drawing.Point(0, 106);
            this.rtbx_hardwareinformation.Name = "rtbx_hardwareinformation";
            this.rtbx_hardwareinformation.ReadOnly = true;
            this.rtbx_hardwareinformation.Size = new System.Drawing.Size(515, 142);
            this.rtbx_hardwareinformation.TabIndex = 27;
            this.rtbx_hardwareinformation.Text = "";
            this.rtbx_hardwareinformation.Visible = false;
            // 
            // lbl_Registration_details
            // 
            this.lbl_Registration_details.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Registration_details.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Registration_details.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Registration_details.ForeColor = System.Drawing.Color.Black;
            this.lbl_Registration_details.Location = new System.Drawing.Point(0, 0);
            this.lbl_Registration_details.Name = "lbl_Registration_details";
            this.lbl_Registration_details.Size = new System.Drawing.Size(515, 19);
            this.lbl_Registration_details.TabIndex = 28;
            this.lbl_Registration_details.Text = "Registration Details:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(515, 87);
            this.label3.TabIndex = 34;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // pnlRegisterBody
            // 
            this.pnlRegisterBody.BackColor = System.Drawing.SystemColors.Control;
            this.pnlRegisterBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlRegisterBody.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRegisterBody.Controls.Add(this.rtbx_hardwareinformation);
            this.pnlRegisterBody.Controls.Add(this.label3);
            this.pnlRegisterBody.Controls.Add(this.txtsoftkeybox4);
            this.pnlRegisterBody.Controls.Add(this.lbl_Registration_details);
            this.pnlRegisterBody.Controls.Add(this.txtsoftkeybox1);
            this.pnlRegisterBody.Controls.Add(this.txtsoftkeybox2);
            this.pnlRegisterBody.Controls.Add(this.txtsoftkeybox3);
            this.pnlRegisterBody.Controls.Add(this.label1);
            this.pnlRegisterBody.Controls.Add(this.label2);
            this.pnlRegisterBody.Controls.Add(this.txtlicencekeybox1);
            this.pnlRegisterBody.Controls.Add(this.txtlicencekeybox4);
            this.pnlRegisterBody.Controls.Add(this.txtlicencekeybox2);
            this.pnlRegisterBody.Controls.Add(this.txtlicencekeybox3);
            this.pnlRegisterBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRegisterBody.Location = new System.Drawing.Point(0, 25);
            this.pnlRegisterBody.Name = "pnlRegisterBody";
            this.pnlRegisterBody.Size = new System.Drawing.Size(519, 298);
            this.pnlRegisterBody.TabIndex = 35;
            // 
            // tlstrpRegisterBottom
            // 
            this.tlstrpRegisterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlstrpRegisterBottom.Enabled = false;
            this.tlstrpRegisterBottom.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.tlstrpRegisterBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlstrpRegisterBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstrpbtnSendMail,
            this.toolStripSeparator1,
            this.tlstrpbtnSaveAsText,
            this.toolStripSeparator4,
            this.tlstrpbtnCancel,
            this.toolStripSeparator3,
            this.tlstrpbtnOk,
            this.toolStripSeparator2});
            this.tlstrpRegisterBottom.Location = new System.Drawing.Point(0, 301);
            this.tlstrpRegisterBottom.Name = "tlstrpRegisterBottom";
            this.tlstrpRegisterBottom.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlstrpRegisterBottom.Size = new System.Drawing.Size(519, 25);
            this.tlstrpRegisterBottom.TabIndex = 34;
            this.tlstrpRegisterBottom.Text = "toolStrip1";
            // 
            // tlstrpbtnSendMail
            // 
            this.tlstrpbtnSendMail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstrpbtnSendMail.Image = NewBroadCaster.Properties.Resources.MainInbox;
            this.tlstrpbtnSendMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstrpbtnSendMail.Name = "tlstrpbtnSendMail";
            this.tlstrpbtnSendMail.Size = new System.Drawing.Size(84, 22);
            this.tlstrpbtnSendMail.Text = "&Send Mail";
            this.tlstrpbtnSendMail.MouseLeave += new System.EventHandler(this.ToolStripMenuItem_MouseLeave);
            this.tlstrpbtnSendMail.MouseEnter += new System.EventHandler(this.ToolStripMenuItem_MouseEnter);
            this.tlstrpbtnSendMail.Click += new System.EventHandler(this.btn_sendmail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlstrpbtnSaveAsText
            // 
            this.tlstrpbtnSaveAsText.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstrpbtnSaveAsText.Image = NewBroadCaster.Properties.Resources.TextPad1;
            this.tlstrpbtnSaveAsText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstrpbtnSaveAsText.Name = "tlstrpbtnSaveAsText";
            this.tlstrpbtnSaveAsText.Size = new System.Drawing.Size(104, 22);
            this.tlstrpbtnSaveAsText.Text = "&Save As Text";
            this.tlstrpbtnSaveAsText.MouseLeave += new System.EventHandler(this.ToolStripMenuItem_MouseLeave);
            this.tlstrpbtnSaveAsText.MouseEnter += new System.EventHandler(this.ToolStripMenuItem_MouseEnter);
            this.tlstrpbtnSaveAsText.Click += new System.EventHandler(this.btn_SaveasText_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tlstrpbtnCancel
            // 
            this.tlstrpbtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstrpbtnCancel.AutoSize = false;
            this.tlstrpbtnCancel.Image = NewBroadCaster.Properties.Resources.RemoveClassic;
            this.tlstrpbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstrpbtnCancel.Name = "tlstrpbtnCancel";
            this.tlstrpbtnCancel.Size = new System.Drawing.Size(66, 22);
            this.tlstrpbtnCancel.Text = "&Cancel";
            this.tlstrpbtnCancel.MouseLeave += new System.EventHandler(this.ToolStripMenuItem_MouseLeave);
            this.tlstrpbtnCancel.MouseEnter += new System.EventHandler(this.ToolStripMenuItem_MouseEnter);
            this.tlstrpbtnCancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tlstrpbtnOk
            // 
            this.tlstrpbtnOk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstrpbtnOk.Image = NewBroadCaster.Properties.Resources.yes;
            this.tlstrpbtnOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstrpbtnOk.Name = "tlstrpbtnOk";
            this.tlstrpbtnOk.Size = new System.Drawing.Size(45, 22);
            this.tlstrpbtnOk.Text = "&Ok";
            this.tlstrpbtnOk.MouseLeave += new System.EventHandler(this.ToolStripMenuItem_MouseLeave);
            this.tlstrpbtnOk.MouseEnter += new System.EventHandler(this.ToolStripMenuItem_MouseEnter);
            this.tlstrpbtnOk.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tlstrpRegisterHeader
            // 
            this.tlstrpRegisterHeader.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.tlstrpRegisterHeader.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlstrpRegisterHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstrplblSoftwarename,
            this.tlstrpClose,
            this.toolStripSeparator5});
            this.tlstrpRegisterHeader.Location = new System.Drawing.Point(0, 22);
            this.tlstrpRegisterHeader.Name = "tlstrpRegisterHeader";
            this.tlstrpRegisterHeader.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlstrpRegisterHeader.Size = new System.Drawing.Size(519, 25);
            this.tlstrpRegisterHeader.TabIndex = 36;
            this.tlstrpRegisterHeader.Text = "toolStrip1";
            // 
            // tlstrplblSoftwarename
            // 
            this.tlstrplblSoftwarename.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tlstrplblSoftwarename.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.tlstrplblSoftwarename.Name = "tlstrplblSoftwarename";
            this.tlstrplblSoftwarename.Size = new System.Drawing.Size(229, 22);
            this.tlstrplblSoftwarename.Text = "Dravelor Ezy Billings-1.0.0.0";
            // 
            // tlstrpClose
            // 
            this.tlstrpClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstrpClose.AutoSize = false;
            this.tlstrpClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlstrpClose.Image = NewBroadCaster.Properties.Resources.RemoveClassic;
            this.tlstrpClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstrpClose.Name = "tlstrpClose";
            this.tlstrpClose.Size = new System.Drawing.Size(23, 22);
            this.tlstrpClose.Text = "&Cancel";
            this.tlstrpClose.Click += new System.EventHandler(this.tlstrpClose_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // pnlRegister
            // 
            this.pnlRegister.BackColor = System.Drawing.SystemColors.Desktop;
            this.pnlRegister.BackgroundImage = NewBroadCaster.Properties.Resources.logo75;
            this.pnlRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegister.Controls.Add(this.lblFooterLoading);
            this.pnlRegister.Controls.Add(this.lblHeaderLoading);
            this.pnlRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRegister.Location = new System.Drawing.Point(0, 0);
            this.pnlRegister.Name = "pnlRegister";
            this.pnlRegister.Size = new System.Drawing.Size(521, 350);
            this.pnlRegister.TabIndex = 37;
            this.pnlRegister.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRegister_Paint);
            // 
            // lblFooterLoading
            // 
            this.lblFooterLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblFooterLoading.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFooterLoading.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFooterLoading.ForeColor = System.Drawing.Color.White;
            this.lblFooterLoading.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFooterLoading.Location = new System.Drawing.Point(0, 251);
            this.lblFooterLoading.Name = "lblFooterLoading";
            this.lblFooterLoading.Size = new System.Drawing.Size(519, 97);
            this.lblFooterLoading.TabIndex = 4;
            this.lblFooterLoading.Text = " Loading...      ";
            this.lblFooterLoading.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeaderLoading
            // 
            this.lblHeaderLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderLoading.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderLoading.ForeColor = System.Drawing.Color.White;
            this.lblHeaderLoading.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeaderLoading.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderLoading.Name = "lblHeaderLoading";
            this.lblHeaderLoading.Size = new System.Drawing.Size(519, 96);
            this.lblHeaderLoading.TabIndex = 3;
            this.lblHeaderLoading.Text = "                         Test USB Z";
            this.lblHeaderLoading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeaderLoading.Click += new System.EventHandler(this.lblHeaderLoading_Click);
            // 
            // frmRegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(521, 350);
            this.Controls.Add(this.pnlRegister);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(521, 350);
            this.MinimumSize = new System.Drawing.Size(521, 350);
            this.Name = "frmRegistrationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration Form";
            this.Load += new System.EventHandler(this.frmhardware_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmhardware_FormClosed);
            this.pnlRegisterBody.ResumeLayout(false);
            this.pnlRegisterBody.PerformLayout();
            this.tlstrpRegisterBottom.ResumeLayout(false);
            this.tlstrpRegisterBottom.PerformLayout();
            this.tlstrpRegisterHeader.ResumeLayout(false);
            this.tlstrpRegisterHeader.PerformLayout();
            this.pnlRegister.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtsoftkeybox1;
        private System.Windows.Forms.TextBox txtsoftkeybox2;
        private System.Windows.Forms.TextBox txtsoftkeybox3;
        private System.Windows.Forms.TextBox txtsoftkeybox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtlicencekeybox1;
        private System.Windows.Forms.TextBox txtlicencekeybox2;
        private System.Windows.Forms.TextBox txtlicencekeybox3;
        private System.Windows.Forms.TextBox txtlicencekeybox4;
        private System.Windows.Forms.RichTextBox rtbx_hardwareinformation;
        private System.Windows.Forms.Label lbl_Registration_details;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlRegisterBody;
        private System.Windows.Forms.ToolStrip tlstrpRegisterBottom;
        private System.Windows.Forms.ToolStripButton tlstrpbtnSendMail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tlstrpbtnSaveAsText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tlstrpbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tlstrpbtnOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip tlstrpRegisterHeader;
        private System.Windows.Forms.ToolStripLabel tlstrplblSoftwarename;
        private System.Windows.Forms.Panel pnlRegister;
        private System.Windows.Forms.ToolStripButton tlstrpClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Label lblFooterLoading;
        private System.Windows.Forms.Label lblHeaderLoading;
    }
}
