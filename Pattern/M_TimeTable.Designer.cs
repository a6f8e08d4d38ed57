namespace Pattern
{
    partial class M_TimeTable
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を行う場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblList = new System.Windows.Forms.Label();
            this.gTimeTable = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnReName = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblStartEnd = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblRest = new System.Windows.Forms.Label();
            this.lblRest1 = new System.Windows.Forms.Label();
            this.dtpRestStart1 = new System.Windows.Forms.DateTimePicker();
            this.lblRestFrom1 = new System.Windows.Forms.Label();
            this.dtpRestEnd1 = new System.Windows.Forms.DateTimePicker();
            this.lblRest2 = new System.Windows.Forms.Label();
            this.dtpRestStart2 = new System.Windows.Forms.DateTimePicker();
            this.lblRestFrom2 = new System.Windows.Forms.Label();
            this.dtpRestEnd2 = new System.Windows.Forms.DateTimePicker();
            this.lblRest3 = new System.Windows.Forms.Label();
            this.dtpRestStart3 = new System.Windows.Forms.DateTimePicker();
            this.lblRestFrom3 = new System.Windows.Forms.Label();
            this.dtpRestEnd3 = new System.Windows.Forms.DateTimePicker();
            this.lblRest4 = new System.Windows.Forms.Label();
            this.dtpRestStart4 = new System.Windows.Forms.DateTimePicker();
            this.lblRestFrom4 = new System.Windows.Forms.Label();
            this.dtpRestEnd4 = new System.Windows.Forms.DateTimePicker();
            this.lblRest5 = new System.Windows.Forms.Label();
            this.dtpRestStart5 = new System.Windows.Forms.DateTimePicker();
            this.lblRestFrom5 = new System.Windows.Forms.Label();
            this.dtpRestEnd5 = new System.Windows.Forms.DateTimePicker();
            this.lblSyotei = new System.Windows.Forms.Label();
            this.nudSyotei = new System.Windows.Forms.NumericUpDown();
            this.lblHour = new System.Windows.Forms.Label();
            this.btnSyoteiCalc = new System.Windows.Forms.Button();
            this.chkHoliday = new System.Windows.Forms.CheckBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnForeColor = new System.Windows.Forms.Button();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.toolStrip2.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTimeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSyotei)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.btnUpdate});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(720, 35);
            this.toolStrip2.TabIndex = 100;
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 32);
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(62, 32);
            this.btnUpdate.Text = "更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblName);
            this.pnlEdit.Controls.Add(this.lblStartEnd);
            this.pnlEdit.Controls.Add(this.dtpStart);
            this.pnlEdit.Controls.Add(this.lblFrom);
            this.pnlEdit.Controls.Add(this.dtpEnd);
            this.pnlEdit.Controls.Add(this.lblRest);
            this.pnlEdit.Controls.Add(this.lblRest1);
            this.pnlEdit.Controls.Add(this.dtpRestStart1);
            this.pnlEdit.Controls.Add(this.lblRestFrom1);
            this.pnlEdit.Controls.Add(this.dtpRestEnd1);
            this.pnlEdit.Controls.Add(this.lblRest2);
            this.pnlEdit.Controls.Add(this.dtpRestStart2);
            this.pnlEdit.Controls.Add(this.lblRestFrom2);
            this.pnlEdit.Controls.Add(this.dtpRestEnd2);
            this.pnlEdit.Controls.Add(this.lblRest3);
            this.pnlEdit.Controls.Add(this.dtpRestStart3);
            this.pnlEdit.Controls.Add(this.lblRestFrom3);
            this.pnlEdit.Controls.Add(this.dtpRestEnd3);
            this.pnlEdit.Controls.Add(this.lblRest4);
            this.pnlEdit.Controls.Add(this.dtpRestStart4);
            this.pnlEdit.Controls.Add(this.lblRestFrom4);
            this.pnlEdit.Controls.Add(this.dtpRestEnd4);
            this.pnlEdit.Controls.Add(this.lblRest5);
            this.pnlEdit.Controls.Add(this.dtpRestStart5);
            this.pnlEdit.Controls.Add(this.lblRestFrom5);
            this.pnlEdit.Controls.Add(this.dtpRestEnd5);
            this.pnlEdit.Controls.Add(this.lblSyotei);
            this.pnlEdit.Controls.Add(this.nudSyotei);
            this.pnlEdit.Controls.Add(this.lblHour);
            this.pnlEdit.Controls.Add(this.btnSyoteiCalc);
            this.pnlEdit.Controls.Add(this.chkHoliday);
            this.pnlEdit.Controls.Add(this.lblColor);
            this.pnlEdit.Controls.Add(this.btnForeColor);
            this.pnlEdit.Controls.Add(this.btnBackColor);
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Location = new System.Drawing.Point(358, 68);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(345, 368);
            this.pnlEdit.TabIndex = 50;
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.Text = "パターン一覧";
            this.lblList.Location = new System.Drawing.Point(12, 44);
            this.lblList.Name = "lblList";
            // 
            // gTimeTable
            // 
            this.gTimeTable.AllowUserToAddRows = false;
            this.gTimeTable.AllowUserToDeleteRows = false;
            this.gTimeTable.AllowUserToResizeRows = false;
            this.gTimeTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gTimeTable.BackgroundColor = System.Drawing.Color.White;
            this.gTimeTable.MultiSelect = false;
            this.gTimeTable.ReadOnly = true;
            this.gTimeTable.RowHeadersVisible = false;
            this.gTimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gTimeTable.Location = new System.Drawing.Point(12, 68);
            this.gTimeTable.Name = "gTimeTable";
            this.gTimeTable.Size = new System.Drawing.Size(330, 330);
            this.gTimeTable.TabIndex = 0;
            this.gTimeTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gTimeTable_CellFormatting);
            this.gTimeTable.SelectionChanged += new System.EventHandler(this.gTimeTable_SelectionChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(12, 406);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(66, 30);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Text = "コピー";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Location = new System.Drawing.Point(80, 406);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(66, 30);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnReName
            // 
            this.btnReName.Text = "名前変更";
            this.btnReName.UseVisualStyleBackColor = true;
            this.btnReName.Location = new System.Drawing.Point(148, 406);
            this.btnReName.Name = "btnReName";
            this.btnReName.Size = new System.Drawing.Size(66, 30);
            this.btnReName.TabIndex = 3;
            this.btnReName.Click += new System.EventHandler(this.btnReName_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(216, 406);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(66, 30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.Text = "▲";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Location = new System.Drawing.Point(288, 406);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 30);
            this.btnUp.TabIndex = 5;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Text = "▼";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Location = new System.Drawing.Point(320, 406);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 30);
            this.btnDown.TabIndex = 6;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // lblName
            // 
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblName.Location = new System.Drawing.Point(10, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(320, 32);
            // 
            // lblStartEnd
            // 
            this.lblStartEnd.AutoSize = true;
            this.lblStartEnd.Text = "勤務時間";
            this.lblStartEnd.Location = new System.Drawing.Point(10, 54);
            this.lblStartEnd.Name = "lblStartEnd";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "H:mm";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Location = new System.Drawing.Point(100, 50);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(90, 25);
            this.dtpStart.TabIndex = 7;
            this.dtpStart.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Text = "～";
            this.lblFrom.Location = new System.Drawing.Point(196, 54);
            this.lblFrom.Name = "lblFrom";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "H:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Location = new System.Drawing.Point(220, 50);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 25);
            this.dtpEnd.TabIndex = 8;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRest
            // 
            this.lblRest.AutoSize = true;
            this.lblRest.Text = "休憩";
            this.lblRest.Location = new System.Drawing.Point(10, 90);
            this.lblRest.Name = "lblRest";
            // 
            // lblRest1
            // 
            this.lblRest1.AutoSize = true;
            this.lblRest1.Text = "1";
            this.lblRest1.Location = new System.Drawing.Point(76, 90);
            this.lblRest1.Name = "lblRest1";
            // 
            // dtpRestStart1
            // 
            this.dtpRestStart1.CustomFormat = "H:mm";
            this.dtpRestStart1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestStart1.ShowUpDown = true;
            this.dtpRestStart1.Location = new System.Drawing.Point(100, 86);
            this.dtpRestStart1.Name = "dtpRestStart1";
            this.dtpRestStart1.Size = new System.Drawing.Size(90, 25);
            this.dtpRestStart1.TabIndex = 9;
            this.dtpRestStart1.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRestFrom1
            // 
            this.lblRestFrom1.AutoSize = true;
            this.lblRestFrom1.Text = "～";
            this.lblRestFrom1.Location = new System.Drawing.Point(196, 90);
            this.lblRestFrom1.Name = "lblRestFrom1";
            // 
            // dtpRestEnd1
            // 
            this.dtpRestEnd1.CustomFormat = "H:mm";
            this.dtpRestEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestEnd1.ShowUpDown = true;
            this.dtpRestEnd1.Location = new System.Drawing.Point(220, 86);
            this.dtpRestEnd1.Name = "dtpRestEnd1";
            this.dtpRestEnd1.Size = new System.Drawing.Size(90, 25);
            this.dtpRestEnd1.TabIndex = 10;
            this.dtpRestEnd1.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRest2
            // 
            this.lblRest2.AutoSize = true;
            this.lblRest2.Text = "2";
            this.lblRest2.Location = new System.Drawing.Point(76, 122);
            this.lblRest2.Name = "lblRest2";
            // 
            // dtpRestStart2
            // 
            this.dtpRestStart2.CustomFormat = "H:mm";
            this.dtpRestStart2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestStart2.ShowUpDown = true;
            this.dtpRestStart2.Location = new System.Drawing.Point(100, 118);
            this.dtpRestStart2.Name = "dtpRestStart2";
            this.dtpRestStart2.Size = new System.Drawing.Size(90, 25);
            this.dtpRestStart2.TabIndex = 11;
            this.dtpRestStart2.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRestFrom2
            // 
            this.lblRestFrom2.AutoSize = true;
            this.lblRestFrom2.Text = "～";
            this.lblRestFrom2.Location = new System.Drawing.Point(196, 122);
            this.lblRestFrom2.Name = "lblRestFrom2";
            // 
            // dtpRestEnd2
            // 
            this.dtpRestEnd2.CustomFormat = "H:mm";
            this.dtpRestEnd2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestEnd2.ShowUpDown = true;
            this.dtpRestEnd2.Location = new System.Drawing.Point(220, 118);
            this.dtpRestEnd2.Name = "dtpRestEnd2";
            this.dtpRestEnd2.Size = new System.Drawing.Size(90, 25);
            this.dtpRestEnd2.TabIndex = 12;
            this.dtpRestEnd2.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRest3
            // 
            this.lblRest3.AutoSize = true;
            this.lblRest3.Text = "3";
            this.lblRest3.Location = new System.Drawing.Point(76, 154);
            this.lblRest3.Name = "lblRest3";
            // 
            // dtpRestStart3
            // 
            this.dtpRestStart3.CustomFormat = "H:mm";
            this.dtpRestStart3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestStart3.ShowUpDown = true;
            this.dtpRestStart3.Location = new System.Drawing.Point(100, 150);
            this.dtpRestStart3.Name = "dtpRestStart3";
            this.dtpRestStart3.Size = new System.Drawing.Size(90, 25);
            this.dtpRestStart3.TabIndex = 13;
            this.dtpRestStart3.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRestFrom3
            // 
            this.lblRestFrom3.AutoSize = true;
            this.lblRestFrom3.Text = "～";
            this.lblRestFrom3.Location = new System.Drawing.Point(196, 154);
            this.lblRestFrom3.Name = "lblRestFrom3";
            // 
            // dtpRestEnd3
            // 
            this.dtpRestEnd3.CustomFormat = "H:mm";
            this.dtpRestEnd3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestEnd3.ShowUpDown = true;
            this.dtpRestEnd3.Location = new System.Drawing.Point(220, 150);
            this.dtpRestEnd3.Name = "dtpRestEnd3";
            this.dtpRestEnd3.Size = new System.Drawing.Size(90, 25);
            this.dtpRestEnd3.TabIndex = 14;
            this.dtpRestEnd3.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRest4
            // 
            this.lblRest4.AutoSize = true;
            this.lblRest4.Text = "4";
            this.lblRest4.Location = new System.Drawing.Point(76, 186);
            this.lblRest4.Name = "lblRest4";
            // 
            // dtpRestStart4
            // 
            this.dtpRestStart4.CustomFormat = "H:mm";
            this.dtpRestStart4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestStart4.ShowUpDown = true;
            this.dtpRestStart4.Location = new System.Drawing.Point(100, 182);
            this.dtpRestStart4.Name = "dtpRestStart4";
            this.dtpRestStart4.Size = new System.Drawing.Size(90, 25);
            this.dtpRestStart4.TabIndex = 15;
            this.dtpRestStart4.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRestFrom4
            // 
            this.lblRestFrom4.AutoSize = true;
            this.lblRestFrom4.Text = "～";
            this.lblRestFrom4.Location = new System.Drawing.Point(196, 186);
            this.lblRestFrom4.Name = "lblRestFrom4";
            // 
            // dtpRestEnd4
            // 
            this.dtpRestEnd4.CustomFormat = "H:mm";
            this.dtpRestEnd4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestEnd4.ShowUpDown = true;
            this.dtpRestEnd4.Location = new System.Drawing.Point(220, 182);
            this.dtpRestEnd4.Name = "dtpRestEnd4";
            this.dtpRestEnd4.Size = new System.Drawing.Size(90, 25);
            this.dtpRestEnd4.TabIndex = 16;
            this.dtpRestEnd4.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRest5
            // 
            this.lblRest5.AutoSize = true;
            this.lblRest5.Text = "5";
            this.lblRest5.Location = new System.Drawing.Point(76, 218);
            this.lblRest5.Name = "lblRest5";
            // 
            // dtpRestStart5
            // 
            this.dtpRestStart5.CustomFormat = "H:mm";
            this.dtpRestStart5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestStart5.ShowUpDown = true;
            this.dtpRestStart5.Location = new System.Drawing.Point(100, 214);
            this.dtpRestStart5.Name = "dtpRestStart5";
            this.dtpRestStart5.Size = new System.Drawing.Size(90, 25);
            this.dtpRestStart5.TabIndex = 17;
            this.dtpRestStart5.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblRestFrom5
            // 
            this.lblRestFrom5.AutoSize = true;
            this.lblRestFrom5.Text = "～";
            this.lblRestFrom5.Location = new System.Drawing.Point(196, 218);
            this.lblRestFrom5.Name = "lblRestFrom5";
            // 
            // dtpRestEnd5
            // 
            this.dtpRestEnd5.CustomFormat = "H:mm";
            this.dtpRestEnd5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRestEnd5.ShowUpDown = true;
            this.dtpRestEnd5.Location = new System.Drawing.Point(220, 214);
            this.dtpRestEnd5.Name = "dtpRestEnd5";
            this.dtpRestEnd5.Size = new System.Drawing.Size(90, 25);
            this.dtpRestEnd5.TabIndex = 18;
            this.dtpRestEnd5.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblSyotei
            // 
            this.lblSyotei.AutoSize = true;
            this.lblSyotei.Text = "所定時間";
            this.lblSyotei.Location = new System.Drawing.Point(10, 254);
            this.lblSyotei.Name = "lblSyotei";
            // 
            // nudSyotei
            // 
            this.nudSyotei.DecimalPlaces = 2;
            this.nudSyotei.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.nudSyotei.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nudSyotei.Location = new System.Drawing.Point(100, 250);
            this.nudSyotei.Name = "nudSyotei";
            this.nudSyotei.Size = new System.Drawing.Size(90, 25);
            this.nudSyotei.TabIndex = 19;
            this.nudSyotei.ValueChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Text = "時間";
            this.lblHour.Location = new System.Drawing.Point(196, 254);
            this.lblHour.Name = "lblHour";
            // 
            // btnSyoteiCalc
            // 
            this.btnSyoteiCalc.Text = "計算";
            this.btnSyoteiCalc.UseVisualStyleBackColor = true;
            this.btnSyoteiCalc.Location = new System.Drawing.Point(240, 248);
            this.btnSyoteiCalc.Name = "btnSyoteiCalc";
            this.btnSyoteiCalc.Size = new System.Drawing.Size(80, 30);
            this.btnSyoteiCalc.TabIndex = 20;
            this.btnSyoteiCalc.Click += new System.EventHandler(this.btnSyoteiCalc_Click);
            // 
            // chkHoliday
            // 
            this.chkHoliday.AutoSize = true;
            this.chkHoliday.Text = "休日（所定日に数えない）";
            this.chkHoliday.UseVisualStyleBackColor = true;
            this.chkHoliday.Location = new System.Drawing.Point(100, 288);
            this.chkHoliday.Name = "chkHoliday";
            this.chkHoliday.TabIndex = 21;
            this.chkHoliday.CheckedChanged += new System.EventHandler(this.input_ValueChanged);
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Text = "色";
            this.lblColor.Location = new System.Drawing.Point(10, 328);
            this.lblColor.Name = "lblColor";
            // 
            // btnForeColor
            // 
            this.btnForeColor.Text = "文字色";
            this.btnForeColor.UseVisualStyleBackColor = true;
            this.btnForeColor.Location = new System.Drawing.Point(100, 322);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(100, 30);
            this.btnForeColor.TabIndex = 22;
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // btnBackColor
            // 
            this.btnBackColor.Text = "背景色";
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Location = new System.Drawing.Point(210, 322);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(100, 30);
            this.btnBackColor.TabIndex = 23;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // M_TimeTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(720, 452);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.lblList);
            this.Controls.Add(this.gTimeTable);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnReName);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "M_TimeTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "所定時間のパターン";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.M_TimeTable_FormClosing);
            this.Load += new System.EventHandler(this.M_TimeTable_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTimeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSyotei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblList;
        private System.Windows.Forms.DataGridView gTimeTable;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnReName;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblStartEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lblRest;
        private System.Windows.Forms.Label lblRest1;
        private System.Windows.Forms.DateTimePicker dtpRestStart1;
        private System.Windows.Forms.Label lblRestFrom1;
        private System.Windows.Forms.DateTimePicker dtpRestEnd1;
        private System.Windows.Forms.Label lblRest2;
        private System.Windows.Forms.DateTimePicker dtpRestStart2;
        private System.Windows.Forms.Label lblRestFrom2;
        private System.Windows.Forms.DateTimePicker dtpRestEnd2;
        private System.Windows.Forms.Label lblRest3;
        private System.Windows.Forms.DateTimePicker dtpRestStart3;
        private System.Windows.Forms.Label lblRestFrom3;
        private System.Windows.Forms.DateTimePicker dtpRestEnd3;
        private System.Windows.Forms.Label lblRest4;
        private System.Windows.Forms.DateTimePicker dtpRestStart4;
        private System.Windows.Forms.Label lblRestFrom4;
        private System.Windows.Forms.DateTimePicker dtpRestEnd4;
        private System.Windows.Forms.Label lblRest5;
        private System.Windows.Forms.DateTimePicker dtpRestStart5;
        private System.Windows.Forms.Label lblRestFrom5;
        private System.Windows.Forms.DateTimePicker dtpRestEnd5;
        private System.Windows.Forms.Label lblSyotei;
        private System.Windows.Forms.NumericUpDown nudSyotei;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.Button btnSyoteiCalc;
        private System.Windows.Forms.CheckBox chkHoliday;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnForeColor;
        private System.Windows.Forms.Button btnBackColor;
    }
}
