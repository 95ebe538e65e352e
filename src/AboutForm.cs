/*
 * Shows the game's name and version over the Result.PNG background. BACK plays a tap sound and
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UnJumble2
{
	public class AboutForm : Form
	{
		public AboutForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The background is loaded from file on every paint and disposed straight after drawing,
		/// so no bitmap outlives a paint; the labels and button are child controls and draw over
		/// it.
		/// </summary>
		private void AboutForm_Paint(object sender, PaintEventArgs e)
		{
			Bitmap bitmap = ImageLoader.LoadBitmap("Result.PNG");
			Graphics graphics = e.Graphics;
			graphics.DrawImage(bitmap, 0, 0);
			bitmap.Dispose();
		}

		private void btn_Back_Click(object sender, EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new MainMenu();
			this.labelTitle = new Label();
			this.labelGameName = new Label();
			this.labelVersion = new Label();
			this.btn_Back = new Button();
			base.SuspendLayout();
			this.labelTitle.Font = new Font("Tahoma", 10f, FontStyle.Bold);
			this.labelTitle.ForeColor = SystemColors.ActiveCaptionText;
			this.labelTitle.Location = new Point(70, 22);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(100, 20);
			this.labelTitle.Text = "About";
			this.labelTitle.TextAlign = ContentAlignment.TopCenter;
			this.labelGameName.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			this.labelGameName.ForeColor = Color.White;
			this.labelGameName.Location = new Point(51, 100);
			this.labelGameName.Name = "labelGameName";
			this.labelGameName.Size = new Size(138, 22);
			this.labelGameName.Text = "UnJumble";
			this.labelGameName.TextAlign = ContentAlignment.TopCenter;
			this.labelVersion.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.labelVersion.ForeColor = Color.White;
			this.labelVersion.Location = new Point(51, 126);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new Size(138, 15);
			this.labelVersion.Text = "Version 2.0";
			this.labelVersion.TextAlign = ContentAlignment.TopCenter;
			this.btn_Back.BackColor = Color.Black;
			this.btn_Back.Font = new Font("Tahoma", 9f, FontStyle.Regular);
			this.btn_Back.ForeColor = Color.White;
			this.btn_Back.Location = new Point(88, 226);
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.Size = new Size(60, 22);
			this.btn_Back.TabIndex = 2;
			this.btn_Back.Text = "BACK";
			this.btn_Back.Click += new EventHandler(this.btn_Back_Click);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoScroll = true;
			this.BackColor = SystemColors.ControlDarkDark;
			base.ClientSize = new Size(240, 268);
			base.Controls.Add(this.btn_Back);
			base.Controls.Add(this.labelVersion);
			base.Controls.Add(this.labelGameName);
			base.Controls.Add(this.labelTitle);
			base.Menu = this.mainMenu1;
			base.Name = "AboutForm";
			this.Text = "AboutForm";
			base.Paint += new PaintEventHandler(this.AboutForm_Paint);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Stays null, as InitializeComponent never creates it, so Dispose passes straight to the
		/// base class.
		/// </summary>
		private IContainer components;

		private MainMenu mainMenu1;

		private Label labelTitle;

		private Label labelGameName;

		private Label labelVersion;

		private Button btn_Back;
	}
}
