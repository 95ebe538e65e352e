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
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.btn_Back = new Button();
			base.SuspendLayout();
			this.label1.Font = new Font("Tahoma", 10f, FontStyle.Bold);
			this.label1.ForeColor = SystemColors.ActiveCaptionText;
			this.label1.Location = new Point(70, 22);
			this.label1.Name = "label1";
			this.label1.Size = new Size(100, 20);
			this.label1.Text = "About";
			this.label1.TextAlign = ContentAlignment.TopCenter;
			this.label2.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(51, 100);
			this.label2.Name = "label2";
			this.label2.Size = new Size(138, 22);
			this.label2.Text = "UnJumble";
			this.label2.TextAlign = ContentAlignment.TopCenter;
			this.label3.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(51, 126);
			this.label3.Name = "label3";
			this.label3.Size = new Size(138, 15);
			this.label3.Text = "Version 2.0";
			this.label3.TextAlign = ContentAlignment.TopCenter;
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
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Menu = this.mainMenu1;
			base.Name = "AboutForm";
			this.Text = "AboutForm";
			base.Paint += new PaintEventHandler(this.AboutForm_Paint);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private MainMenu mainMenu1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Button btn_Back;
	}
}
