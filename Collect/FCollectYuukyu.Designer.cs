namespace Collect
{
    partial class FCollectYuukyu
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCollectYuukyu));
            this.gMaster = new System.Windows.Forms.DataGridView();
            this.pnlNumInput = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtNumInput = new System.Windows.Forms.TextBox();
            this.pnlDateInput = new System.Windows.Forms.Panel();
            this.mskDateInput = new System.Windows.Forms.MaskedTextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gMaster)).BeginInit();
            this.pnlNumInput.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlDateInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // gMaster
            // 
            this.gMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMaster.BackgroundColor = System.Drawing.Color.White;
            this.gMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gMaster.Location = new System.Drawing.Point(30, 49);
            this.gMaster.Margin = new System.Windows.Forms.Padding(4);
            this.gMaster.Name = "gMaster";
            this.gMaster.RowHeadersWidth = 51;
            this.gMaster.RowTemplate.Height = 21;
            this.gMaster.Size = new System.Drawing.Size(1059, 438);
            this.gMaster.TabIndex = 2;
            this.gMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gMaster_CellDoubleClick);
            this.gMaster.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gMaster_CellFormatting);
            this.gMaster.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gMaster_CellPainting);
            this.gMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gMaster_KeyDown);
            this.gMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gMaster_KeyPress);
            // 
            // pnlNumInput
            // 
            this.pnlNumInput.BackColor = System.Drawing.Color.Gray;
            this.pnlNumInput.Controls.Add(this.panel6);
            this.pnlNumInput.Location = new System.Drawing.Point(491, 6);
            this.pnlNumInput.Margin = new System.Windows.Forms.Padding(4);
            this.pnlNumInput.Name = "pnlNumInput";
            this.pnlNumInput.Size = new System.Drawing.Size(136, 30);
            this.pnlNumInput.TabIndex = 170;
            this.pnlNumInput.Visible = false;
            this.pnlNumInput.Leave += new System.EventHandler(this.pnlNumInput_Leave);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.txtNumInput);
            this.panel6.Location = new System.Drawing.Point(3, 2);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(131, 25);
            this.panel6.TabIndex = 170;
            // 
            // txtNumInput
            // 
            this.txtNumInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtNumInput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtNumInput.Location = new System.Drawing.Point(0, 2);
            this.txtNumInput.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumInput.MaxLength = 8;
            this.txtNumInput.Name = "txtNumInput";
            this.txtNumInput.Size = new System.Drawing.Size(128, 15);
            this.txtNumInput.TabIndex = 5;
            this.txtNumInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumInput_KeyDown);
            this.txtNumInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumInput_KeyPress);
            // 
            // pnlDateInput
            // 
            this.pnlDateInput.BackColor = System.Drawing.Color.Gray;
            this.pnlDateInput.Controls.Add(this.mskDateInput);
            this.pnlDateInput.Location = new System.Drawing.Point(671, 9);
            this.pnlDateInput.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDateInput.Name = "pnlDateInput";
            this.pnlDateInput.Size = new System.Drawing.Size(157, 28);
            this.pnlDateInput.TabIndex = 171;
            this.pnlDateInput.Visible = false;
            this.pnlDateInput.Leave += new System.EventHandler(this.pnlDateInput_Leave);
            // 
            // mskDateInput
            // 
            this.mskDateInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDateInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mskDateInput.Location = new System.Drawing.Point(3, 1);
            this.mskDateInput.Margin = new System.Windows.Forms.Padding(4);
            this.mskDateInput.Mask = "0000/90/90";
            this.mskDateInput.Name = "mskDateInput";
            this.mskDateInput.Size = new System.Drawing.Size(151, 22);
            this.mskDateInput.TabIndex = 1;
            this.mskDateInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDateInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDateInput_KeyDown);
            this.mskDateInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskDateInput_KeyPress);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "開く.ico");
            this.imageList.Images.SetKeyName(1, "befM01B.ico");
            this.imageList.Images.SetKeyName(2, "nextM01B.ico");
            this.imageList.Images.SetKeyName(3, "close.ico");
            this.imageList.Images.SetKeyName(4, "保存06.ico");
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageKey = "保存06.ico";
            this.btnSave.ImageList = this.imageList;
            this.btnSave.Location = new System.Drawing.Point(998, 12);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 32);
            this.btnSave.TabIndex = 185;
            this.btnSave.Text = "保存\u3000";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btnSave, "有給休暇管理マスタの保存");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(385, 13);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 32);
            this.btnClose.TabIndex = 184;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(30, 504);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1059, 137);
            this.label1.TabIndex = 186;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FCollectYuukyu
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1120, 659);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlNumInput);
            this.Controls.Add(this.pnlDateInput);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FCollectYuukyu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "有給休暇管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCollectYuukyu_FormClosing);
            this.Load += new System.EventHandler(this.FCollectYuukyu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gMaster)).EndInit();
            this.pnlNumInput.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlDateInput.ResumeLayout(false);
            this.pnlDateInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gMaster;
        private System.Windows.Forms.Panel pnlNumInput;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtNumInput;
        private System.Windows.Forms.Panel pnlDateInput;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.MaskedTextBox mskDateInput;
        private System.Windows.Forms.Label label1;
    }
}
