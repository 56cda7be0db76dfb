namespace AzureSASGenerator
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlInput = new System.Windows.Forms.Panel();
            this.btnInvalidStorageName = new System.Windows.Forms.PictureBox();
            this.btnInvalidStorageKey = new System.Windows.Forms.PictureBox();
            this.btnGoTo2 = new System.Windows.Forms.PictureBox();
            this.lblStorageKeys = new System.Windows.Forms.Label();
            this.txtStorageAccountKey = new System.Windows.Forms.TextBox();
            this.lblStorageAccountKey = new System.Windows.Forms.Label();
            this.txtStorageAccountName = new System.Windows.Forms.TextBox();
            this.lblStorageAccountName = new System.Windows.Forms.Label();
            this.lblBlobList = new System.Windows.Forms.Label();
            this.pnlBlobSelection = new System.Windows.Forms.Panel();
            this.lblSelectBlob = new System.Windows.Forms.Label();
            this.btnGoTo1 = new System.Windows.Forms.PictureBox();
            this.btnGoTo3 = new System.Windows.Forms.PictureBox();
            this.chkNoStartTime = new System.Windows.Forms.CheckBox();
            this.dtpSASEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpSASStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.cmbBlobs = new System.Windows.Forms.ComboBox();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.btnCopySASURL = new System.Windows.Forms.PictureBox();
            this.btnGoBackTo2 = new System.Windows.Forms.PictureBox();
            this.btnDone = new System.Windows.Forms.PictureBox();
            this.lblSASResult = new System.Windows.Forms.Label();
            this.txtSASURL = new System.Windows.Forms.TextBox();
            this.lblSASURL = new System.Windows.Forms.Label();
            this.pnl2Label = new System.Windows.Forms.Panel();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.pnl1Label = new System.Windows.Forms.Panel();
            this.pnl3Label = new System.Windows.Forms.Panel();
            this.lbl3 = new System.Windows.Forms.Label();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.pnlError = new System.Windows.Forms.Panel();
            this.btnErrorOK = new System.Windows.Forms.PictureBox();
            this.txtErrorText = new System.Windows.Forms.TextBox();
            this.lblErrorOccurred = new System.Windows.Forms.Label();
            this.pnlInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvalidStorageName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvalidStorageKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoTo2)).BeginInit();
            this.pnlBlobSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoTo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoTo3)).BeginInit();
            this.pnlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopySASURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoBackTo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone)).BeginInit();
            this.pnl2Label.SuspendLayout();
            this.pnl1Label.SuspendLayout();
            this.pnl3Label.SuspendLayout();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnErrorOK)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInput
            // 
            this.pnlInput.BackColor = System.Drawing.Color.White;
            this.pnlInput.Controls.Add(this.btnInvalidStorageName);
            this.pnlInput.Controls.Add(this.btnInvalidStorageKey);
            this.pnlInput.Controls.Add(this.btnGoTo2);
            this.pnlInput.Controls.Add(this.lblStorageKeys);
            this.pnlInput.Controls.Add(this.txtStorageAccountKey);
            this.pnlInput.Controls.Add(this.lblStorageAccountKey);
            this.pnlInput.Controls.Add(this.txtStorageAccountName);
            this.pnlInput.Controls.Add(this.lblStorageAccountName);
            this.pnlInput.Location = new System.Drawing.Point(12, 12);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(551, 455);
            this.pnlInput.TabIndex = 0;
            // 
            // btnInvalidStorageName
            // 
            this.btnInvalidStorageName.Image = global::AzureSASGenerator.Properties.Resources.icon_validation_invalid;
            this.btnInvalidStorageName.Location = new System.Drawing.Point(275, 119);
            this.btnInvalidStorageName.Name = "btnInvalidStorageName";
            this.btnInvalidStorageName.Size = new System.Drawing.Size(17, 17);
            this.btnInvalidStorageName.TabIndex = 8;
            this.btnInvalidStorageName.TabStop = false;
            this.btnInvalidStorageName.Visible = false;
            // 
            // btnInvalidStorageKey
            // 
            this.btnInvalidStorageKey.Image = global::AzureSASGenerator.Properties.Resources.icon_validation_invalid;
            this.btnInvalidStorageKey.Location = new System.Drawing.Point(477, 206);
            this.btnInvalidStorageKey.Name = "btnInvalidStorageKey";
            this.btnInvalidStorageKey.Size = new System.Drawing.Size(17, 17);
            this.btnInvalidStorageKey.TabIndex = 7;
            this.btnInvalidStorageKey.TabStop = false;
            this.btnInvalidStorageKey.Visible = false;
            // 
            // btnGoTo2
            // 
            this.btnGoTo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGoTo2.Image = global::AzureSASGenerator.Properties.Resources.button_next;
            this.btnGoTo2.Location = new System.Drawing.Point(505, 409);
            this.btnGoTo2.Name = "btnGoTo2";
            this.btnGoTo2.Size = new System.Drawing.Size(38, 36);
            this.btnGoTo2.TabIndex = 6;
            this.btnGoTo2.TabStop = false;
            this.btnGoTo2.Click += new System.EventHandler(this.btnGoTo2_Click);
            this.btnGoTo2.MouseLeave += new System.EventHandler(this.btnGoTo2_MouseLeave);
            this.btnGoTo2.MouseHover += new System.EventHandler(this.btnGoTo2_MouseHover);
            // 
            // lblStorageKeys
            // 
            this.lblStorageKeys.AutoSize = true;
            this.lblStorageKeys.Font = new System.Drawing.Font("Segoe UI Light", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorageKeys.Location = new System.Drawing.Point(37, 25);
            this.lblStorageKeys.Name = "lblStorageKeys";
            this.lblStorageKeys.Size = new System.Drawing.Size(220, 50);
            this.lblStorageKeys.TabIndex = 5;
            this.lblStorageKeys.Text = "Storage Keys";
            // 
            // txtStorageAccountKey
            // 
            this.txtStorageAccountKey.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStorageAccountKey.Location = new System.Drawing.Point(46, 199);
            this.txtStorageAccountKey.Name = "txtStorageAccountKey";
            this.txtStorageAccountKey.Size = new System.Drawing.Size(452, 30);
            this.txtStorageAccountKey.TabIndex = 3;
            // 
            // lblStorageAccountKey
            // 
            this.lblStorageAccountKey.AutoSize = true;
            this.lblStorageAccountKey.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorageAccountKey.Location = new System.Drawing.Point(43, 163);
            this.lblStorageAccountKey.Name = "lblStorageAccountKey";
            this.lblStorageAccountKey.Size = new System.Drawing.Size(118, 15);
            this.lblStorageAccountKey.TabIndex = 2;
            this.lblStorageAccountKey.Text = "Storage Account Key";
            // 
            // txtStorageAccountName
            // 
            this.txtStorageAccountName.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStorageAccountName.Location = new System.Drawing.Point(46, 112);
            this.txtStorageAccountName.Name = "txtStorageAccountName";
            this.txtStorageAccountName.Size = new System.Drawing.Size(250, 30);
            this.txtStorageAccountName.TabIndex = 1;
            // 
            // lblStorageAccountName
            // 
            this.lblStorageAccountName.AutoSize = true;
            this.lblStorageAccountName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorageAccountName.Location = new System.Drawing.Point(43, 85);
            this.lblStorageAccountName.Name = "lblStorageAccountName";
            this.lblStorageAccountName.Size = new System.Drawing.Size(131, 15);
            this.lblStorageAccountName.TabIndex = 0;
            this.lblStorageAccountName.Text = "Storage Account Name";
            // 
            // lblBlobList
            // 
            this.lblBlobList.AutoSize = true;
            this.lblBlobList.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlobList.Location = new System.Drawing.Point(43, 85);
            this.lblBlobList.Name = "lblBlobList";
            this.lblBlobList.Size = new System.Drawing.Size(133, 15);
            this.lblBlobList.TabIndex = 4;
            this.lblBlobList.Text = "Storage Account BLOBs";
            // 
            // pnlBlobSelection
            // 
            this.pnlBlobSelection.BackColor = System.Drawing.Color.White;
            this.pnlBlobSelection.Controls.Add(this.lblSelectBlob);
            this.pnlBlobSelection.Controls.Add(this.btnGoTo1);
            this.pnlBlobSelection.Controls.Add(this.btnGoTo3);
            this.pnlBlobSelection.Controls.Add(this.chkNoStartTime);
            this.pnlBlobSelection.Controls.Add(this.dtpSASEndDate);
            this.pnlBlobSelection.Controls.Add(this.dtpSASStartDate);
            this.pnlBlobSelection.Controls.Add(this.lblEndTime);
            this.pnlBlobSelection.Controls.Add(this.lblStartTime);
            this.pnlBlobSelection.Controls.Add(this.cmbBlobs);
            this.pnlBlobSelection.Controls.Add(this.lblBlobList);
            this.pnlBlobSelection.Location = new System.Drawing.Point(46, 12);
            this.pnlBlobSelection.Name = "pnlBlobSelection";
            this.pnlBlobSelection.Size = new System.Drawing.Size(551, 455);
            this.pnlBlobSelection.TabIndex = 1;
            this.pnlBlobSelection.Visible = false;
            // 
            // lblSelectBlob
            // 
            this.lblSelectBlob.AutoSize = true;
            this.lblSelectBlob.Font = new System.Drawing.Font("Segoe UI Light", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectBlob.Location = new System.Drawing.Point(37, 25);
            this.lblSelectBlob.Name = "lblSelectBlob";
            this.lblSelectBlob.Size = new System.Drawing.Size(193, 50);
            this.lblSelectBlob.TabIndex = 15;
            this.lblSelectBlob.Text = "Select Blob";
            // 
            // btnGoTo1
            // 
            this.btnGoTo1.Image = global::AzureSASGenerator.Properties.Resources.button_back;
            this.btnGoTo1.Location = new System.Drawing.Point(461, 409);
            this.btnGoTo1.Name = "btnGoTo1";
            this.btnGoTo1.Size = new System.Drawing.Size(38, 36);
            this.btnGoTo1.TabIndex = 14;
            this.btnGoTo1.TabStop = false;
            this.btnGoTo1.Click += new System.EventHandler(this.btnGoTo1_Click);
            this.btnGoTo1.MouseLeave += new System.EventHandler(this.btnGoTo1_MouseLeave);
            this.btnGoTo1.MouseHover += new System.EventHandler(this.btnGoTo1_MouseHover);
            // 
            // btnGoTo3
            // 
            this.btnGoTo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGoTo3.Image = global::AzureSASGenerator.Properties.Resources.button_next;
            this.btnGoTo3.Location = new System.Drawing.Point(505, 409);
            this.btnGoTo3.Name = "btnGoTo3";
            this.btnGoTo3.Size = new System.Drawing.Size(38, 36);
            this.btnGoTo3.TabIndex = 13;
            this.btnGoTo3.TabStop = false;
            this.btnGoTo3.Click += new System.EventHandler(this.btnGoTo3_Click);
            this.btnGoTo3.MouseLeave += new System.EventHandler(this.btnGoTo3_MouseLeave);
            this.btnGoTo3.MouseHover += new System.EventHandler(this.btnGoTo3_MouseHover);
            // 
            // chkNoStartTime
            // 
            this.chkNoStartTime.AutoSize = true;
            this.chkNoStartTime.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoStartTime.Location = new System.Drawing.Point(252, 198);
            this.chkNoStartTime.Name = "chkNoStartTime";
            this.chkNoStartTime.Size = new System.Drawing.Size(164, 27);
            this.chkNoStartTime.TabIndex = 12;
            this.chkNoStartTime.Text = "Start Immediately";
            this.chkNoStartTime.UseVisualStyleBackColor = true;
            this.chkNoStartTime.CheckedChanged += new System.EventHandler(this.chkNoStartTime_CheckedChanged);
            // 
            // dtpSASEndDate
            // 
            this.dtpSASEndDate.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpSASEndDate.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSASEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSASEndDate.Location = new System.Drawing.Point(46, 280);
            this.dtpSASEndDate.MinDate = new System.DateTime(2013, 7, 15, 0, 0, 0, 0);
            this.dtpSASEndDate.Name = "dtpSASEndDate";
            this.dtpSASEndDate.ShowUpDown = true;
            this.dtpSASEndDate.Size = new System.Drawing.Size(200, 30);
            this.dtpSASEndDate.TabIndex = 10;
            // 
            // dtpSASStartDate
            // 
            this.dtpSASStartDate.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpSASStartDate.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSASStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSASStartDate.Location = new System.Drawing.Point(46, 196);
            this.dtpSASStartDate.MinDate = new System.DateTime(2013, 7, 15, 0, 0, 0, 0);
            this.dtpSASStartDate.Name = "dtpSASStartDate";
            this.dtpSASStartDate.ShowUpDown = true;
            this.dtpSASStartDate.Size = new System.Drawing.Size(200, 30);
            this.dtpSASStartDate.TabIndex = 9;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTime.Location = new System.Drawing.Point(43, 241);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(82, 15);
            this.lblEndTime.TabIndex = 8;
            this.lblEndTime.Text = "SAS End Time";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartTime.Location = new System.Drawing.Point(43, 163);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(87, 15);
            this.lblStartTime.TabIndex = 7;
            this.lblStartTime.Text = "SAS Start Time";
            // 
            // cmbBlobs
            // 
            this.cmbBlobs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlobs.DropDownWidth = 200;
            this.cmbBlobs.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBlobs.FormattingEnabled = true;
            this.cmbBlobs.Location = new System.Drawing.Point(46, 112);
            this.cmbBlobs.Name = "cmbBlobs";
            this.cmbBlobs.Size = new System.Drawing.Size(200, 31);
            this.cmbBlobs.TabIndex = 6;
            this.cmbBlobs.SelectedIndexChanged += new System.EventHandler(this.cmbBlobs_SelectedIndexChanged);
            // 
            // pnlResult
            // 
            this.pnlResult.BackColor = System.Drawing.Color.White;
            this.pnlResult.Controls.Add(this.btnCopySASURL);
            this.pnlResult.Controls.Add(this.btnGoBackTo2);
            this.pnlResult.Controls.Add(this.btnDone);
            this.pnlResult.Controls.Add(this.lblSASResult);
            this.pnlResult.Controls.Add(this.txtSASURL);
            this.pnlResult.Controls.Add(this.lblSASURL);
            this.pnlResult.Location = new System.Drawing.Point(80, 12);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(551, 455);
            this.pnlResult.TabIndex = 2;
            this.pnlResult.Visible = false;
            // 
            // btnCopySASURL
            // 
            this.btnCopySASURL.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopySASURL.Image = global::AzureSASGenerator.Properties.Resources.icon_copy;
            this.btnCopySASURL.Location = new System.Drawing.Point(471, 116);
            this.btnCopySASURL.Name = "btnCopySASURL";
            this.btnCopySASURL.Size = new System.Drawing.Size(24, 23);
            this.btnCopySASURL.TabIndex = 19;
            this.btnCopySASURL.TabStop = false;
            this.btnCopySASURL.Click += new System.EventHandler(this.btnCopySASURL_Click);
            this.btnCopySASURL.MouseLeave += new System.EventHandler(this.btnCopySASURL_MouseLeave);
            this.btnCopySASURL.MouseHover += new System.EventHandler(this.btnCopySASURL_MouseHover);
            // 
            // btnGoBackTo2
            // 
            this.btnGoBackTo2.Image = global::AzureSASGenerator.Properties.Resources.button_back;
            this.btnGoBackTo2.Location = new System.Drawing.Point(461, 409);
            this.btnGoBackTo2.Name = "btnGoBackTo2";
            this.btnGoBackTo2.Size = new System.Drawing.Size(38, 36);
            this.btnGoBackTo2.TabIndex = 18;
            this.btnGoBackTo2.TabStop = false;
            this.btnGoBackTo2.Click += new System.EventHandler(this.btnGoBackTo2_Click);
            this.btnGoBackTo2.MouseLeave += new System.EventHandler(this.btnGoBackTo2_MouseLeave);
            this.btnGoBackTo2.MouseHover += new System.EventHandler(this.btnGoBackTo2_MouseHover);
            // 
            // btnDone
            // 
            this.btnDone.Image = global::AzureSASGenerator.Properties.Resources.fx_dialog_ok;
            this.btnDone.Location = new System.Drawing.Point(505, 409);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(38, 36);
            this.btnDone.TabIndex = 17;
            this.btnDone.TabStop = false;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            this.btnDone.MouseLeave += new System.EventHandler(this.btnDone_MouseLeave);
            this.btnDone.MouseHover += new System.EventHandler(this.btnDone_MouseHover);
            // 
            // lblSASResult
            // 
            this.lblSASResult.AutoSize = true;
            this.lblSASResult.Font = new System.Drawing.Font("Segoe UI Light", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSASResult.Location = new System.Drawing.Point(37, 25);
            this.lblSASResult.Name = "lblSASResult";
            this.lblSASResult.Size = new System.Drawing.Size(469, 50);
            this.lblSASResult.TabIndex = 16;
            this.lblSASResult.Text = "Shared Access Signature URL";
            // 
            // txtSASURL
            // 
            this.txtSASURL.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSASURL.Location = new System.Drawing.Point(46, 112);
            this.txtSASURL.Name = "txtSASURL";
            this.txtSASURL.ReadOnly = true;
            this.txtSASURL.Size = new System.Drawing.Size(452, 30);
            this.txtSASURL.TabIndex = 1;
            // 
            // lblSASURL
            // 
            this.lblSASURL.AutoSize = true;
            this.lblSASURL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSASURL.Location = new System.Drawing.Point(43, 85);
            this.lblSASURL.Name = "lblSASURL";
            this.lblSASURL.Size = new System.Drawing.Size(53, 15);
            this.lblSASURL.TabIndex = 0;
            this.lblSASURL.Text = "SAS URL";
            // 
            // pnl2Label
            // 
            this.pnl2Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(166)))), ((int)(((byte)(208)))));
            this.pnl2Label.Controls.Add(this.lbl2);
            this.pnl2Label.Location = new System.Drawing.Point(562, 12);
            this.pnl2Label.Name = "pnl2Label";
            this.pnl2Label.Size = new System.Drawing.Size(34, 455);
            this.pnl2Label.TabIndex = 3;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.White;
            this.lbl2.Location = new System.Drawing.Point(4, 409);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(25, 30);
            this.lbl2.TabIndex = 3;
            this.lbl2.Text = "2";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(4, 409);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(25, 30);
            this.lbl1.TabIndex = 3;
            this.lbl1.Text = "1";
            // 
            // pnl1Label
            // 
            this.pnl1Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(184)))), ((int)(((byte)(225)))));
            this.pnl1Label.Controls.Add(this.lbl1);
            this.pnl1Label.Location = new System.Drawing.Point(12, 12);
            this.pnl1Label.Name = "pnl1Label";
            this.pnl1Label.Size = new System.Drawing.Size(34, 455);
            this.pnl1Label.TabIndex = 4;
            this.pnl1Label.Visible = false;
            // 
            // pnl3Label
            // 
            this.pnl3Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(149)))), ((int)(((byte)(191)))));
            this.pnl3Label.Controls.Add(this.lbl3);
            this.pnl3Label.Location = new System.Drawing.Point(596, 12);
            this.pnl3Label.Name = "pnl3Label";
            this.pnl3Label.Size = new System.Drawing.Size(34, 455);
            this.pnl3Label.TabIndex = 4;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.ForeColor = System.Drawing.Color.White;
            this.lbl3.Location = new System.Drawing.Point(4, 409);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(25, 30);
            this.lbl3.TabIndex = 3;
            this.lbl3.Text = "3";
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.White;
            this.pnlBackground.Location = new System.Drawing.Point(12, 12);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(618, 455);
            this.pnlBackground.TabIndex = 5;
            // 
            // pnlError
            // 
            this.pnlError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(71)))), ((int)(((byte)(147)))));
            this.pnlError.Controls.Add(this.btnErrorOK);
            this.pnlError.Controls.Add(this.txtErrorText);
            this.pnlError.Controls.Add(this.lblErrorOccurred);
            this.pnlError.Location = new System.Drawing.Point(0, 164);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(643, 200);
            this.pnlError.TabIndex = 6;
            this.pnlError.Visible = false;
            // 
            // btnErrorOK
            // 
            this.btnErrorOK.Image = global::AzureSASGenerator.Properties.Resources.ok_button_white;
            this.btnErrorOK.Location = new System.Drawing.Point(570, 148);
            this.btnErrorOK.Name = "btnErrorOK";
            this.btnErrorOK.Size = new System.Drawing.Size(30, 30);
            this.btnErrorOK.TabIndex = 18;
            this.btnErrorOK.TabStop = false;
            this.btnErrorOK.Click += new System.EventHandler(this.btnErrorOK_Click);
            // 
            // txtErrorText
            // 
            this.txtErrorText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(71)))), ((int)(((byte)(147)))));
            this.txtErrorText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtErrorText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtErrorText.ForeColor = System.Drawing.Color.White;
            this.txtErrorText.Location = new System.Drawing.Point(43, 68);
            this.txtErrorText.Multiline = true;
            this.txtErrorText.Name = "txtErrorText";
            this.txtErrorText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErrorText.Size = new System.Drawing.Size(557, 67);
            this.txtErrorText.TabIndex = 1;
            // 
            // lblErrorOccurred
            // 
            this.lblErrorOccurred.AutoSize = true;
            this.lblErrorOccurred.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorOccurred.ForeColor = System.Drawing.Color.White;
            this.lblErrorOccurred.Location = new System.Drawing.Point(37, 25);
            this.lblErrorOccurred.Name = "lblErrorOccurred";
            this.lblErrorOccurred.Size = new System.Drawing.Size(145, 30);
            this.lblErrorOccurred.TabIndex = 0;
            this.lblErrorOccurred.Text = "Error Occurred";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(644, 478);
            this.Controls.Add(this.pnlBlobSelection);
            this.Controls.Add(this.pnlError);
            this.Controls.Add(this.pnlInput);
            this.Controls.Add(this.pnl3Label);
            this.Controls.Add(this.pnlResult);
            this.Controls.Add(this.pnl1Label);
            this.Controls.Add(this.pnl2Label);
            this.Controls.Add(this.pnlBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(658, 517);
            this.Name = "MainForm";
            this.Text = "Azure Anonymous SAS URL Generator";
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvalidStorageName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvalidStorageKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoTo2)).EndInit();
            this.pnlBlobSelection.ResumeLayout(false);
            this.pnlBlobSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoTo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoTo3)).EndInit();
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopySASURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoBackTo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone)).EndInit();
            this.pnl2Label.ResumeLayout(false);
            this.pnl2Label.PerformLayout();
            this.pnl1Label.ResumeLayout(false);
            this.pnl1Label.PerformLayout();
            this.pnl3Label.ResumeLayout(false);
            this.pnl3Label.PerformLayout();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnErrorOK)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlInput;
        private System.Windows.Forms.Label lblBlobList;
        private System.Windows.Forms.TextBox txtStorageAccountKey;
        private System.Windows.Forms.Label lblStorageAccountKey;
        private System.Windows.Forms.TextBox txtStorageAccountName;
        private System.Windows.Forms.Label lblStorageAccountName;
        private System.Windows.Forms.Panel pnlBlobSelection;
        private System.Windows.Forms.ComboBox cmbBlobs;
        private System.Windows.Forms.CheckBox chkNoStartTime;
        private System.Windows.Forms.DateTimePicker dtpSASEndDate;
        private System.Windows.Forms.DateTimePicker dtpSASStartDate;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Panel pnlResult;
        private System.Windows.Forms.TextBox txtSASURL;
        private System.Windows.Forms.Label lblSASURL;
        private System.Windows.Forms.Label lblStorageKeys;
        private System.Windows.Forms.Panel pnl2Label;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.PictureBox btnGoTo2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Panel pnl1Label;
        private System.Windows.Forms.PictureBox btnGoTo3;
        private System.Windows.Forms.PictureBox btnGoTo1;
        private System.Windows.Forms.Label lblSelectBlob;
        private System.Windows.Forms.PictureBox btnDone;
        private System.Windows.Forms.Label lblSASResult;
        private System.Windows.Forms.Panel pnl3Label;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.PictureBox btnGoBackTo2;
        private System.Windows.Forms.PictureBox btnCopySASURL;
        private System.Windows.Forms.PictureBox btnInvalidStorageKey;
        private System.Windows.Forms.PictureBox btnInvalidStorageName;
        private System.Windows.Forms.Panel pnlError;
        private System.Windows.Forms.TextBox txtErrorText;
        private System.Windows.Forms.Label lblErrorOccurred;
        private System.Windows.Forms.PictureBox btnErrorOK;
    }
}
