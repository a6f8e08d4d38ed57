/*
 * Wait dialog that shows a message label above a progress bar in a status strip. Callers call
 * setInit to set the title and message and empty the bar, then call progress to move it forward.
 * The label is added to the form only when Load fires, so it appears once the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class WaittingMassage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar prog;
        Label lbl = new Label();

        public WaittingMassage()
        {
            InitializeComponent();
        }

        private void Fwait_Load(object sender, EventArgs e)
        {
            lbl.Size = new Size(1000, 20);
            lbl.Location = new Point(10, 10);
            this.Controls.Add(lbl);

            prog.Step = 1;
        }

        //インスタンス化したプログレスバーを進捗度分等分した数ずつ増やしてゆく。
        public void progress(int i)
        {
            // Increment adds i to Value and clamps it to the bar's range, 0 to 100 by default:
            // with four equal tasks, progress(25) after each fills the bar.
            prog.Increment(i);
        }

        public void setInit(String title, String msg)
        {
            this.Text = title;
            this.lbl.Text = msg;
            this.Text = title;
            // Starts the bar empty again, so a reused dialog doesn't keep the last run's progress.
            this.prog.Value = 0;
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
            this.statusStrip1 = new StatusStrip();
            this.prog = new ToolStripProgressBar();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.prog});
            this.statusStrip1.Location = new Point(0, 99);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(347, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // prog
            // 
            this.prog.Name = "prog";
            this.prog.Size = new Size(300, 16);
            // 
            // WaittingMassage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(347, 121);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaittingMassage";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Fwait_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
