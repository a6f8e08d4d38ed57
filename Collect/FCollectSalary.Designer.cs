using System.ComponentModel;
using System.Windows.Forms;

namespace Collect
{
	partial class FCollectSalary
	{
		private IContainer components;

		private DataGridView gMember;

		private ImageList imageListPrint;

		private ImageList imageListYmd;

		private ToolStrip tstripMenu;

		private ToolStripButton btnBeforeMonth;

		private ToolStripComboBox cmbYear;

		private ToolStripButton btnNextMonth;

		private ToolStripButton btnPrintTate;

		private ToolStripButton btnCsvOut;

		private ToolStripButton btnClose;

		private ToolStripButton tBtnToMonth;

		private Label lblMsg;

		private Label label2;

		private TextBox textBox1;

		private Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Collect.FCollectSalary));
			this.imageListPrint = new System.Windows.Forms.ImageList(this.components);
			this.gMember = new System.Windows.Forms.DataGridView();
			this.imageListYmd = new System.Windows.Forms.ImageList(this.components);
			this.tstripMenu = new System.Windows.Forms.ToolStrip();
			this.tBtnToMonth = new System.Windows.Forms.ToolStripButton();
			this.btnBeforeMonth = new System.Windows.Forms.ToolStripButton();
			this.cmbYear = new System.Windows.Forms.ToolStripComboBox();
			this.btnNextMonth = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnCsvOut = new System.Windows.Forms.ToolStripButton();
			this.btnPrintTate = new System.Windows.Forms.ToolStripButton();
			this.lblMsg = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gMember)).BeginInit();
			this.tstripMenu.SuspendLayout();
			this.SuspendLayout();
			this.imageListPrint.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPrint.ImageStream")));
			this.imageListPrint.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListPrint.Images.SetKeyName(0, "printerTate.ico");
			this.imageListPrint.Images.SetKeyName(1, "printerYoko.ico");
			this.imageListPrint.Images.SetKeyName(2, "out1.ico");
			this.gMember.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gMember.BackgroundColor = System.Drawing.Color.White;
			this.gMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gMember.Location = new System.Drawing.Point(29, 54);
			this.gMember.Margin = new System.Windows.Forms.Padding(4);
			this.gMember.Name = "gMember";
			this.gMember.RowHeadersWidth = 51;
			this.gMember.RowTemplate.Height = 21;
			this.gMember.Size = new System.Drawing.Size(1055, 428);
			this.gMember.TabIndex = 3;
			this.gMember.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gMember_CellFormatting);
			this.gMember.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gMember_CellPainting);
			this.imageListYmd.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListYmd.ImageStream")));
			this.imageListYmd.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListYmd.Images.SetKeyName(0, "");
			this.imageListYmd.Images.SetKeyName(1, "");
			this.tstripMenu.AutoSize = false;
			this.tstripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tstripMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.tstripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBeforeMonth,
            this.cmbYear,
            this.btnNextMonth,
            this.btnClose,
            this.btnCsvOut,
            this.btnPrintTate,
            this.tBtnToMonth});
			this.tstripMenu.Location = new System.Drawing.Point(0, 0);
			this.tstripMenu.Name = "tstripMenu";
			this.tstripMenu.Size = new System.Drawing.Size(1111, 38);
			this.tstripMenu.TabIndex = 168;
			this.tstripMenu.Text = "toolStrip1";
			this.tBtnToMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tBtnToMonth.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tBtnToMonth.Image = ((System.Drawing.Image)(resources.GetObject("tBtnToMonth.Image")));
			this.tBtnToMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tBtnToMonth.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.tBtnToMonth.Name = "tBtnToMonth";
			this.tBtnToMonth.Size = new System.Drawing.Size(44, 35);
			this.tBtnToMonth.Text = "今月";
			this.tBtnToMonth.ToolTipText = "今月に移動";
			this.tBtnToMonth.Click += new System.EventHandler(this.tBtnToMonth_Click);
			this.btnBeforeMonth.BackColor = System.Drawing.Color.Transparent;
			this.btnBeforeMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnBeforeMonth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnBeforeMonth.ForeColor = System.Drawing.Color.White;
			this.btnBeforeMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnBeforeMonth.Image")));
			this.btnBeforeMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBeforeMonth.Margin = new System.Windows.Forms.Padding(380, 1, 0, 2);
			this.btnBeforeMonth.Name = "btnBeforeMonth";
			this.btnBeforeMonth.Size = new System.Drawing.Size(29, 35);
			this.btnBeforeMonth.Text = "<<";
			this.btnBeforeMonth.ToolTipText = "前月";
			this.btnBeforeMonth.Click += new System.EventHandler(this.tBtnBeforeMonth_Click);
			this.cmbYear.AutoSize = false;
			this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbYear.Font = new System.Drawing.Font("メイリオ", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbYear.Name = "cmbYear";
			this.cmbYear.Size = new System.Drawing.Size(161, 33);
			this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
			this.btnNextMonth.BackColor = System.Drawing.Color.Transparent;
			this.btnNextMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNextMonth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNextMonth.ForeColor = System.Drawing.Color.White;
			this.btnNextMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnNextMonth.Image")));
			this.btnNextMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNextMonth.Name = "btnNextMonth";
			this.btnNextMonth.Size = new System.Drawing.Size(29, 35);
			this.btnNextMonth.Text = ">>";
			this.btnNextMonth.ToolTipText = "翌月";
			this.btnNextMonth.Click += new System.EventHandler(this.tBtnNextMonth_Click);
			this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(79, 35);
			this.btnClose.Text = "閉じる";
			this.btnClose.Visible = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnCsvOut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnCsvOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCsvOut.Image = ((System.Drawing.Image)(resources.GetObject("btnCsvOut.Image")));
			this.btnCsvOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCsvOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCsvOut.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
			this.btnCsvOut.Name = "btnCsvOut";
			this.btnCsvOut.Size = new System.Drawing.Size(29, 35);
			this.btnCsvOut.Text = "CSV出力";
			this.btnCsvOut.ToolTipText = "CSV出力";
			this.btnCsvOut.Click += new System.EventHandler(this.btnCsvOut_Click);
			this.btnPrintTate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnPrintTate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPrintTate.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintTate.Image")));
			this.btnPrintTate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrintTate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintTate.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
			this.btnPrintTate.Name = "btnPrintTate";
			this.btnPrintTate.Size = new System.Drawing.Size(29, 35);
			this.btnPrintTate.Text = "印刷";
			this.btnPrintTate.ToolTipText = "印刷";
			this.btnPrintTate.Click += new System.EventHandler(this.btnPrintTate_Click);
			this.lblMsg.AutoSize = true;
			this.lblMsg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMsg.ForeColor = System.Drawing.Color.DimGray;
			this.lblMsg.Location = new System.Drawing.Point(34, 529);
			this.lblMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(445, 23);
			this.lblMsg.TabIndex = 169;
			this.lblMsg.Text = "※当画面は深夜帯が必ず「残業」になる場合のみお使い下さい。";
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(23, 556);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(640, 23);
			this.label2.TabIndex = 170;
			this.label2.Text = "　（深夜は残業になる前提です。ローテーションに夜勤がある場合はお使いになれません。）";
			this.textBox1.Location = new System.Drawing.Point(384, 301);
			this.textBox1.Margin = new System.Windows.Forms.Padding(4);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(132, 22);
			this.textBox1.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.DimGray;
			this.label1.Location = new System.Drawing.Point(36, 506);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(565, 23);
			this.label1.TabIndex = 171;
			this.label1.Text = "平日・休日の、給与割増し対象となる実働数をそれぞれピックアップしています。";
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(1111, 595);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.gMember);
			base.Controls.Add(this.textBox1);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lblMsg);
			base.Controls.Add(this.tstripMenu);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			base.Margin = new System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.Name = "FCollectSalary";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "割増ピックアップ";
			base.Load += new System.EventHandler(this.Col_Load);
			((System.ComponentModel.ISupportInitialize)(this.gMember)).EndInit();
			this.tstripMenu.ResumeLayout(false);
			this.tstripMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
