namespace Pattern
{
    partial class M_GaiTime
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblNight = new System.Windows.Forms.Label();
            this.dtpNightStart = new System.Windows.Forms.DateTimePicker();
            this.lblNightFrom = new System.Windows.Forms.Label();
            this.dtpNightEnd = new System.Windows.Forms.DateTimePicker();
            this.lblMorn = new System.Windows.Forms.Label();
            this.dtpMornStart = new System.Windows.Forms.DateTimePicker();
            this.lblMornFrom = new System.Windows.Forms.Label();
            this.dtpMornEnd = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Text = "時間外を深夜・早朝として集計する時間帯";
            this.lblMessage.Location = new System.Drawing.Point(20, 16);
            this.lblMessage.Name = "lblMessage";
            // 
            // lblNight
            // 
            this.lblNight.AutoSize = true;
            this.lblNight.Text = "深夜";
            this.lblNight.Location = new System.Drawing.Point(30, 56);
            this.lblNight.Name = "lblNight";
            // 
            // dtpNightStart
            // 
            this.dtpNightStart.CustomFormat = "H:mm";
            this.dtpNightStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNightStart.ShowUpDown = true;
            this.dtpNightStart.Location = new System.Drawing.Point(100, 52);
            this.dtpNightStart.Name = "dtpNightStart";
            this.dtpNightStart.Size = new System.Drawing.Size(90, 25);
            this.dtpNightStart.TabIndex = 0;
            // 
            // lblNightFrom
            // 
            this.lblNightFrom.AutoSize = true;
            this.lblNightFrom.Text = "～";
            this.lblNightFrom.Location = new System.Drawing.Point(196, 56);
            this.lblNightFrom.Name = "lblNightFrom";
            // 
            // dtpNightEnd
            // 
            this.dtpNightEnd.CustomFormat = "H:mm";
            this.dtpNightEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNightEnd.ShowUpDown = true;
            this.dtpNightEnd.Location = new System.Drawing.Point(220, 52);
            this.dtpNightEnd.Name = "dtpNightEnd";
            this.dtpNightEnd.Size = new System.Drawing.Size(90, 25);
            this.dtpNightEnd.TabIndex = 1;
            // 
            // lblMorn
            // 
            this.lblMorn.AutoSize = true;
            this.lblMorn.Text = "早朝";
            this.lblMorn.Location = new System.Drawing.Point(30, 96);
            this.lblMorn.Name = "lblMorn";
            // 
            // dtpMornStart
            // 
            this.dtpMornStart.CustomFormat = "H:mm";
            this.dtpMornStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMornStart.ShowUpDown = true;
            this.dtpMornStart.Location = new System.Drawing.Point(100, 92);
            this.dtpMornStart.Name = "dtpMornStart";
            this.dtpMornStart.Size = new System.Drawing.Size(90, 25);
            this.dtpMornStart.TabIndex = 2;
            // 
            // lblMornFrom
            // 
            this.lblMornFrom.AutoSize = true;
            this.lblMornFrom.Text = "～";
            this.lblMornFrom.Location = new System.Drawing.Point(196, 96);
            this.lblMornFrom.Name = "lblMornFrom";
            // 
            // dtpMornEnd
            // 
            this.dtpMornEnd.CustomFormat = "H:mm";
            this.dtpMornEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMornEnd.ShowUpDown = true;
            this.dtpMornEnd.Location = new System.Drawing.Point(220, 92);
            this.dtpMornEnd.Name = "dtpMornEnd";
            this.dtpMornEnd.Size = new System.Drawing.Size(90, 25);
            this.dtpMornEnd.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(70, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(190, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // M_GaiTime
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblNight);
            this.Controls.Add(this.dtpNightStart);
            this.Controls.Add(this.lblNightFrom);
            this.Controls.Add(this.dtpNightEnd);
            this.Controls.Add(this.lblMorn);
            this.Controls.Add(this.dtpMornStart);
            this.Controls.Add(this.lblMornFrom);
            this.Controls.Add(this.dtpMornEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "M_GaiTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "深夜・早朝設定";
            this.Load += new System.EventHandler(this.M_GaiTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblNight;
        private System.Windows.Forms.DateTimePicker dtpNightStart;
        private System.Windows.Forms.Label lblNightFrom;
        private System.Windows.Forms.DateTimePicker dtpNightEnd;
        private System.Windows.Forms.Label lblMorn;
        private System.Windows.Forms.DateTimePicker dtpMornStart;
        private System.Windows.Forms.Label lblMornFrom;
        private System.Windows.Forms.DateTimePicker dtpMornEnd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
