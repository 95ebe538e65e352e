/*
 * Form that shows up to six name and score rows over a background image. The constructor builds
 * the controls and blanks every row. It then puts the twelve labels into two position-indexed
 * arrays and fills rows, in list order, from the score list held by GameData.Instance. The arrays
 * must be filled before PopulateLabels runs, because it finds each row's labels only through them.
 * The Back button plays a tap sound and closes the form.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace UnJumble2
{
    public class HighScore : System.Windows.Forms.Form
    {
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button btn_Back;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelName1;
		private System.Windows.Forms.Label labelPoint1;
		private System.Windows.Forms.Label labelName2;
		private System.Windows.Forms.Label labelPoint2;
		private System.Windows.Forms.Label labelName3;
		private System.Windows.Forms.Label labelPoint3;
		private System.Windows.Forms.Label labelName4;
		private System.Windows.Forms.Label labelPoint4;
		private System.Windows.Forms.Label labelName5;
		private System.Windows.Forms.Label labelPoint5;
		private System.Windows.Forms.Label labelName6;
		private System.Windows.Forms.Label labelPoint6;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Row labels by position: index 0 is the top row and 5 the bottom; m_oPointLabels matches
		/// it index for index.
		/// </summary>
		private Label[] m_oNameLabels = new Label[6];
		private Label[] m_oPointLabels = new Label[6];

		public HighScore()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Blanks the placeholder text, so rows that PopulateLabels never reaches stay empty
			// when the list has fewer than six pairs.
			InitializeLabels();
			populateNameLabels();
			populatePointLabels();
			PopulateLabels();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.mainMenu1 = new MainMenu( );
            this.btn_Back = new System.Windows.Forms.Button( );
            this.labelTitle = new System.Windows.Forms.Label( );
            this.labelName1 = new System.Windows.Forms.Label( );
            this.labelPoint1 = new System.Windows.Forms.Label( );
            this.labelName2 = new System.Windows.Forms.Label( );
            this.labelPoint2 = new System.Windows.Forms.Label( );
            this.labelName3 = new System.Windows.Forms.Label( );
            this.labelPoint3 = new System.Windows.Forms.Label( );
            this.labelName4 = new System.Windows.Forms.Label( );
            this.labelPoint4 = new System.Windows.Forms.Label( );
            this.labelName5 = new System.Windows.Forms.Label( );
            this.labelPoint5 = new System.Windows.Forms.Label( );
            this.labelName6 = new System.Windows.Forms.Label( );
            this.labelPoint6 = new System.Windows.Forms.Label( );
            this.SuspendLayout( );
            // 
            // btn_Back
            // 
            this.btn_Back.BackColor = System.Drawing.Color.Black;
            this.btn_Back.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_Back.ForeColor = System.Drawing.Color.White;
            this.btn_Back.Location = new System.Drawing.Point(88, 211);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(60, 22);
            this.btn_Back.TabIndex = 0;
            this.btn_Back.Text = "BACK";
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(85, 29);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(70, 20);
            this.labelTitle.Text = "High Scores";
            // 
            // labelName1
            // 
            this.labelName1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelName1.ForeColor = System.Drawing.Color.White;
            this.labelName1.Location = new System.Drawing.Point(56, 81);
            this.labelName1.Name = "labelName1";
            this.labelName1.Size = new System.Drawing.Size(87, 12);
            this.labelName1.Text = "label1";
            // 
            // labelPoint1
            // 
            this.labelPoint1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoint1.ForeColor = System.Drawing.Color.White;
            this.labelPoint1.Location = new System.Drawing.Point(156, 81);
            this.labelPoint1.Name = "labelPoint1";
            this.labelPoint1.Size = new System.Drawing.Size(56, 12);
            this.labelPoint1.Text = "label1";
            // 
            // labelName2
            // 
            this.labelName2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelName2.ForeColor = System.Drawing.Color.White;
            this.labelName2.Location = new System.Drawing.Point(56, 97);
            this.labelName2.Name = "labelName2";
            this.labelName2.Size = new System.Drawing.Size(87, 12);
            this.labelName2.Text = "label1";
            // 
            // labelPoint2
            // 
            this.labelPoint2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoint2.ForeColor = System.Drawing.Color.White;
            this.labelPoint2.Location = new System.Drawing.Point(156, 97);
            this.labelPoint2.Name = "labelPoint2";
            this.labelPoint2.Size = new System.Drawing.Size(56, 12);
            this.labelPoint2.Text = "label1";
            // 
            // labelName3
            // 
            this.labelName3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelName3.ForeColor = System.Drawing.Color.White;
            this.labelName3.Location = new System.Drawing.Point(56, 114);
            this.labelName3.Name = "labelName3";
            this.labelName3.Size = new System.Drawing.Size(87, 12);
            this.labelName3.Text = "label1";
            // 
            // labelPoint3
            // 
            this.labelPoint3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoint3.ForeColor = System.Drawing.Color.White;
            this.labelPoint3.Location = new System.Drawing.Point(156, 114);
            this.labelPoint3.Name = "labelPoint3";
            this.labelPoint3.Size = new System.Drawing.Size(56, 12);
            this.labelPoint3.Text = "label1";
            // 
            // labelName4
            // 
            this.labelName4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelName4.ForeColor = System.Drawing.Color.White;
            this.labelName4.Location = new System.Drawing.Point(56, 132);
            this.labelName4.Name = "labelName4";
            this.labelName4.Size = new System.Drawing.Size(87, 12);
            this.labelName4.Text = "label1";
            // 
            // labelPoint4
            // 
            this.labelPoint4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoint4.ForeColor = System.Drawing.Color.White;
            this.labelPoint4.Location = new System.Drawing.Point(156, 132);
            this.labelPoint4.Name = "labelPoint4";
            this.labelPoint4.Size = new System.Drawing.Size(56, 12);
            this.labelPoint4.Text = "label1";
            // 
            // labelName5
            // 
            this.labelName5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelName5.ForeColor = System.Drawing.Color.White;
            this.labelName5.Location = new System.Drawing.Point(56, 150);
            this.labelName5.Name = "labelName5";
            this.labelName5.Size = new System.Drawing.Size(87, 12);
            this.labelName5.Text = "label1";
            // 
            // labelPoint5
            // 
            this.labelPoint5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoint5.ForeColor = System.Drawing.Color.White;
            this.labelPoint5.Location = new System.Drawing.Point(156, 150);
            this.labelPoint5.Name = "labelPoint5";
            this.labelPoint5.Size = new System.Drawing.Size(56, 12);
            this.labelPoint5.Text = "label1";
            // 
            // labelName6
            // 
            this.labelName6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelName6.ForeColor = System.Drawing.Color.White;
            this.labelName6.Location = new System.Drawing.Point(56, 168);
            this.labelName6.Name = "labelName6";
            this.labelName6.Size = new System.Drawing.Size(87, 12);
            this.labelName6.Text = "label1";
            // 
            // labelPoint6
            // 
            this.labelPoint6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoint6.ForeColor = System.Drawing.Color.White;
            this.labelPoint6.Location = new System.Drawing.Point(156, 168);
            this.labelPoint6.Name = "labelPoint6";
            this.labelPoint6.Size = new System.Drawing.Size(56, 12);
            this.labelPoint6.Text = "label1";
            // 
            // HighScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.labelPoint6);
            this.Controls.Add(this.labelName6);
            this.Controls.Add(this.labelPoint5);
            this.Controls.Add(this.labelName5);
            this.Controls.Add(this.labelPoint4);
            this.Controls.Add(this.labelName4);
            this.Controls.Add(this.labelPoint3);
            this.Controls.Add(this.labelName3);
            this.Controls.Add(this.labelPoint2);
            this.Controls.Add(this.labelName2);
            this.Controls.Add(this.labelPoint1);
            this.Controls.Add(this.labelName1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btn_Back);
            this.Menu = this.mainMenu1;
            this.Name = "HighScore";
            this.Text = "HighScore";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HighScore_Paint);
            this.ResumeLayout(false);

		}
		#endregion
		
		private void btn_Back_Click(object sender, System.EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			Close();
		}

		//Paint image as background
		private void HighScore_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Bitmap oBitmap;
			// The image is loaded from the embedded resources on every paint and drawn at the
			// form's top-left corner.
			oBitmap = ImageLoader.LoadBitmap("Result.PNG");
			Graphics g = e.Graphics;
			g.DrawImage(oBitmap, 0,0);
			oBitmap.Dispose();
		}

		public void InitializeLabels()
		{
			this.labelName1.Text="";
			this.labelName2.Text="";
			this.labelName3.Text="";
			this.labelName4.Text="";
			this.labelName5.Text="";
			this.labelName6.Text="";
			this.labelPoint1.Text="";
			this.labelPoint2.Text="";
			this.labelPoint3.Text="";
			this.labelPoint4.Text="";
			this.labelPoint5.Text="";
			this.labelPoint6.Text="";
		}

		public void populateNameLabels()
		{
			m_oNameLabels.SetValue(labelName1,0);
			m_oNameLabels.SetValue(labelName2,1);
			m_oNameLabels.SetValue(labelName3,2);
			m_oNameLabels.SetValue(labelName4,3);
			m_oNameLabels.SetValue(labelName5,4);
			m_oNameLabels.SetValue(labelName6,5);
		}

		public void populatePointLabels()
		{
			m_oPointLabels.SetValue(labelPoint1,0);
			m_oPointLabels.SetValue(labelPoint2,1);
			m_oPointLabels.SetValue(labelPoint3,2);
			m_oPointLabels.SetValue(labelPoint4,3);
			m_oPointLabels.SetValue(labelPoint5,4);
			m_oPointLabels.SetValue(labelPoint6,5);
		}

		//Populates the Labels with the scores
		public void PopulateLabels()
		{
			  try
			  {
				  GameData oGameData = GameData.Instance;
				  Scores oGameScores = oGameData.getGameScore();
				  List<nameScorePair> arrayNameScorePair = oGameScores.NameScorePairList;
				  int count =0;

				  foreach(nameScorePair objNameScorePair in arrayNameScorePair)
				  {
				  Label labelName = m_oNameLabels[count];
				  Label labelPoint = m_oPointLabels[count];

				  // Pairs scoring zero or less are shown as blank rows but still take up their
				  // position in the list.
				  if(objNameScorePair.score > 0)
				  {
				  labelName.Text = objNameScorePair.name;
				  labelPoint.Text = objNameScorePair.score.ToString();
				  }
				  else
				  {
				  labelName.Text="";
				  labelPoint.Text="";
				  }
				  // A seventh pair would ask for index 6, which the six-slot arrays reject with an
				  // exception, landing in the catch below.
				  count++;
				  }
			  }
			  catch(Exception)
			  {
				  // Any failure, whether loading the scores or filling a row, ends with a warning
				  // and all six rows blanked, so no partly filled table stays on screen.
				  MessageBox.Show("An exception occured while loading the Scores !!!", "UnJumble", MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);

				  for(int count=0;count<6;count++)
				  {
				  Label labelName = m_oNameLabels[count];
				  Label labelPoint = m_oPointLabels[count];
				  labelName.Text="";
				  labelPoint.Text="";
				  }
			  }
		 }
	}
}
