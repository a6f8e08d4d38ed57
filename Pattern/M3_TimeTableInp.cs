/*
 * Modal text-entry dialog that collects one short name. Before showing it, the caller sets
 * MasterName, InputMessage and MaxLength, and on Load these fill the text box, the prompt label
 * and the length hint. OK trims the text and rejects an empty result with a warning; otherwise it
 * writes the text back to MasterName and returns DialogResult.OK. Cancel, Escape or closing the
 * window leave the Cancel result that the constructor presets. With KeyPreview on, Enter moves
 * focus between controls instead of pressing a button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pattern
{
    public class M3_TimeTableInp : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read on Load to prefill the box when not null, and overwritten with the trimmed entry
        /// only when OK succeeds.
        /// </summary>
        public string MasterName;

        private Button btnOK;
        private Button btnCancel;

        private TextBox txtPatternMasterName;

        /// <summary>
        /// 入力メッセージ
        /// </summary>
        public string InputMessage = "";
        private Label lblMax;
        private Label lblInputMessage;

        /// <summary>
        /// 入力アイテム 入力文字数の制限
        /// </summary>
        public int MaxLength = 3;

        public M3_TimeTableInp()
        {
            InitializeComponent();

            // Preset so every way of closing other than a valid OK reports Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void ComPlace_Load(object sender, EventArgs e)
        {
            txtPatternMasterName.MaxLength = MaxLength;

            // The hint is rebuilt from MaxLength, so a value of 10 shows (10文字まで) in place of the
            // initial (3文字まで).
            lblMax.Text = "(" + MaxLength.ToString() + "文字まで)";
                        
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
            // Trimming first means input made only of spaces counts as empty and is rejected.
            txtPatternMasterName.Text = txtPatternMasterName.Text.Trim();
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
                // Shift+Enter walks focus backwards, and Ctrl+Enter is left alone.
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ComPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking Enter handled keeps the character from reaching the focused control, so
                // Enter only moves focus.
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtPatternMasterName = new System.Windows.Forms.TextBox();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblInputMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.Location = new System.Drawing.Point(84, 164);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(129, 45);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(224, 164);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(129, 45);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtPatternMasterName
            // 
            this.txtPatternMasterName.Font = new System.Drawing.Font("メイリオ", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPatternMasterName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPatternMasterName.Location = new System.Drawing.Point(32, 71);
            this.txtPatternMasterName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPatternMasterName.MaxLength = 3;
            this.txtPatternMasterName.Name = "txtPatternMasterName";
            this.txtPatternMasterName.Size = new System.Drawing.Size(321, 34);
            this.txtPatternMasterName.TabIndex = 0;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Font = new System.Drawing.Font("メイリオ", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMax.ForeColor = System.Drawing.Color.DimGray;
            this.lblMax.Location = new System.Drawing.Point(266, 118);
            this.lblMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(87, 21);
            this.lblMax.TabIndex = 82;
            this.lblMax.Text = "(3文字まで)";
            // 
            // lblInputMessage
            // 
            this.lblInputMessage.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInputMessage.ForeColor = System.Drawing.Color.DimGray;
            this.lblInputMessage.Location = new System.Drawing.Point(24, 22);
            this.lblInputMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInputMessage.Name = "lblInputMessage";
            this.lblInputMessage.Size = new System.Drawing.Size(337, 26);
            this.lblInputMessage.TabIndex = 65;
            this.lblInputMessage.Text = "パターン名を入力して下さい。";
            // 
            // M3_TimeTableInp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(374, 229);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.txtPatternMasterName);
            this.Controls.Add(this.lblInputMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "M3_TimeTableInp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入力画面";
            this.Load += new System.EventHandler(this.ComPlace_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComPlace_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComPlace_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
