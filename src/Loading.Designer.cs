using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnJumble2
{
    public class Loading : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label labelLoading;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.labelLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelLoading
            // 
            this.labelLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            this.labelLoading.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLoading.Location = new System.Drawing.Point(55, 126);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(131, 21);
            this.labelLoading.Text = "Initializing Dictionary....";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.labelLoading);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.Name = "Loading";
            this.Load += new System.EventHandler(this.Loading_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Loading_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        public Loading()
        {
            InitializeComponent();
        }

        private void Loading_Load(object sender, EventArgs e)
        {
        }

        private void Loading_Paint(object sender, PaintEventArgs e)
        {
            Bitmap image = ImageLoader.LoadBitmap("Result.PNG");
            Graphics g = e.Graphics;

            g.DrawImage(image, 0, 0);
            image.Dispose();
        }
    }
}
