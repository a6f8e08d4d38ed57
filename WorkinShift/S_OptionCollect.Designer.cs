using System;
using System.Windows.Forms;

namespace WorkinShift
{
    partial class S_OptionCollect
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_OptionCollect));
            this.chkKekkin = new System.Windows.Forms.CheckBox();
            this.grpKintai = new System.Windows.Forms.GroupBox();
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
            this.chkHounaizanTotal = new System.Windows.Forms.CheckBox();
            this.chkDefTotal = new System.Windows.Forms.CheckBox();
            this.btnTimeOFF = new System.Windows.Forms.Button();
            this.chkGaiRest = new System.Windows.Forms.CheckBox();
            this.btnTimeON = new System.Windows.Forms.Button();
            this.chkGaiSoutyou = new System.Windows.Forms.CheckBox();
            this.chkGaiSinya = new System.Windows.Forms.CheckBox();
            this.chkGaiTotal = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpKintai.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkKekkin
            // 
            this.chkKekkin.AutoSize = true;
            this.chkKekkin.Location = new System.Drawing.Point(39, 198);
            this.chkKekkin.Margin = new System.Windows.Forms.Padding(4);
            this.chkKekkin.Name = "chkKekkin";
            this.chkKekkin.Size = new System.Drawing.Size(60, 25);
            this.chkKekkin.TabIndex = 0;
            this.chkKekkin.Text = "欠勤";
            this.chkKekkin.UseVisualStyleBackColor = true;
            // 
            // grpKintai
            // 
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
            this.grpKintai.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpKintai.Location = new System.Drawing.Point(16, 20);
            this.grpKintai.Margin = new System.Windows.Forms.Padding(4);
            this.grpKintai.Name = "grpKintai";
            this.grpKintai.Padding = new System.Windows.Forms.Padding(4);
            this.grpKintai.Size = new System.Drawing.Size(209, 438);
            this.grpKintai.TabIndex = 1;
            this.grpKintai.TabStop = false;
            this.grpKintai.Text = "勤務区分";
            // 
            // btnKintaiOFF
            // 
            this.btnKintaiOFF.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKintaiOFF.Location = new System.Drawing.Point(49, 383);
            this.btnKintaiOFF.Margin = new System.Windows.Forms.Padding(4);
            this.btnKintaiOFF.Name = "btnKintaiOFF";
            this.btnKintaiOFF.Size = new System.Drawing.Size(120, 34);
            this.btnKintaiOFF.TabIndex = 10;
            this.btnKintaiOFF.Text = "全クリア";
            this.btnKintaiOFF.UseVisualStyleBackColor = false;
            this.btnKintaiOFF.Click += new System.EventHandler(this.btnKintaiOFF_Click);
            // 
            // btnKintaiON
            // 
            this.btnKintaiON.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKintaiON.Location = new System.Drawing.Point(49, 347);
            this.btnKintaiON.Margin = new System.Windows.Forms.Padding(4);
            this.btnKintaiON.Name = "btnKintaiON";
            this.btnKintaiON.Size = new System.Drawing.Size(120, 34);
            this.btnKintaiON.TabIndex = 9;
            this.btnKintaiON.Text = "全チェック";
            this.btnKintaiON.UseVisualStyleBackColor = false;
            this.btnKintaiON.Click += new System.EventHandler(this.btnKintaiON_Click);
            // 
            // chkSiyou
            // 
            this.chkSiyou.AutoSize = true;
            this.chkSiyou.Location = new System.Drawing.Point(39, 281);
            this.chkSiyou.Margin = new System.Windows.Forms.Padding(4);
            this.chkSiyou.Name = "chkSiyou";
            this.chkSiyou.Size = new System.Drawing.Size(60, 25);
            this.chkSiyou.TabIndex = 8;
            this.chkSiyou.Text = "外出";
            this.chkSiyou.UseVisualStyleBackColor = true;
            // 
            // chkTikoku
            // 
            this.chkTikoku.AutoSize = true;
            this.chkTikoku.Location = new System.Drawing.Point(39, 254);
            this.chkTikoku.Margin = new System.Windows.Forms.Padding(4);
            this.chkTikoku.Name = "chkTikoku";
            this.chkTikoku.Size = new System.Drawing.Size(60, 25);
            this.chkTikoku.TabIndex = 7;
            this.chkTikoku.Text = "遅刻";
            this.chkTikoku.UseVisualStyleBackColor = true;
            // 
            // chkSoutai
            // 
            this.chkSoutai.AutoSize = true;
            this.chkSoutai.Location = new System.Drawing.Point(39, 226);
            this.chkSoutai.Margin = new System.Windows.Forms.Padding(4);
            this.chkSoutai.Name = "chkSoutai";
            this.chkSoutai.Size = new System.Drawing.Size(60, 25);
            this.chkSoutai.TabIndex = 6;
            this.chkSoutai.Text = "早退";
            this.chkSoutai.UseVisualStyleBackColor = true;
            // 
            // chkKyuusyutu
            // 
            this.chkKyuusyutu.AutoSize = true;
            this.chkKyuusyutu.Location = new System.Drawing.Point(39, 38);
            this.chkKyuusyutu.Margin = new System.Windows.Forms.Padding(4);
            this.chkKyuusyutu.Name = "chkKyuusyutu";
            this.chkKyuusyutu.Size = new System.Drawing.Size(60, 25);
            this.chkKyuusyutu.TabIndex = 5;
            this.chkKyuusyutu.Text = "休出";
            this.chkKyuusyutu.UseVisualStyleBackColor = true;
            // 
            // chkTokubetu
            // 
            this.chkTokubetu.AutoSize = true;
            this.chkTokubetu.Location = new System.Drawing.Point(39, 155);
            this.chkTokubetu.Margin = new System.Windows.Forms.Padding(4);
            this.chkTokubetu.Name = "chkTokubetu";
            this.chkTokubetu.Size = new System.Drawing.Size(60, 25);
            this.chkTokubetu.TabIndex = 4;
            this.chkTokubetu.Text = "特休";
            this.chkTokubetu.UseVisualStyleBackColor = true;
            // 
            // chkDaitai
            // 
            this.chkDaitai.AutoSize = true;
            this.chkDaitai.Location = new System.Drawing.Point(39, 100);
            this.chkDaitai.Margin = new System.Windows.Forms.Padding(4);
            this.chkDaitai.Name = "chkDaitai";
            this.chkDaitai.Size = new System.Drawing.Size(60, 25);
            this.chkDaitai.TabIndex = 3;
            this.chkDaitai.Text = "代休";
            this.chkDaitai.UseVisualStyleBackColor = true;
            // 
            // chkFurikae
            // 
            this.chkFurikae.AutoSize = true;
            this.chkFurikae.Location = new System.Drawing.Point(39, 128);
            this.chkFurikae.Margin = new System.Windows.Forms.Padding(4);
            this.chkFurikae.Name = "chkFurikae";
            this.chkFurikae.Size = new System.Drawing.Size(60, 25);
            this.chkFurikae.TabIndex = 2;
            this.chkFurikae.Text = "振休";
            this.chkFurikae.UseVisualStyleBackColor = true;
            // 
            // chkYuukyuu
            // 
            this.chkYuukyuu.AutoSize = true;
            this.chkYuukyuu.Location = new System.Drawing.Point(39, 72);
            this.chkYuukyuu.Margin = new System.Windows.Forms.Padding(4);
            this.chkYuukyuu.Name = "chkYuukyuu";
            this.chkYuukyuu.Size = new System.Drawing.Size(60, 25);
            this.chkYuukyuu.TabIndex = 1;
            this.chkYuukyuu.Text = "有休";
            this.chkYuukyuu.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkHounaizanTotal);
            this.groupBox1.Controls.Add(this.chkDefTotal);
            this.groupBox1.Controls.Add(this.btnTimeOFF);
            this.groupBox1.Controls.Add(this.chkGaiRest);
            this.groupBox1.Controls.Add(this.btnTimeON);
            this.groupBox1.Controls.Add(this.chkGaiSoutyou);
            this.groupBox1.Controls.Add(this.chkGaiSinya);
            this.groupBox1.Controls.Add(this.chkGaiTotal);
            this.groupBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(240, 20);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(216, 438);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日数と時間";
            // 
            // chkHounaizanTotal
            // 
            this.chkHounaizanTotal.AutoSize = true;
            this.chkHounaizanTotal.Location = new System.Drawing.Point(27, 65);
            this.chkHounaizanTotal.Margin = new System.Windows.Forms.Padding(4);
            this.chkHounaizanTotal.Name = "chkHounaizanTotal";
            this.chkHounaizanTotal.Size = new System.Drawing.Size(107, 27);
            this.chkHounaizanTotal.TabIndex = 14;
            this.chkHounaizanTotal.Text = "法定内残業";
            this.chkHounaizanTotal.UseVisualStyleBackColor = true;
            // 
            // chkDefTotal
            // 
            this.chkDefTotal.AutoSize = true;
            this.chkDefTotal.Location = new System.Drawing.Point(27, 38);
            this.chkDefTotal.Margin = new System.Windows.Forms.Padding(4);
            this.chkDefTotal.Name = "chkDefTotal";
            this.chkDefTotal.Size = new System.Drawing.Size(62, 27);
            this.chkDefTotal.TabIndex = 13;
            this.chkDefTotal.Text = "通常";
            this.chkDefTotal.UseVisualStyleBackColor = true;
            // 
            // btnTimeOFF
            // 
            this.btnTimeOFF.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTimeOFF.Location = new System.Drawing.Point(57, 383);
            this.btnTimeOFF.Margin = new System.Windows.Forms.Padding(4);
            this.btnTimeOFF.Name = "btnTimeOFF";
            this.btnTimeOFF.Size = new System.Drawing.Size(120, 34);
            this.btnTimeOFF.TabIndex = 12;
            this.btnTimeOFF.Text = "全クリア";
            this.btnTimeOFF.UseVisualStyleBackColor = false;
            this.btnTimeOFF.Click += new System.EventHandler(this.btnTimeOFF_Click);
            // 
            // chkGaiRest
            // 
            this.chkGaiRest.AutoSize = true;
            this.chkGaiRest.Location = new System.Drawing.Point(27, 120);
            this.chkGaiRest.Margin = new System.Windows.Forms.Padding(4);
            this.chkGaiRest.Name = "chkGaiRest";
            this.chkGaiRest.Size = new System.Drawing.Size(122, 27);
            this.chkGaiRest.TabIndex = 8;
            this.chkGaiRest.Text = "休日労働時間";
            this.chkGaiRest.UseVisualStyleBackColor = true;
            // 
            // btnTimeON
            // 
            this.btnTimeON.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTimeON.Location = new System.Drawing.Point(57, 347);
            this.btnTimeON.Margin = new System.Windows.Forms.Padding(4);
            this.btnTimeON.Name = "btnTimeON";
            this.btnTimeON.Size = new System.Drawing.Size(120, 34);
            this.btnTimeON.TabIndex = 11;
            this.btnTimeON.Text = "全チェック";
            this.btnTimeON.UseVisualStyleBackColor = false;
            this.btnTimeON.Click += new System.EventHandler(this.btnTimeON_Click);
            // 
            // chkGaiSoutyou
            // 
            this.chkGaiSoutyou.AutoSize = true;
            this.chkGaiSoutyou.Location = new System.Drawing.Point(27, 225);
            this.chkGaiSoutyou.Margin = new System.Windows.Forms.Padding(4);
            this.chkGaiSoutyou.Name = "chkGaiSoutyou";
            this.chkGaiSoutyou.Size = new System.Drawing.Size(62, 27);
            this.chkGaiSoutyou.TabIndex = 7;
            this.chkGaiSoutyou.Text = "早朝";
            this.chkGaiSoutyou.UseVisualStyleBackColor = true;
            // 
            // chkGaiSinya
            // 
            this.chkGaiSinya.AutoSize = true;
            this.chkGaiSinya.Location = new System.Drawing.Point(27, 198);
            this.chkGaiSinya.Margin = new System.Windows.Forms.Padding(4);
            this.chkGaiSinya.Name = "chkGaiSinya";
            this.chkGaiSinya.Size = new System.Drawing.Size(62, 27);
            this.chkGaiSinya.TabIndex = 6;
            this.chkGaiSinya.Text = "深夜";
            this.chkGaiSinya.UseVisualStyleBackColor = true;
            // 
            // chkGaiTotal
            // 
            this.chkGaiTotal.AutoSize = true;
            this.chkGaiTotal.Location = new System.Drawing.Point(27, 92);
            this.chkGaiTotal.Margin = new System.Windows.Forms.Padding(4);
            this.chkGaiTotal.Name = "chkGaiTotal";
            this.chkGaiTotal.Size = new System.Drawing.Size(77, 27);
            this.chkGaiTotal.TabIndex = 4;
            this.chkGaiTotal.Text = "時間外";
            this.chkGaiTotal.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.Location = new System.Drawing.Point(209, 492);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 34);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(335, 492);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 34);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // S_OptionCollect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(471, 545);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpKintai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "S_OptionCollect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 表示項目の選択";
            this.Load += new System.EventHandler(this.Foption_Load);
            this.grpKintai.ResumeLayout(false);
            this.grpKintai.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox chkKekkin;
        private GroupBox grpKintai;
        private CheckBox chkYuukyuu;
        private CheckBox chkSiyou;
        private CheckBox chkTikoku;
        private CheckBox chkSoutai;
        private CheckBox chkKyuusyutu;
        private CheckBox chkTokubetu;
        private CheckBox chkDaitai;
        private CheckBox chkFurikae;
        private GroupBox groupBox1;
        private CheckBox chkGaiRest;
        private CheckBox chkGaiSoutyou;
        private CheckBox chkGaiSinya;
        private CheckBox chkGaiTotal;
        private Button btnOK;
        private Button btnCancel;
        private Button btnKintaiOFF;
        private Button btnKintaiON;
        private Button btnTimeOFF;
        private Button btnTimeON;
        private CheckBox chkDefTotal;
        private CheckBox chkHounaizanTotal;
    }
}
