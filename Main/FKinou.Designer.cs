namespace Main
{
    partial class FKinou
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
            this.chkCollect = new System.Windows.Forms.CheckBox();
            this.chkManager = new System.Windows.Forms.CheckBox();
            this.chkApprove = new System.Windows.Forms.CheckBox();
            this.chkAutoInput = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Text = "メイン画面に表示する機能";
            this.lblMessage.Location = new System.Drawing.Point(20, 16);
            this.lblMessage.Name = "lblMessage";
            // 
            // chkCollect
            // 
            this.chkCollect.AutoSize = true;
            this.chkCollect.Text = "勤怠管理";
            this.chkCollect.UseVisualStyleBackColor = true;
            this.chkCollect.Location = new System.Drawing.Point(40, 50);
            this.chkCollect.Name = "chkCollect";
            this.chkCollect.TabIndex = 0;
            // 
            // chkManager
            // 
            this.chkManager.AutoSize = true;
            this.chkManager.Text = "工数管理";
            this.chkManager.UseVisualStyleBackColor = true;
            this.chkManager.Location = new System.Drawing.Point(40, 80);
            this.chkManager.Name = "chkManager";
            this.chkManager.TabIndex = 1;
            // 
            // chkApprove
            // 
            this.chkApprove.AutoSize = true;
            this.chkApprove.Text = "残業管理";
            this.chkApprove.UseVisualStyleBackColor = true;
            this.chkApprove.Location = new System.Drawing.Point(40, 110);
            this.chkApprove.Name = "chkApprove";
            this.chkApprove.TabIndex = 2;
            // 
            // chkAutoInput
            // 
            this.chkAutoInput.AutoSize = true;
            this.chkAutoInput.Text = "自動入力";
            this.chkAutoInput.UseVisualStyleBackColor = true;
            this.chkAutoInput.Location = new System.Drawing.Point(40, 140);
            this.chkAutoInput.Name = "chkAutoInput";
            this.chkAutoInput.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(70, 195);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(190, 195);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FKinou
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 250);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.chkCollect);
            this.Controls.Add(this.chkManager);
            this.Controls.Add(this.chkApprove);
            this.Controls.Add(this.chkAutoInput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FKinou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "機能設定";
            this.Load += new System.EventHandler(this.FKinou_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.CheckBox chkCollect;
        private System.Windows.Forms.CheckBox chkManager;
        private System.Windows.Forms.CheckBox chkApprove;
        private System.Windows.Forms.CheckBox chkAutoInput;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
