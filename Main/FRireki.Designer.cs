namespace Main
{
    partial class FRireki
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
            this.lblDate = new System.Windows.Forms.Label();
            this.gRireki = new System.Windows.Forms.DataGridView();
            this.colPjNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKoutei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNaiyou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKousuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gRireki)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 12);
            this.lblDate.Name = "lblDate";
            // 
            // gRireki
            // 
            this.gRireki.AllowUserToAddRows = false;
            this.gRireki.AllowUserToDeleteRows = false;
            this.gRireki.AllowUserToResizeRows = false;
            this.gRireki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gRireki.BackgroundColor = System.Drawing.Color.White;
            this.gRireki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gRireki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPjNm,
            this.colKoutei,
            this.colNaiyou,
            this.colKousuu});
            this.gRireki.Location = new System.Drawing.Point(12, 40);
            this.gRireki.Name = "gRireki";
            this.gRireki.ReadOnly = true;
            this.gRireki.RowHeadersVisible = false;
            this.gRireki.RowTemplate.Height = 21;
            this.gRireki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gRireki.Size = new System.Drawing.Size(776, 380);
            this.gRireki.TabIndex = 0;
            this.gRireki.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gRireki_CellDoubleClick);
            // 
            // colPjNm
            // 
            this.colPjNm.HeaderText = "プロジェクト";
            this.colPjNm.Name = "colPjNm";
            this.colPjNm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPjNm.Width = 230;
            // 
            // colKoutei
            // 
            this.colKoutei.HeaderText = "工程";
            this.colKoutei.Name = "colKoutei";
            this.colKoutei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNaiyou
            // 
            this.colNaiyou.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNaiyou.HeaderText = "作業内容";
            this.colNaiyou.Name = "colNaiyou";
            this.colNaiyou.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colKousuu
            // 
            this.colKousuu.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colKousuu.HeaderText = "作業時間";
            this.colKousuu.Name = "colKousuu";
            this.colKousuu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKousuu.Width = 90;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(568, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "コピー";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(688, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRireki
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 476);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.gRireki);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRireki";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "作業の履歴";
            this.Load += new System.EventHandler(this.FRireki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gRireki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DataGridView gRireki;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPjNm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKoutei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNaiyou;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKousuu;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
