/*
 * Displays a chart picture loaded from the program folder on Load, in a resizable window whose
 * docked picture box zooms it to fit while keeping its proportions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyLOGIN_試作
{
    /// <summary>
    /// Function chart that F13ReadMe opens beside the manual: the picture ml_Flowpic_ml.jpg from the
    /// program's folder.
    /// </summary>
    public class F23簡易機能チャート : Form
    {
        private IContainer components;
        private PictureBox pictureBox1;

        public F23簡易機能チャート()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Image.FromFile throws FileNotFoundException if the picture is missing, and nothing here
        /// catches it.
        /// </summary>
        private void F23簡易機能チャート_Load(object sender, EventArgs e)
        {
            // Path.Combine, because Image.FromFile does not take the backslash paths that Mono maps.
            pictureBox1.Image = Image.FromFile(Path.Combine(Program.CurDir, "ml_Flowpic_ml.jpg"));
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
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(640, 480);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // F23簡易機能チャート
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Name = "F23簡易機能チャート";
            this.Text = "簡易機能チャート";
            this.Load += new EventHandler(this.F23簡易機能チャート_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
