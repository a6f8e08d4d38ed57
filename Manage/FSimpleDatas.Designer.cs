namespace Manage
{
    partial class FSimpleDatas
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.lblJouken = new System.Windows.Forms.Label();
            this.gDatas = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJouken
            // 
            this.lblJouken.AutoSize = true;
            this.lblJouken.Location = new System.Drawing.Point(8, 10);
            this.lblJouken.Name = "lblJouken";
            this.lblJouken.Size = new System.Drawing.Size(0, 18);
            this.lblJouken.TabIndex = 0;
            // 
            // gDatas
            // 
            this.gDatas.AllowUserToAddRows = false;
            this.gDatas.AllowUserToDeleteRows = false;
            this.gDatas.AllowUserToResizeRows = false;
            this.gDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gDatas.BackgroundColor = System.Drawing.Color.White;
            this.gDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gDatas.Location = new System.Drawing.Point(4, 36);
            this.gDatas.MultiSelect = false;
            this.gDatas.Name = "gDatas";
            this.gDatas.ReadOnly = true;
            this.gDatas.RowHeadersVisible = false;
            this.gDatas.RowTemplate.Height = 24;
            this.gDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gDatas.Size = new System.Drawing.Size(892, 520);
            this.gDatas.TabIndex = 1;
            this.gDatas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gDatas_CellFormatting);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(8, 568);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 18);
            this.lblTotal.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(806, 562);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FSimpleDatas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.lblJouken);
            this.Controls.Add(this.gDatas);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.Name = "FSimpleDatas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "詳細データ";
            this.Load += new System.EventHandler(this.FSimpleDatas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblJouken;
        private System.Windows.Forms.DataGridView gDatas;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnClose;
    }
}
