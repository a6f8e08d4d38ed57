namespace Print
{
    partial class FPrOp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAtesaki = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblInOrder = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMongon = new System.Windows.Forms.Label();
            this.lblKyuuka = new System.Windows.Forms.Label();
            this.lblKekkin = new System.Windows.Forms.Label();
            this.lblTikoku = new System.Windows.Forms.Label();
            this.lblKyuusyutu = new System.Windows.Forms.Label();
            this.lblFurisyutu = new System.Windows.Forms.Label();
            this.txtAtesaki = new System.Windows.Forms.TextBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.txtDay = new System.Windows.Forms.TextBox();
            this.txtIn1 = new System.Windows.Forms.TextBox();
            this.txtIn2 = new System.Windows.Forms.TextBox();
            this.txtIn3 = new System.Windows.Forms.TextBox();
            this.txtKyuukaTitle = new System.Windows.Forms.TextBox();
            this.txtKyuukaMongon = new System.Windows.Forms.TextBox();
            this.txtKekkinTitle = new System.Windows.Forms.TextBox();
            this.txtKekkinMongon = new System.Windows.Forms.TextBox();
            this.txtTikokuTitle = new System.Windows.Forms.TextBox();
            this.txtTikokuMongon = new System.Windows.Forms.TextBox();
            this.txtKyuusyutuTitle = new System.Windows.Forms.TextBox();
            this.txtKyuusyutuMongon = new System.Windows.Forms.TextBox();
            this.txtFurisyutuTitle = new System.Windows.Forms.TextBox();
            this.txtFurisyutuMongon = new System.Windows.Forms.TextBox();
            this.chkToday = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAtesaki
            // 
            this.lblAtesaki.AutoSize = true;
            this.lblAtesaki.Location = new System.Drawing.Point(15, 18);
            this.lblAtesaki.Name = "lblAtesaki";
            this.lblAtesaki.Text = "宛先";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(15, 53);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "日付";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(174, 86);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "年";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(244, 86);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Text = "月";
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Location = new System.Drawing.Point(314, 86);
            this.lblDay.Name = "lblDay";
            this.lblDay.Text = "日";
            // 
            // lblIn
            // 
            this.lblIn.AutoSize = true;
            this.lblIn.Location = new System.Drawing.Point(15, 126);
            this.lblIn.Name = "lblIn";
            this.lblIn.Text = "印鑑欄";
            // 
            // lblInOrder
            // 
            this.lblInOrder.AutoSize = true;
            this.lblInOrder.Location = new System.Drawing.Point(410, 126);
            this.lblInOrder.Name = "lblInOrder";
            this.lblInOrder.Text = "（左から）";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(110, 165);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "表題";
            // 
            // lblMongon
            // 
            this.lblMongon.AutoSize = true;
            this.lblMongon.Location = new System.Drawing.Point(290, 165);
            this.lblMongon.Name = "lblMongon";
            this.lblMongon.Text = "文言";
            // 
            // lblKyuuka
            // 
            this.lblKyuuka.AutoSize = true;
            this.lblKyuuka.Location = new System.Drawing.Point(15, 193);
            this.lblKyuuka.Name = "lblKyuuka";
            this.lblKyuuka.Text = "休暇全般";
            // 
            // lblKekkin
            // 
            this.lblKekkin.AutoSize = true;
            this.lblKekkin.Location = new System.Drawing.Point(15, 227);
            this.lblKekkin.Name = "lblKekkin";
            this.lblKekkin.Text = "欠勤";
            // 
            // lblTikoku
            // 
            this.lblTikoku.AutoSize = true;
            this.lblTikoku.Location = new System.Drawing.Point(15, 261);
            this.lblTikoku.Name = "lblTikoku";
            this.lblTikoku.Text = "遅・早・外";
            // 
            // lblKyuusyutu
            // 
            this.lblKyuusyutu.AutoSize = true;
            this.lblKyuusyutu.Location = new System.Drawing.Point(15, 295);
            this.lblKyuusyutu.Name = "lblKyuusyutu";
            this.lblKyuusyutu.Text = "休出・代出";
            // 
            // lblFurisyutu
            // 
            this.lblFurisyutu.AutoSize = true;
            this.lblFurisyutu.Location = new System.Drawing.Point(15, 329);
            this.lblFurisyutu.Name = "lblFurisyutu";
            this.lblFurisyutu.Text = "振出";
            // 
            // txtAtesaki
            // 
            this.txtAtesaki.Location = new System.Drawing.Point(110, 15);
            this.txtAtesaki.Name = "txtAtesaki";
            this.txtAtesaki.Size = new System.Drawing.Size(250, 25);
            this.txtAtesaki.TabIndex = 0;
            // 
            // chkToday
            // 
            this.chkToday.AutoSize = true;
            this.chkToday.Location = new System.Drawing.Point(110, 51);
            this.chkToday.Name = "chkToday";
            this.chkToday.TabIndex = 1;
            this.chkToday.Text = "印刷する日の日付を印字する";
            this.chkToday.UseVisualStyleBackColor = true;
            this.chkToday.CheckedChanged += new System.EventHandler(this.chkToday_CheckedChanged);
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(110, 83);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(60, 25);
            this.txtYear.TabIndex = 2;
            // 
            // txtMonth
            // 
            this.txtMonth.Location = new System.Drawing.Point(200, 83);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(40, 25);
            this.txtMonth.TabIndex = 3;
            // 
            // txtDay
            // 
            this.txtDay.Location = new System.Drawing.Point(270, 83);
            this.txtDay.Name = "txtDay";
            this.txtDay.Size = new System.Drawing.Size(40, 25);
            this.txtDay.TabIndex = 4;
            // 
            // txtIn1
            // 
            this.txtIn1.Location = new System.Drawing.Point(110, 123);
            this.txtIn1.Name = "txtIn1";
            this.txtIn1.Size = new System.Drawing.Size(90, 25);
            this.txtIn1.TabIndex = 5;
            // 
            // txtIn2
            // 
            this.txtIn2.Location = new System.Drawing.Point(210, 123);
            this.txtIn2.Name = "txtIn2";
            this.txtIn2.Size = new System.Drawing.Size(90, 25);
            this.txtIn2.TabIndex = 6;
            // 
            // txtIn3
            // 
            this.txtIn3.Location = new System.Drawing.Point(310, 123);
            this.txtIn3.Name = "txtIn3";
            this.txtIn3.Size = new System.Drawing.Size(90, 25);
            this.txtIn3.TabIndex = 7;
            // 
            // txtKyuukaTitle
            // 
            this.txtKyuukaTitle.Location = new System.Drawing.Point(110, 190);
            this.txtKyuukaTitle.Name = "txtKyuukaTitle";
            this.txtKyuukaTitle.Size = new System.Drawing.Size(170, 25);
            this.txtKyuukaTitle.TabIndex = 8;
            // 
            // txtKyuukaMongon
            // 
            this.txtKyuukaMongon.Location = new System.Drawing.Point(290, 190);
            this.txtKyuukaMongon.Name = "txtKyuukaMongon";
            this.txtKyuukaMongon.Size = new System.Drawing.Size(260, 25);
            this.txtKyuukaMongon.TabIndex = 9;
            // 
            // txtKekkinTitle
            // 
            this.txtKekkinTitle.Location = new System.Drawing.Point(110, 224);
            this.txtKekkinTitle.Name = "txtKekkinTitle";
            this.txtKekkinTitle.Size = new System.Drawing.Size(170, 25);
            this.txtKekkinTitle.TabIndex = 10;
            // 
            // txtKekkinMongon
            // 
            this.txtKekkinMongon.Location = new System.Drawing.Point(290, 224);
            this.txtKekkinMongon.Name = "txtKekkinMongon";
            this.txtKekkinMongon.Size = new System.Drawing.Size(260, 25);
            this.txtKekkinMongon.TabIndex = 11;
            // 
            // txtTikokuTitle
            // 
            this.txtTikokuTitle.Location = new System.Drawing.Point(110, 258);
            this.txtTikokuTitle.Name = "txtTikokuTitle";
            this.txtTikokuTitle.Size = new System.Drawing.Size(170, 25);
            this.txtTikokuTitle.TabIndex = 12;
            // 
            // txtTikokuMongon
            // 
            this.txtTikokuMongon.Location = new System.Drawing.Point(290, 258);
            this.txtTikokuMongon.Name = "txtTikokuMongon";
            this.txtTikokuMongon.Size = new System.Drawing.Size(260, 25);
            this.txtTikokuMongon.TabIndex = 13;
            // 
            // txtKyuusyutuTitle
            // 
            this.txtKyuusyutuTitle.Location = new System.Drawing.Point(110, 292);
            this.txtKyuusyutuTitle.Name = "txtKyuusyutuTitle";
            this.txtKyuusyutuTitle.Size = new System.Drawing.Size(170, 25);
            this.txtKyuusyutuTitle.TabIndex = 14;
            // 
            // txtKyuusyutuMongon
            // 
            this.txtKyuusyutuMongon.Location = new System.Drawing.Point(290, 292);
            this.txtKyuusyutuMongon.Name = "txtKyuusyutuMongon";
            this.txtKyuusyutuMongon.Size = new System.Drawing.Size(260, 25);
            this.txtKyuusyutuMongon.TabIndex = 15;
            // 
            // txtFurisyutuTitle
            // 
            this.txtFurisyutuTitle.Location = new System.Drawing.Point(110, 326);
            this.txtFurisyutuTitle.Name = "txtFurisyutuTitle";
            this.txtFurisyutuTitle.Size = new System.Drawing.Size(170, 25);
            this.txtFurisyutuTitle.TabIndex = 16;
            // 
            // txtFurisyutuMongon
            // 
            this.txtFurisyutuMongon.Location = new System.Drawing.Point(290, 326);
            this.txtFurisyutuMongon.Name = "txtFurisyutuMongon";
            this.txtFurisyutuMongon.Size = new System.Drawing.Size(260, 25);
            this.txtFurisyutuMongon.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(340, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 34);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(450, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 34);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FPrOp
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(565, 420);
            this.Controls.Add(this.lblFurisyutu);
            this.Controls.Add(this.lblKyuusyutu);
            this.Controls.Add(this.lblTikoku);
            this.Controls.Add(this.lblKekkin);
            this.Controls.Add(this.lblKyuuka);
            this.Controls.Add(this.lblMongon);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblInOrder);
            this.Controls.Add(this.lblIn);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblAtesaki);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtFurisyutuMongon);
            this.Controls.Add(this.txtFurisyutuTitle);
            this.Controls.Add(this.txtKyuusyutuMongon);
            this.Controls.Add(this.txtKyuusyutuTitle);
            this.Controls.Add(this.txtTikokuMongon);
            this.Controls.Add(this.txtTikokuTitle);
            this.Controls.Add(this.txtKekkinMongon);
            this.Controls.Add(this.txtKekkinTitle);
            this.Controls.Add(this.txtKyuukaMongon);
            this.Controls.Add(this.txtKyuukaTitle);
            this.Controls.Add(this.txtIn3);
            this.Controls.Add(this.txtIn2);
            this.Controls.Add(this.txtIn1);
            this.Controls.Add(this.txtDay);
            this.Controls.Add(this.txtMonth);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.chkToday);
            this.Controls.Add(this.txtAtesaki);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FPrOp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "届出 印字オプション";
            this.Load += new System.EventHandler(this.FPrOp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAtesaki;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblInOrder;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMongon;
        private System.Windows.Forms.Label lblKyuuka;
        private System.Windows.Forms.Label lblKekkin;
        private System.Windows.Forms.Label lblTikoku;
        private System.Windows.Forms.Label lblKyuusyutu;
        private System.Windows.Forms.Label lblFurisyutu;
        private System.Windows.Forms.TextBox txtAtesaki;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.TextBox txtDay;
        private System.Windows.Forms.TextBox txtIn1;
        private System.Windows.Forms.TextBox txtIn2;
        private System.Windows.Forms.TextBox txtIn3;
        private System.Windows.Forms.TextBox txtKyuukaTitle;
        private System.Windows.Forms.TextBox txtKyuukaMongon;
        private System.Windows.Forms.TextBox txtKekkinTitle;
        private System.Windows.Forms.TextBox txtKekkinMongon;
        private System.Windows.Forms.TextBox txtTikokuTitle;
        private System.Windows.Forms.TextBox txtTikokuMongon;
        private System.Windows.Forms.TextBox txtKyuusyutuTitle;
        private System.Windows.Forms.TextBox txtKyuusyutuMongon;
        private System.Windows.Forms.TextBox txtFurisyutuTitle;
        private System.Windows.Forms.TextBox txtFurisyutuMongon;
        private System.Windows.Forms.CheckBox chkToday;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
