/*
 * Form that asks the player for a name and stores it with the points given through SetPoints.
 * Submit validates the name, adds a name and score pair to the scores held by GameData.Instance,
 * saves them and closes the form. Skip closes without saving. The two gradient buttons are built
 * in code after InitializeComponent, so they are added after the designer's controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq; 


namespace UnJumble2
{
    public class EnterScore : System.Windows.Forms.Form
    {
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label labelScore;
		private System.Windows.Forms.TextBox textBoxName;
        private GradientFilledButton btnSubmit;
        private GradientFilledButton btnSkip;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Static, so SetPoints can be called without an instance; the constructor resets it to 0,
		/// so SetPoints must be called after the form is created or 0 is saved.
		/// </summary>
		private static int mPoints = 0;

		public EnterScore()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mPoints = 0;

            btnSubmit = new GradientFilledButton();
            btnSubmit.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnSubmit.Location = new System.Drawing.Point(40, 206);
            btnSubmit.Name = "Submit";
            btnSubmit.Size = new System.Drawing.Size(70, 30);
            btnSubmit.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnSubmit.TabIndex = 1;
            btnSubmit.Text = "Submit";
            btnSubmit.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnSubmit.ForeColor = System.Drawing.Color.Ivory;
            btnSubmit.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular);
            btnSubmit.Click += new System.EventHandler(this.GradientButtonSubmit_Click);
            this.Controls.Add(btnSubmit);

            btnSkip = new GradientFilledButton();
            btnSkip.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnSkip.Location = new System.Drawing.Point(130, 206);
            btnSkip.Name = "Skip";
            btnSkip.Size = new System.Drawing.Size(70, 30);
            btnSkip.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnSkip.TabIndex = 1;
            btnSkip.Text = "Skip";
            btnSkip.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnSkip.ForeColor = System.Drawing.Color.Ivory;
            btnSkip.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular);
            btnSkip.Click += new System.EventHandler(this.GradientButtonSkip_Click);
            this.Controls.Add(btnSkip);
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
            this.labelScore = new System.Windows.Forms.Label( );
            this.textBoxName = new System.Windows.Forms.TextBox( );
            this.SuspendLayout( );
            // 
            // labelScore
            // 
            this.labelScore.ForeColor = System.Drawing.Color.White;
            this.labelScore.Location = new System.Drawing.Point(70, 41);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(101, 17);
            this.labelScore.Text = "Enter Your Name";
            // 
            // textBoxName
            // 
            this.textBoxName.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.textBoxName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName.ForeColor = System.Drawing.Color.White;
            this.textBoxName.Location = new System.Drawing.Point(51, 79);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(139, 19);
            this.textBoxName.TabIndex = 1;
            // 
            // EnterScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelScore);
            this.Menu = this.mainMenu1;
            this.Name = "EnterScore";
            this.Text = "EnterScore";
            this.ResumeLayout(false);

		}
		#endregion

		private void GradientButtonSubmit_Click(object sender, EventArgs e)
		{
			// On an invalid name the form stays open so the player can type again.
			if(!ValidateName())
			{
				return;
			}
			Close();	
		}
		
		private void GradientButtonSkip_Click(object sender, EventArgs e)
		{
			Close();
		}

		//Validations for the player name
		public bool ValidateName()
		{
			// Any non-empty text without ';' or '=' passes, including spaces only; the char
			// Contains calls come from System.Linq.
			if(textBoxName.Text.Length == 0 ||
			textBoxName.Text.Contains(';') ||
			textBoxName.Text.Contains('='))
			{
				MessageBox.Show("Invalid Name !!! Please enter again. Name cannot contain ; or =", "UnJumble", MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
				return false;
			}

			try
			{
				GameData gameData = GameData.Instance;
				Scores scores = gameData.getGameScore();
				nameScorePair objNameScorePair = new nameScorePair();
				// The typed text is stored as entered, without trimming.
				objNameScorePair.name = textBoxName.Text;
				objNameScorePair.score = mPoints;
				scores.addNameScorePair(objNameScorePair);

				//Save the scores
				gameData.serializeGameData();
			}
			catch (Exception)
			{
				// A failed save is only reported; ValidateName still returns true and the form
				// closes.
				MessageBox.Show("An exception occured while saving the Score !!!", "UnJumble", MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
			}
			return true;
		}

		public static void SetPoints(ref int points)
		{
			// The caller's variable is not modified.
			mPoints = points;
		}
    }
}
