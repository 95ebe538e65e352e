namespace UnJumble2
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using System.Drawing.Text;

    public class formResult : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label labelResultTitle;
        private System.Windows.Forms.Label labelTotalWords;
        private System.Windows.Forms.Label labelWordsFound;
        private System.Windows.Forms.Label labelPoints;
        private System.Windows.Forms.Label labelBonus;

        private int mTotalWords;
        private int mWordsFound;
        private int mPoints;
        private int mBonus;
        private int mLevel;
        private int mDifficulty;
        private string mWord;


        private System.Windows.Forms.Label labelTotalWordsValue;
        private System.Windows.Forms.Label labelWordsFoundValue;
        private System.Windows.Forms.Label labelPointsValue;
        private System.Windows.Forms.Label labelBonusValue;
        private System.Windows.Forms.Label labelWordValue;
        
        private ImageButton ImgBtn_Next;
        private GradientFilledButton btnNext;
        private GradientFilledButton saveGame;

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
            this.labelResultTitle = new System.Windows.Forms.Label();
            this.labelTotalWords = new System.Windows.Forms.Label();
            this.labelWordsFound = new System.Windows.Forms.Label();
            this.labelPoints = new System.Windows.Forms.Label();
            this.labelBonus = new System.Windows.Forms.Label();
            this.labelTotalWordsValue = new System.Windows.Forms.Label();
            this.labelWordsFoundValue = new System.Windows.Forms.Label();
            this.labelPointsValue = new System.Windows.Forms.Label();
            this.labelBonusValue = new System.Windows.Forms.Label();
            this.labelWordValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelResultTitle
            // 
            this.labelResultTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelResultTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelResultTitle.Location = new System.Drawing.Point(64, 32);
            this.labelResultTitle.Name = "labelResultTitle";
            this.labelResultTitle.Size = new System.Drawing.Size(112, 21);
            this.labelResultTitle.Text = "Level Complete";
            this.labelResultTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelTotalWords
            // 
            this.labelTotalWords.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTotalWords.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelTotalWords.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTotalWords.Location = new System.Drawing.Point(29, 101);
            this.labelTotalWords.Name = "labelTotalWords";
            this.labelTotalWords.Size = new System.Drawing.Size(102, 13);
            this.labelTotalWords.Text = "Possible Words";
            this.labelTotalWords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelWordsFound
            // 
            this.labelWordsFound.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelWordsFound.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelWordsFound.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelWordsFound.Location = new System.Drawing.Point(28, 128);
            this.labelWordsFound.Name = "labelWordsFound";
            this.labelWordsFound.Size = new System.Drawing.Size(102, 13);
            this.labelWordsFound.Text = "Words Found";
            this.labelWordsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPoints
            // 
            this.labelPoints.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelPoints.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPoints.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPoints.Location = new System.Drawing.Point(27, 152);
            this.labelPoints.Name = "labelPoints";
            this.labelPoints.Size = new System.Drawing.Size(103, 13);
            this.labelPoints.Text = "Points";
            this.labelPoints.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelBonus
            // 
            this.labelBonus.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelBonus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelBonus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelBonus.Location = new System.Drawing.Point(26, 177);
            this.labelBonus.Name = "labelBonus";
            this.labelBonus.Size = new System.Drawing.Size(104, 13);
            this.labelBonus.Text = "Bonus Earned";
            this.labelBonus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTotalWordsValue
            // 
            this.labelTotalWordsValue.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTotalWordsValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTotalWordsValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTotalWordsValue.Location = new System.Drawing.Point(144, 101);
            this.labelTotalWordsValue.Name = "labelTotalWordsValue";
            this.labelTotalWordsValue.Size = new System.Drawing.Size(60, 13);
            // 
            // labelWordsFoundValue
            // 
            this.labelWordsFoundValue.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelWordsFoundValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelWordsFoundValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelWordsFoundValue.Location = new System.Drawing.Point(144, 128);
            this.labelWordsFoundValue.Name = "labelWordsFoundValue";
            this.labelWordsFoundValue.Size = new System.Drawing.Size(60, 13);
            // 
            // labelPointsValue
            // 
            this.labelPointsValue.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelPointsValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelPointsValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPointsValue.Location = new System.Drawing.Point(144, 152);
            this.labelPointsValue.Name = "labelPointsValue";
            this.labelPointsValue.Size = new System.Drawing.Size(60, 13);
            // 
            // labelBonusValue
            // 
            this.labelBonusValue.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelBonusValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelBonusValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelBonusValue.Location = new System.Drawing.Point(144, 177);
            this.labelBonusValue.Name = "labelBonusValue";
            this.labelBonusValue.Size = new System.Drawing.Size(60, 13);
            // 
            // labelWordValue
            // 
            this.labelWordValue.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelWordValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelWordValue.Location = new System.Drawing.Point(71, 67);
            this.labelWordValue.Name = "labelWordValue";
            this.labelWordValue.Size = new System.Drawing.Size(97, 20);
            this.labelWordValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // formResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.labelWordValue);
            this.Controls.Add(this.labelBonusValue);
            this.Controls.Add(this.labelPointsValue);
            this.Controls.Add(this.labelWordsFoundValue);
            this.Controls.Add(this.labelTotalWordsValue);
            this.Controls.Add(this.labelBonus);
            this.Controls.Add(this.labelPoints);
            this.Controls.Add(this.labelWordsFound);
            this.Controls.Add(this.labelTotalWords);
            this.Controls.Add(this.labelResultTitle);
            this.Menu = this.mainMenu1;
            this.Name = "formResult";
            this.Text = "UnJumble";
            this.Load += new System.EventHandler(this.formResult_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.formResult_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        public formResult( int totalWords, int level, int foundWords, int points, int bonus, int difficulty, string strWord)
        {

            
            InitializeComponent();
            this.ImgBtn_Next = new ImageButton();
            btnNext = new GradientFilledButton();
            btnNext.EndColor = Color.FromArgb(0, 0, 11);
            btnNext.Location = new System.Drawing.Point( 40, 206 );
            btnNext.Name = "Next";
            btnNext.Size = new System.Drawing.Size(70, 30);
            btnNext.StartColor = Color.FromArgb(42,42,42);
            btnNext.TabIndex = 1;
            btnNext.Text = "Continue";
            btnNext.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnNext.ForeColor = Color.Ivory;
            btnNext.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular);
            btnNext.Click += new EventHandler(this.GradientButtonNext_Click);
            this.Controls.Add(this.btnNext);

            saveGame = new GradientFilledButton();
            saveGame.EndColor = Color.FromArgb(0, 0, 11);
            saveGame.Location = new System.Drawing.Point( 130, 206 );
            saveGame.Name = "Save";
            saveGame.Size = new System.Drawing.Size(70, 30);
            saveGame.StartColor = Color.FromArgb(42,42,42);
            saveGame.TabIndex = 1;
            saveGame.Text = "Save";
            saveGame.FillDirection = GradientFill.FillDirection.TopToBottom;
            saveGame.ForeColor = Color.Ivory;
            saveGame.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular);
            saveGame.Click += new EventHandler(this.GradientButtonSave_Click);
            this.Controls.Add(this.saveGame);



            this.mTotalWords = totalWords;
            this.mWordsFound =  foundWords;
            this.mPoints =  points;
            this.mBonus =  bonus;
            this.mLevel = level;
            this.mWord = strWord;
            this.mDifficulty = difficulty;

        }

        private void GradientButtonNext_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void GradientButtonSave_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                GameData grdata = GameData.Instance;
                GameSave savedata = grdata.getGameSave();
                savedata.level = mLevel;
                savedata.points = mPoints;
                savedata.difficulty = mDifficulty;

                grdata.serializeGameData();
            }
            catch (Exception)
            {
                MessageBox.Show("An exception occured while saving the Game !!!", "UnJumble", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            }

            this.Close();
        }

        public void SetTotalWords( int value )
        {

            this.mTotalWords = value;
        }

        public void SetWordsFound(int value)
        {

            this.mWordsFound = value;
        }


        public void SetPoints(int value)
        {

            this.mPoints = value;
        }


        public void SetBonus(int value)
        {

            this.mBonus = value;
        }

        private void formResult_Load(object sender, EventArgs e)
        {

            this.labelTotalWordsValue.Text = this.mTotalWords.ToString();
            this.labelWordsFoundValue.Text = this.mWordsFound.ToString();
            this.labelPointsValue.Text = this.mPoints.ToString();
            this.labelBonusValue.Text = this.mBonus.ToString();
            this.labelWordValue.Text = this.mWord;

        }

        private void formResult_Paint(object sender, PaintEventArgs e)
        {

            Bitmap image = ImageLoader.LoadBitmap("Result.PNG");
            Graphics g = e.Graphics;

            g.DrawImage(image, 0, 0);
            image.Dispose();

        }

    }
}
