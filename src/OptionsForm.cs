/*
 * The options form that Form1 creates and owns; the options themselves are Form1's menu items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnJumble2
{
    public class OptionsForm : Form
    {
        /// <summary>
        /// Never assigned, so Dispose skips it and only the base class releases anything.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;

        public OptionsForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets only the size, black background, title and an empty main menu; no controls are
        /// added, so the client area stays blank black.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.SuspendLayout();
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Menu = this.mainMenu1;
            this.Name = "OptionsForm";
            this.Text = "UnJumble";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
