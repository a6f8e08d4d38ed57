namespace Manage
{
    partial class FStep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStep));
            this.gMember = new System.Windows.Forms.DataGridView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tstripProj = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnCsvOut = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.lblMessage = new System.Windows.Forms.ToolStripLabel();
            this.lblJouken = new System.Windows.Forms.ToolStripLabel();
            this.tLblStart = new System.Windows.Forms.ToolStripLabel();
            this.tLblTerm2 = new System.Windows.Forms.ToolStripLabel();
            this.tLblEnd = new System.Windows.Forms.ToolStripLabel();
            this.tBtnReset = new System.Windows.Forms.ToolStripButton();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnMemberDisp = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblTotal = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gMember)).BeginInit();
            this.tstripProj.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gMember
            // 
            this.gMember.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMember.BackgroundColor = System.Drawing.Color.White;
            this.gMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gMember.Location = new System.Drawing.Point(4, 36);
            this.gMember.Margin = new System.Windows.Forms.Padding(4);
            this.gMember.Name = "gMember";
            this.gMember.RowHeadersWidth = 51;
            this.gMember.RowTemplate.Height = 21;
            this.gMember.Size = new System.Drawing.Size(1314, 730);
            this.gMember.TabIndex = 22;
            this.gMember.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gMember_CellDoubleClick);
            this.gMember.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gMember_CellFormatting);
            this.gMember.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gMember_CellPainting);
            this.gMember.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gMember_KeyUp);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "out1.ico");
            this.imageList.Images.SetKeyName(1, "printerTate.ico");
            // 
            // tstripProj
            // 
            this.tstripProj.AutoSize = false;
            this.tstripProj.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstripProj.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tstripProj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.btnCsvOut,
            this.btnPrint,
            this.lblMessage,
            this.lblJouken,
            this.tLblStart,
            this.tLblTerm2,
            this.tLblEnd,
            this.tBtnReset});
            this.tstripProj.Location = new System.Drawing.Point(0, 0);
            this.tstripProj.Name = "tstripProj";
            this.tstripProj.Size = new System.Drawing.Size(1322, 36);
            this.tstripProj.TabIndex = 170;
            this.tstripProj.Text = "toolStrip1";
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 33);
            this.btnClose.Text = "閉じる";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCsvOut
            // 
            this.btnCsvOut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCsvOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCsvOut.Image = ((System.Drawing.Image)(resources.GetObject("btnCsvOut.Image")));
            this.btnCsvOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCsvOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCsvOut.Margin = new System.Windows.Forms.Padding(0, 1, 150, 2);
            this.btnCsvOut.Name = "btnCsvOut";
            this.btnCsvOut.Size = new System.Drawing.Size(29, 33);
            this.btnCsvOut.Text = "CSV出力";
            this.btnCsvOut.ToolTipText = "ステップ集計をCSV出力";
            this.btnCsvOut.Click += new System.EventHandler(this.btnCsvOut_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(29, 33);
            this.btnPrint.Text = "印刷";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMessage.ForeColor = System.Drawing.Color.DimGray;
            this.lblMessage.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(332, 33);
            this.lblMessage.Text = "ダブルクリックすると、２段階まで絞り込めます。";
            // 
            // lblJouken
            // 
            this.lblJouken.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJouken.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblJouken.Name = "lblJouken";
            this.lblJouken.Size = new System.Drawing.Size(654, 33);
            this.lblJouken.Text = "０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９６６６６６★";
            this.lblJouken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLblStart
            // 
            this.tLblStart.AutoSize = false;
            this.tLblStart.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tLblStart.ForeColor = System.Drawing.Color.DimGray;
            this.tLblStart.Name = "tLblStart";
            this.tLblStart.Size = new System.Drawing.Size(110, 22);
            this.tLblStart.Text = "2009年12月31日";
            this.tLblStart.Visible = false;
            // 
            // tLblTerm2
            // 
            this.tLblTerm2.ForeColor = System.Drawing.Color.DimGray;
            this.tLblTerm2.Name = "tLblTerm2";
            this.tLblTerm2.Size = new System.Drawing.Size(24, 33);
            this.tLblTerm2.Text = "～";
            this.tLblTerm2.Visible = false;
            // 
            // tLblEnd
            // 
            this.tLblEnd.AutoSize = false;
            this.tLblEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tLblEnd.ForeColor = System.Drawing.Color.DimGray;
            this.tLblEnd.Name = "tLblEnd";
            this.tLblEnd.Size = new System.Drawing.Size(110, 22);
            this.tLblEnd.Text = "2009年12月31日";
            this.tLblEnd.Visible = false;
            // 
            // tBtnReset
            // 
            this.tBtnReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tBtnReset.Image = ((System.Drawing.Image)(resources.GetObject("tBtnReset.Image")));
            this.tBtnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnReset.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.tBtnReset.Name = "tBtnReset";
            this.tBtnReset.Size = new System.Drawing.Size(76, 33);
            this.tBtnReset.Text = "<リセット>";
            this.tBtnReset.ToolTipText = "データが存在する日付にリセットします";
            this.tBtnReset.Visible = false;
            this.tBtnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.CalendarFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpStart.CalendarTitleBackColor = System.Drawing.Color.DimGray;
            this.dtpStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpStart.Location = new System.Drawing.Point(659, 21);
            this.dtpStart.Margin = new System.Windows.Forms.Padding(4);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(148, 22);
            this.dtpStart.TabIndex = 185;
            this.dtpStart.Visible = false;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CalendarFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpEnd.CalendarTitleBackColor = System.Drawing.Color.DimGray;
            this.dtpEnd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpEnd.Location = new System.Drawing.Point(847, 21);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(148, 22);
            this.dtpEnd.TabIndex = 186;
            this.dtpEnd.Visible = false;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMemberDisp,
            this.toolStripLabel3,
            this.lblTotal});
            this.toolStrip2.Location = new System.Drawing.Point(0, 770);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1322, 43);
            this.toolStrip2.TabIndex = 191;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnMemberDisp
            // 
            this.btnMemberDisp.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMemberDisp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMemberDisp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMemberDisp.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnMemberDisp.Name = "btnMemberDisp";
            this.btnMemberDisp.Size = new System.Drawing.Size(126, 28);
            this.btnMemberDisp.Text = "表示切替（社員）";
            this.btnMemberDisp.Click += new System.EventHandler(this.btnMemberDisp_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(420, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(52, 40);
            this.toolStripLabel3.Text = "合計：";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("メイリオ", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(84, 40);
            this.lblTotal.Text = "100.00";
            // 
            // FStep
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1322, 813);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.tstripProj);
            this.Controls.Add(this.gMember);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FStep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ステップ集計";
            this.Load += new System.EventHandler(this.Fprev_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gMember)).EndInit();
            this.tstripProj.ResumeLayout(false);
            this.tstripProj.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gMember;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStrip tstripProj;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.ToolStripLabel tLblTerm2;
        private System.Windows.Forms.ToolStripButton tBtnReset;
        private System.Windows.Forms.ToolStripLabel tLblStart;
        private System.Windows.Forms.ToolStripLabel tLblEnd;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel lblTotal;
        private System.Windows.Forms.ToolStripLabel lblMessage;
        private System.Windows.Forms.ToolStripButton btnMemberDisp;
        private System.Windows.Forms.ToolStripLabel lblJouken;
        private System.Windows.Forms.ToolStripButton btnCsvOut;
    }
}
