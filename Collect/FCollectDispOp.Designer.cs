namespace Collect
{
    partial class FCollectDispOp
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
            this.chkKekkin = new System.Windows.Forms.CheckBox();
            this.grpKintai = new System.Windows.Forms.GroupBox();
            this.chkYuukyuuZan = new System.Windows.Forms.CheckBox();
            this.btnKintaiOFF = new System.Windows.Forms.Button();
            this.btnKintaiON = new System.Windows.Forms.Button();
            this.chkSiyou = new System.Windows.Forms.CheckBox();
            this.chkTikoku = new System.Windows.Forms.CheckBox();
            this.chkSoutai = new System.Windows.Forms.CheckBox();
            this.chkKyuusyutu = new System.Windows.Forms.CheckBox();
            this.chkTokubetu = new System.Windows.Forms.CheckBox();
            this.chkDaitai = new System.Windows.Forms.CheckBox();
            this.chkFurikae = new System.Windows.Forms.CheckBox();
            this.chkYuukyuu = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnTimeOFF = new System.Windows.Forms.Button();
            this.chkGaiRest = new System.Windows.Forms.CheckBox();
            this.btnTimeON = new System.Windows.Forms.Button();
            this.chkGaiSoutyou = new System.Windows.Forms.CheckBox();
            this.chkGaiSinya = new System.Windows.Forms.CheckBox();
            this.chkGaiTotal = new System.Windows.Forms.CheckBox();
            this.chkKinmuHour = new System.Windows.Forms.CheckBox();
            this.chkSyoteiHour = new System.Windows.Forms.CheckBox();
            this.chkKinmuDay = new System.Windows.Forms.CheckBox();
            this.chkSyoteiDay = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpKintai.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkKekkin
            // 
            this.chkKekkin.AutoSize = true;
            this.chkKekkin.Location = new System.Drawing.Point(17, 44);
            this.chkKekkin.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkKekkin.Name = "chkKekkin";
            this.chkKekkin.Size = new System.Drawing.Size(62, 27);
            this.chkKekkin.TabIndex = 0;
            this.chkKekkin.Text = "欠勤";
            this.chkKekkin.UseVisualStyleBackColor = true;
            // 
            // grpKintai
            // 
            this.grpKintai.Controls.Add(this.chkYuukyuuZan);
            this.grpKintai.Controls.Add(this.btnKintaiOFF);
            this.grpKintai.Controls.Add(this.btnKintaiON);
            this.grpKintai.Controls.Add(this.chkSiyou);
            this.grpKintai.Controls.Add(this.chkTikoku);
            this.grpKintai.Controls.Add(this.chkSoutai);
            this.grpKintai.Controls.Add(this.chkKyuusyutu);
            this.grpKintai.Controls.Add(this.chkTokubetu);
            this.grpKintai.Controls.Add(this.chkDaitai);
            this.grpKintai.Controls.Add(this.chkFurikae);
            this.grpKintai.Controls.Add(this.chkYuukyuu);
            this.grpKintai.Controls.Add(this.chkKekkin);
            this.grpKintai.Location = new System.Drawing.Point(18, 18);
            this.grpKintai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.grpKintai.Name = "grpKintai";
            this.grpKintai.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.grpKintai.Size = new System.Drawing.Size(194, 583);
            this.grpKintai.TabIndex = 1;
            this.grpKintai.TabStop = false;
            this.grpKintai.Text = "勤怠項目";
            // 
            // chkYuukyuuZan
            // 
            this.chkYuukyuuZan.AutoSize = true;
            this.chkYuukyuuZan.Location = new System.Drawing.Point(17, 130);
            this.chkYuukyuuZan.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkYuukyuuZan.Name = "chkYuukyuuZan";
            this.chkYuukyuuZan.Size = new System.Drawing.Size(77, 27);
            this.chkYuukyuuZan.TabIndex = 11;
            this.chkYuukyuuZan.Text = "有休残";
            this.chkYuukyuuZan.UseVisualStyleBackColor = true;
            // 
            // btnKintaiOFF
            // 
            this.btnKintaiOFF.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKintaiOFF.Location = new System.Drawing.Point(75, 527);
            this.btnKintaiOFF.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnKintaiOFF.Name = "btnKintaiOFF";
            this.btnKintaiOFF.Size = new System.Drawing.Size(109, 40);
            this.btnKintaiOFF.TabIndex = 10;
            this.btnKintaiOFF.Text = "全てOFF";
            this.btnKintaiOFF.UseVisualStyleBackColor = false;
            this.btnKintaiOFF.Click += new System.EventHandler(this.btnKintaiOFF_Click);
            // 
            // btnKintaiON
            // 
            this.btnKintaiON.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKintaiON.Location = new System.Drawing.Point(75, 478);
            this.btnKintaiON.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnKintaiON.Name = "btnKintaiON";
            this.btnKintaiON.Size = new System.Drawing.Size(109, 40);
            this.btnKintaiON.TabIndex = 9;
            this.btnKintaiON.Text = "全てON";
            this.btnKintaiON.UseVisualStyleBackColor = false;
            this.btnKintaiON.Click += new System.EventHandler(this.btnKintaiON_Click);
            // 
            // chkSiyou
            // 
            this.chkSiyou.AutoSize = true;
            this.chkSiyou.Location = new System.Drawing.Point(17, 428);
            this.chkSiyou.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkSiyou.Name = "chkSiyou";
            this.chkSiyou.Size = new System.Drawing.Size(92, 27);
            this.chkSiyou.TabIndex = 8;
            this.chkSiyou.Text = "私用外出";
            this.chkSiyou.UseVisualStyleBackColor = true;
            // 
            // chkTikoku
            // 
            this.chkTikoku.AutoSize = true;
            this.chkTikoku.Location = new System.Drawing.Point(17, 385);
            this.chkTikoku.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkTikoku.Name = "chkTikoku";
            this.chkTikoku.Size = new System.Drawing.Size(62, 27);
            this.chkTikoku.TabIndex = 7;
            this.chkTikoku.Text = "遅刻";
            this.chkTikoku.UseVisualStyleBackColor = true;
            // 
            // chkSoutai
            // 
            this.chkSoutai.AutoSize = true;
            this.chkSoutai.Location = new System.Drawing.Point(17, 343);
            this.chkSoutai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkSoutai.Name = "chkSoutai";
            this.chkSoutai.Size = new System.Drawing.Size(62, 27);
            this.chkSoutai.TabIndex = 6;
            this.chkSoutai.Text = "早退";
            this.chkSoutai.UseVisualStyleBackColor = true;
            // 
            // chkKyuusyutu
            // 
            this.chkKyuusyutu.AutoSize = true;
            this.chkKyuusyutu.Location = new System.Drawing.Point(17, 301);
            this.chkKyuusyutu.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkKyuusyutu.Name = "chkKyuusyutu";
            this.chkKyuusyutu.Size = new System.Drawing.Size(92, 27);
            this.chkKyuusyutu.TabIndex = 5;
            this.chkKyuusyutu.Text = "休日出勤";
            this.chkKyuusyutu.UseVisualStyleBackColor = true;
            // 
            // chkTokubetu
            // 
            this.chkTokubetu.AutoSize = true;
            this.chkTokubetu.Location = new System.Drawing.Point(17, 259);
            this.chkTokubetu.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkTokubetu.Name = "chkTokubetu";
            this.chkTokubetu.Size = new System.Drawing.Size(92, 27);
            this.chkTokubetu.TabIndex = 4;
            this.chkTokubetu.Text = "特別休暇";
            this.chkTokubetu.UseVisualStyleBackColor = true;
            // 
            // chkDaitai
            // 
            this.chkDaitai.AutoSize = true;
            this.chkDaitai.Location = new System.Drawing.Point(17, 216);
            this.chkDaitai.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkDaitai.Name = "chkDaitai";
            this.chkDaitai.Size = new System.Drawing.Size(92, 27);
            this.chkDaitai.TabIndex = 3;
            this.chkDaitai.Text = "代替休暇";
            this.chkDaitai.UseVisualStyleBackColor = true;
            // 
            // chkFurikae
            // 
            this.chkFurikae.AutoSize = true;
            this.chkFurikae.Location = new System.Drawing.Point(17, 175);
            this.chkFurikae.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkFurikae.Name = "chkFurikae";
            this.chkFurikae.Size = new System.Drawing.Size(92, 27);
            this.chkFurikae.TabIndex = 2;
            this.chkFurikae.Text = "振替休暇";
            this.chkFurikae.UseVisualStyleBackColor = true;
            // 
            // chkYuukyuu
            // 
            this.chkYuukyuu.AutoSize = true;
            this.chkYuukyuu.Location = new System.Drawing.Point(17, 86);
            this.chkYuukyuu.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkYuukyuu.Name = "chkYuukyuu";
            this.chkYuukyuu.Size = new System.Drawing.Size(92, 27);
            this.chkYuukyuu.TabIndex = 1;
            this.chkYuukyuu.Text = "有給休暇";
            this.chkYuukyuu.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnTimeOFF);
            this.groupBox1.Controls.Add(this.chkGaiRest);
            this.groupBox1.Controls.Add(this.btnTimeON);
            this.groupBox1.Controls.Add(this.chkGaiSoutyou);
            this.groupBox1.Controls.Add(this.chkGaiSinya);
            this.groupBox1.Controls.Add(this.chkGaiTotal);
            this.groupBox1.Controls.Add(this.chkKinmuHour);
            this.groupBox1.Controls.Add(this.chkSyoteiHour);
            this.groupBox1.Controls.Add(this.chkKinmuDay);
            this.groupBox1.Controls.Add(this.chkSyoteiDay);
            this.groupBox1.Location = new System.Drawing.Point(233, 18);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupBox1.Size = new System.Drawing.Size(273, 583);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "時間項目";
            // 
            // btnTimeOFF
            // 
            this.btnTimeOFF.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTimeOFF.Location = new System.Drawing.Point(153, 527);
            this.btnTimeOFF.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnTimeOFF.Name = "btnTimeOFF";
            this.btnTimeOFF.Size = new System.Drawing.Size(109, 40);
            this.btnTimeOFF.TabIndex = 12;
            this.btnTimeOFF.Text = "全てOFF";
            this.btnTimeOFF.UseVisualStyleBackColor = false;
            this.btnTimeOFF.Click += new System.EventHandler(this.btnTimeOFF_Click);
            // 
            // chkGaiRest
            // 
            this.chkGaiRest.AutoSize = true;
            this.chkGaiRest.Location = new System.Drawing.Point(17, 340);
            this.chkGaiRest.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkGaiRest.Name = "chkGaiRest";
            this.chkGaiRest.Size = new System.Drawing.Size(122, 27);
            this.chkGaiRest.TabIndex = 8;
            this.chkGaiRest.Text = "休日労働時間";
            this.chkGaiRest.UseVisualStyleBackColor = true;
            // 
            // btnTimeON
            // 
            this.btnTimeON.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTimeON.Location = new System.Drawing.Point(153, 478);
            this.btnTimeON.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnTimeON.Name = "btnTimeON";
            this.btnTimeON.Size = new System.Drawing.Size(109, 40);
            this.btnTimeON.TabIndex = 11;
            this.btnTimeON.Text = "全てON";
            this.btnTimeON.UseVisualStyleBackColor = false;
            this.btnTimeON.Click += new System.EventHandler(this.btnTimeON_Click);
            // 
            // chkGaiSoutyou
            // 
            this.chkGaiSoutyou.AutoSize = true;
            this.chkGaiSoutyou.Location = new System.Drawing.Point(17, 299);
            this.chkGaiSoutyou.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkGaiSoutyou.Name = "chkGaiSoutyou";
            this.chkGaiSoutyou.Size = new System.Drawing.Size(62, 27);
            this.chkGaiSoutyou.TabIndex = 7;
            this.chkGaiSoutyou.Text = "早朝";
            this.chkGaiSoutyou.UseVisualStyleBackColor = true;
            // 
            // chkGaiSinya
            // 
            this.chkGaiSinya.AutoSize = true;
            this.chkGaiSinya.Location = new System.Drawing.Point(17, 258);
            this.chkGaiSinya.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkGaiSinya.Name = "chkGaiSinya";
            this.chkGaiSinya.Size = new System.Drawing.Size(62, 27);
            this.chkGaiSinya.TabIndex = 6;
            this.chkGaiSinya.Text = "深夜";
            this.chkGaiSinya.UseVisualStyleBackColor = true;
            // 
            // chkGaiTotal
            // 
            this.chkGaiTotal.AutoSize = true;
            this.chkGaiTotal.Location = new System.Drawing.Point(17, 215);
            this.chkGaiTotal.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkGaiTotal.Name = "chkGaiTotal";
            this.chkGaiTotal.Size = new System.Drawing.Size(107, 27);
            this.chkGaiTotal.TabIndex = 4;
            this.chkGaiTotal.Text = "時間外合計";
            this.chkGaiTotal.UseVisualStyleBackColor = true;
            // 
            // chkKinmuHour
            // 
            this.chkKinmuHour.AutoSize = true;
            this.chkKinmuHour.Location = new System.Drawing.Point(17, 172);
            this.chkKinmuHour.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkKinmuHour.Name = "chkKinmuHour";
            this.chkKinmuHour.Size = new System.Drawing.Size(92, 27);
            this.chkKinmuHour.TabIndex = 3;
            this.chkKinmuHour.Text = "実働時間";
            this.chkKinmuHour.UseVisualStyleBackColor = true;
            // 
            // chkSyoteiHour
            // 
            this.chkSyoteiHour.AutoSize = true;
            this.chkSyoteiHour.Location = new System.Drawing.Point(17, 130);
            this.chkSyoteiHour.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkSyoteiHour.Name = "chkSyoteiHour";
            this.chkSyoteiHour.Size = new System.Drawing.Size(92, 27);
            this.chkSyoteiHour.TabIndex = 2;
            this.chkSyoteiHour.Text = "所定時間";
            this.chkSyoteiHour.UseVisualStyleBackColor = true;
            // 
            // chkKinmuDay
            // 
            this.chkKinmuDay.AutoSize = true;
            this.chkKinmuDay.Location = new System.Drawing.Point(17, 89);
            this.chkKinmuDay.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkKinmuDay.Name = "chkKinmuDay";
            this.chkKinmuDay.Size = new System.Drawing.Size(92, 27);
            this.chkKinmuDay.TabIndex = 1;
            this.chkKinmuDay.Text = "勤務日数";
            this.chkKinmuDay.UseVisualStyleBackColor = true;
            // 
            // chkSyoteiDay
            // 
            this.chkSyoteiDay.AutoSize = true;
            this.chkSyoteiDay.Location = new System.Drawing.Point(17, 46);
            this.chkSyoteiDay.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chkSyoteiDay.Name = "chkSyoteiDay";
            this.chkSyoteiDay.Size = new System.Drawing.Size(92, 27);
            this.chkSyoteiDay.TabIndex = 0;
            this.chkSyoteiDay.Text = "所定日数";
            this.chkSyoteiDay.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.Location = new System.Drawing.Point(264, 619);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 44);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(395, 619);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 44);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FCollectDispOp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(530, 677);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpKintai);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FCollectDispOp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "項目選択 -表示オプション-";
            this.Load += new System.EventHandler(this.Foption_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.grpKintai.ResumeLayout(false);
            this.grpKintai.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkKekkin;
        private System.Windows.Forms.GroupBox grpKintai;
        private System.Windows.Forms.CheckBox chkYuukyuu;
        private System.Windows.Forms.CheckBox chkSiyou;
        private System.Windows.Forms.CheckBox chkTikoku;
        private System.Windows.Forms.CheckBox chkSoutai;
        private System.Windows.Forms.CheckBox chkKyuusyutu;
        private System.Windows.Forms.CheckBox chkTokubetu;
        private System.Windows.Forms.CheckBox chkDaitai;
        private System.Windows.Forms.CheckBox chkFurikae;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkGaiRest;
        private System.Windows.Forms.CheckBox chkGaiSoutyou;
        private System.Windows.Forms.CheckBox chkGaiSinya;
        private System.Windows.Forms.CheckBox chkGaiTotal;
        private System.Windows.Forms.CheckBox chkKinmuHour;
        private System.Windows.Forms.CheckBox chkSyoteiHour;
        private System.Windows.Forms.CheckBox chkKinmuDay;
        private System.Windows.Forms.CheckBox chkSyoteiDay;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnKintaiOFF;
        private System.Windows.Forms.Button btnKintaiON;
        private System.Windows.Forms.Button btnTimeOFF;
        private System.Windows.Forms.Button btnTimeON;
        private System.Windows.Forms.CheckBox chkYuukyuuZan;
    }
}
