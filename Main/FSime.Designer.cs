namespace Main
{
    partial class FSime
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
            this.lblSime = new System.Windows.Forms.Label();
            this.cmbSime = new System.Windows.Forms.ComboBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSime
            // 
            this.lblSime.AutoSize = true;
            this.lblSime.Text = "締め日";
            this.lblSime.Location = new System.Drawing.Point(30, 24);
            this.lblSime.Name = "lblSime";
            // 
            // cmbSime
            // 
            this.cmbSime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSime.MaxDropDownItems = 16;
            this.cmbSime.Location = new System.Drawing.Point(110, 20);
            this.cmbSime.Name = "cmbSime";
            this.cmbSime.Size = new System.Drawing.Size(100, 25);
            this.cmbSime.TabIndex = 0;
            this.cmbSime.SelectedIndexChanged += new System.EventHandler(this.cmbSime_SelectedIndexChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Text = "";
            this.lblPeriod.Location = new System.Drawing.Point(30, 66);
            this.lblPeriod.Name = "lblPeriod";
            // 
            // btnOK
            // 
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(70, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(190, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FSime
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 190);
            this.Controls.Add(this.lblSime);
            this.Controls.Add(this.cmbSime);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "締め日";
            this.Load += new System.EventHandler(this.FSime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSime;
        private System.Windows.Forms.ComboBox cmbSime;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
