using System;
using System.Windows.Forms;
using System.Drawing;

namespace UnJumble2
{
    public class GameOverForm : Form
    {

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label labelGameOver;

        public GameOverForm()
        {
            
            InitializeComponent();

        }

        private void GameOverForm_Click(object sender, EventArgs e)
        {
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.labelGameOver = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelGameOver
            // 
            this.labelGameOver.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.labelGameOver.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelGameOver.Location = new System.Drawing.Point(87, 126);
            this.labelGameOver.Name = "labelGameOver";
            this.labelGameOver.Size = new System.Drawing.Size(67, 17);
            this.labelGameOver.Text = "Game Over";
            // 
            // GameOverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.labelGameOver);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Menu = this.mainMenu1;
            this.Name = "GameOverForm";
            this.Text = "GameOverForm";
            this.Click += new System.EventHandler(this.GameOverForm_Click);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
