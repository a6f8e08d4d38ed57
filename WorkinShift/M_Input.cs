/*
 * Shows a small modal prompt for one value of at most three characters. The caller may set
 * InputMessage and MasterName before showing it; Load copies them into the label and text box, and
 * OK copies non-empty text back to MasterName and returns DialogResult.OK, while every other way
 * out leaves Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WorkinShift
{
	public class M_Input : Form
	{
		public string MasterName;

		private IContainer components;
		private Button btnOK;
		private Button btnCancel;
		private TextBox txtPatternMasterName;
		private Label label6;
		private Label lblInputMessage;

		public string InputMessage = "";

		public M_Input()
		{
			InitializeComponent();
			// Any close other than a successful OK reports Cancel.
			DialogResult = DialogResult.Cancel;
		}

		private void ComPlace_Load(object sender, EventArgs e)
		{
			//表示メッセージ
			if (InputMessage != "")
			{
				lblInputMessage.Text = InputMessage;
			}

			if (MasterName != null)
			{
				txtPatternMasterName.Text = MasterName;
			}

		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Empty text keeps the dialog open and leaves MasterName unchanged.
			if (txtPatternMasterName.Text == "")
			{
				MessageBox.Show("値を入力して下さい。", "入力", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtPatternMasterName.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
			MasterName = txtPatternMasterName.Text;
			Close();
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ComPlace_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && !e.Control)
			{
				// Enter moves focus forward and Shift+Enter moves it back; KeyPreview lets the
				// form see the key before the focused control.
				this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
			}
		}

		private void ComPlace_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.txtPatternMasterName = new TextBox();
			this.label6 = new Label();
			this.lblInputMessage = new Label();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.btnOK.Location = new Point(104, 171);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(121, 42);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = Color.White;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.btnCancel.Location = new Point(235, 171);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(121, 42);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// txtPatternMasterName
			// 
			this.txtPatternMasterName.Font = new Font("メイリオ", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.txtPatternMasterName.ImeMode = ImeMode.Hiragana;
			this.txtPatternMasterName.Location = new Point(52, 86);
			this.txtPatternMasterName.MaxLength = 3;
			this.txtPatternMasterName.Name = "txtPatternMasterName";
			this.txtPatternMasterName.Size = new Size(283, 34);
			this.txtPatternMasterName.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("メイリオ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.label6.ForeColor = Color.DimGray;
			this.label6.Location = new Point(248, 122);
			this.label6.Name = "label6";
			this.label6.Size = new Size(87, 21);
			this.label6.TabIndex = 82;
			this.label6.Text = "(3文字まで)";
			// 
			// lblInputMessage
			// 
			this.lblInputMessage.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.lblInputMessage.ForeColor = Color.DimGray;
			this.lblInputMessage.Location = new Point(47, 43);
			this.lblInputMessage.Name = "lblInputMessage";
			this.lblInputMessage.Size = new Size(253, 21);
			this.lblInputMessage.TabIndex = 65;
			this.lblInputMessage.Text = "パターン名を入力して下さい。";
			// 
			// M_Input
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(385, 234);
			this.ControlBox = false;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtPatternMasterName);
			this.Controls.Add(this.lblInputMessage);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "M_Input";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = " 入力画面";
			this.Load += new EventHandler(this.ComPlace_Load);
			this.KeyDown += new KeyEventHandler(this.ComPlace_KeyDown);
			this.KeyPress += new KeyPressEventHandler(this.ComPlace_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
