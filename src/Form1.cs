/*
 * A word-unscrambling game's main window: it picks a random eight-letter word from m_Dictionary,
 * scrambles it, and shows one letter on each of eight gradient buttons. Clicking tiles appends
 * their letters to labelOutput, and Submit checks the guess against the dictionary, lowering the
 * level's target and adding points. A one-second timer counts down m_iRemainingTime. When the
 * target reaches zero, the level ends and LoadWord prepares the next word; when time runs out,
 * EndGame shows the game-over and score-entry forms. The handlers share the current word, the
 * used-tile flags, the target, the remaining time and the result code. Form1_Load starts the first
 * game, and no word exists until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Reflection; 

namespace UnJumble2
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private MainMenu mainMenu1;
		private MenuItem menuItemMenu;
		private MenuItem menuItemNewGame;
		private MenuItem menuItemHelp;
		private MenuItem menuItemAbout;
		private MenuItem menuItemSeparator;
		private MenuItem menuItemOptions;
		private MenuItem menuItemExit;
		private Label labelOutput;
		private Label labelTargetCount;
		private Panel panelResult;
		private System.Windows.Forms.MenuItem menuItemLevel;
		private System.Windows.Forms.MenuItem menuItemAmateur;
		private System.Windows.Forms.MenuItem menuItemPro;
		private System.Windows.Forms.MenuItem menuItemChampion;
		private System.Windows.Forms.Label labelLevel;
		private System.Windows.Forms.Timer timer;
		private GradientFilledButton btnLetter1;
		private GradientFilledButton btnLetter2;
		private GradientFilledButton btnLetter3;
		private GradientFilledButton btnLetter4;
		private GradientFilledButton btnLetter5;
		private GradientFilledButton btnLetter6;
		private GradientFilledButton btnLetter7;
		private GradientFilledButton btnLetter8;
		private GradientFilledButton btnSubmit;
		private GradientFilledButton btnClear;
        private ProgressBar progressBarTimer;
        private Panel panelTitle;
        /// <summary>
        /// Seconds left in the current level. ComputeTargetWordsAndTime sets it through a ref
        /// argument, CheckTime lowers it by one per timer tick, and progressBarTimer mirrors it.
        /// </summary>
        private int m_iRemainingTime = 0;
        /// <summary>
        /// The eight letter tiles in left-to-right order. Tile i shows character i of
        /// m_strCurrentWord, and RefreshPanels and DisplayCurrentWordOnForm walk all eight slots.
        /// </summary>
        private GradientFilledButton[] m_oAlphabetButtons = new GradientFilledButton[8];
        private Array m_bmpAlphabetBitmaps = new Bitmap[26];
        private Array m_bmpPanelBitmaps = new Bitmap[8];
        /// <summary>
        /// Count returned by FindPossibleWords for the current scrambled word. It is shown in
        /// labelPossibleWordsCount and passed to the result form.
        /// </summary>
        private int m_iPossibleWords = 0;
        private int m_iWordsFound = 0;
        /// <summary>
        /// Running score across levels: ten points per letter of each accepted word, plus the
        /// seconds left when a level ends. StartNewGame resets it to zero for a new game and
        /// restores it from the save for a loaded one.
        /// </summary>
        private int m_iPointsEarned = 0;
        /// <summary>
        /// Upper-cased scrambled word, which the letter handlers index into. EndGame sets it to
        /// empty so later tile clicks are ignored.
        /// </summary>
        private string m_strCurrentWord = "";
        /// <summary>
        /// Unscrambled word, revealed by EndGame and passed to the result form.
        /// </summary>
        private string m_strOriginalRandomWord = "";
        /// <summary>
        /// One flag per tile position, set once that letter has been added to the guess, so each
        /// tile can be used once per guess. RefreshUsedArray clears all eight.
        /// </summary>
        private bool[] m_bUsedArray = new bool[8];
        private Dictionary m_Dictionary;
        /// <summary>
        /// Remaining target for the level, in letter units. Submit subtracts from it and the level
        /// ends once it is zero or below.
        /// </summary>
        private int m_iTargetPoints = -1;
        /// <summary>
        /// Selects the image panelResult_Paint draws: -1 draws a blank bitmap, 1 the correct image,
        /// 2 the try-again image, and any other value the already-found image.
        /// </summary>
        private int m_iResult = -1;
        private int m_iDifficultyLevel = 1;
        /// <summary>
        /// Current level, starting at 1. From level 25 on, LoadWord passes true as the third
        /// argument to GetRandomWord.
        /// </summary>
        private int m_iLevel = 1;
        private System.Windows.Forms.Label labelPointsText;
        private System.Windows.Forms.Label labelPointsValue;
        /// <summary>
        /// Kept in step with menuItemSound's check mark and handed to SoundPlayer.setSoundFlag on
        /// each toggle.
        /// </summary>
        private bool m_bEnableSound = true;
        private System.Windows.Forms.MenuItem menuItemSound;

        /// <summary>
        /// The loading, options and game-over forms are created once in the constructor and then
        /// shown and hidden repeatedly, not recreated.
        /// </summary>
        private Form formWordLoading = null;
        private Form formOptions = null;
        private Form formGameOver = null;
        private Form formResults = null;
        private Form formHelp = null;
        private Form formAbout = null;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelPossibleWords;
        private System.Windows.Forms.Label labelLevelText;
        private System.Windows.Forms.Panel panelWords;
        private System.Windows.Forms.Label labelWordsFoundCount;
        private System.Windows.Forms.Label labelPossibleWordsCount;
        private System.Windows.Forms.Label labelWordsFound;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.MenuItem menuItemHighScores;
		private System.Windows.Forms.MenuItem menuItemLoadGame;

        /// <summary>
        /// Holds the text "NULL" until GetApplicationPath replaces it with the assembly's
        /// directory.
        /// </summary>
        String m_ApplicationPath = "NULL";

        /// <summary>
        /// Decides whether StartNewGame restores a saved game or starts fresh. The default of
        /// GSINFO_NEW makes the first game, started from Form1_Load, a new one.
        /// </summary>
        private GAMESTARTINFO m_GameStartInfo = GAMESTARTINFO.GSINFO_NEW;

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist. The letter buttons
        /// are built after it and must exist before LoadLetterButtonsInArray fills the array that
        /// RefreshPanels reads. No word is loaded here; that waits for Form1_Load.
        /// </summary>
        public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // New Button Definitions
            //
            btnLetter1 = new GradientFilledButton();
            // Every button here uses the same dark top-to-bottom gradient. Letter tiles are 25x25
            // and placed 28 pixels apart, from x 9 to x 205, on one row at y 197.
            btnLetter1.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter1.Location = new System.Drawing.Point(9, 197);
            btnLetter1.Name = "Letter1";
            btnLetter1.Size = new System.Drawing.Size(25, 25);
            btnLetter1.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter1.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter1.ForeColor = System.Drawing.Color.Ivory;
            btnLetter1.Font = new System.Drawing.Font("Times New Roman", 13F);
            // Each tile has its own handler, which reads a fixed index of m_strCurrentWord.
            btnLetter1.Click += new System.EventHandler(btnLetter1_Click);

            btnLetter2 = new GradientFilledButton();
            btnLetter2.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter2.Location = new System.Drawing.Point(37, 197);
            btnLetter2.Name = "Letter2";
            btnLetter2.Size = new System.Drawing.Size(25, 25);
            btnLetter2.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter2.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter2.ForeColor = System.Drawing.Color.Ivory;
            btnLetter2.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter2.Click += new System.EventHandler(btnLetter2_Click);

            btnLetter3 = new GradientFilledButton();
            btnLetter3.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter3.Location = new System.Drawing.Point(65, 197);
            btnLetter3.Name = "Letter3";
            btnLetter3.Size = new System.Drawing.Size(25, 25);
            btnLetter3.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter3.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter3.ForeColor = System.Drawing.Color.Ivory;
            btnLetter3.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter3.Click += new System.EventHandler(btnLetter3_Click);

            btnLetter4 = new GradientFilledButton();
            btnLetter4.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter4.Location = new System.Drawing.Point(93, 197);
            btnLetter4.Name = "Letter4";
            btnLetter4.Size = new System.Drawing.Size(25, 25);
            btnLetter4.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter4.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter4.ForeColor = System.Drawing.Color.Ivory;
            btnLetter4.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter4.Click += new System.EventHandler(btnLetter4_Click);

            btnLetter5 = new GradientFilledButton();
            btnLetter5.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter5.Location = new System.Drawing.Point(121, 197);
            btnLetter5.Name = "Letter5";
            btnLetter5.Size = new System.Drawing.Size(25, 25);
            btnLetter5.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter5.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter5.ForeColor = System.Drawing.Color.Ivory;
            btnLetter5.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter5.Click += new System.EventHandler(btnLetter5_Click);

            btnLetter6 = new GradientFilledButton();
            btnLetter6.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter6.Location = new System.Drawing.Point(149, 197);
            btnLetter6.Name = "Letter6";
            btnLetter6.Size = new System.Drawing.Size(25, 25);
            btnLetter6.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter6.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter6.ForeColor = System.Drawing.Color.Ivory;
            btnLetter6.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter6.Click += new System.EventHandler(btnLetter6_Click);

            btnLetter7 = new GradientFilledButton();
            btnLetter7.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter7.Location = new System.Drawing.Point(177, 197);
            btnLetter7.Name = "Letter7";
            btnLetter7.Size = new System.Drawing.Size(25, 25);
            btnLetter7.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter7.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter7.ForeColor = System.Drawing.Color.Ivory;
            btnLetter7.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter7.Click += new System.EventHandler(btnLetter7_Click);

            btnLetter8 = new GradientFilledButton();
            btnLetter8.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnLetter8.Location = new System.Drawing.Point(205, 197);
            btnLetter8.Name = "Letter8";
            btnLetter8.Size = new System.Drawing.Size(25, 25);
            btnLetter8.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnLetter8.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnLetter8.ForeColor = System.Drawing.Color.Ivory;
            btnLetter8.Font = new System.Drawing.Font("Times New Roman", 13F);
            btnLetter8.Click += new System.EventHandler(btnLetter8_Click);

            btnSubmit = new GradientFilledButton();
            btnSubmit.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnSubmit.Location = new System.Drawing.Point(51, 229);
            btnSubmit.Name = "Submit";
            btnSubmit.Size = new System.Drawing.Size(65, 25);
            btnSubmit.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnSubmit.TabIndex = 1;
            btnSubmit.Text = "Submit";
            btnSubmit.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnSubmit.ForeColor = System.Drawing.Color.Ivory;
            btnSubmit.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            // Submit and Clear sit on a row below the tiles and are wired to the gradient-button
            // handlers further down.
            btnSubmit.Click += new System.EventHandler(GradientButtonSubmit_Click);

            btnClear = new GradientFilledButton();
            btnClear.EndColor = System.Drawing.Color.FromArgb(0, 0, 11);
            btnClear.Location = new System.Drawing.Point(127, 229);
            btnClear.Name = "Clear";
            btnClear.Size = new System.Drawing.Size(65, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(42, 42, 42);
            btnClear.TabIndex = 1;
            btnClear.Text = "Clear";
            btnClear.FillDirection = GradientFill.FillDirection.TopToBottom;
            btnClear.ForeColor = System.Drawing.Color.Ivory;
            btnClear.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            btnClear.Click += new System.EventHandler(GradientButtonClear_Click);

            //
            // Add Controls
            //
            this.Controls.Add(this.btnLetter1);
            this.Controls.Add(this.btnLetter2);
            this.Controls.Add(this.btnLetter3);
            this.Controls.Add(this.btnLetter4);
            this.Controls.Add(this.btnLetter5);
            this.Controls.Add(this.btnLetter6);
            this.Controls.Add(this.btnLetter7);
            this.Controls.Add(this.btnLetter8);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnClear);

            //
            // Initialize the Dictionary
            // Current Version does not allow word lengths > 8
            m_Dictionary = new Dictionary(8);

            //
            // Loading Game Initialization
            //
            GetApplicationPath();
            // Order matters: the used flags are cleared, the tile array is filled, and then the
            // tiles are blanked. RefreshPanels would hit empty array slots if it ran before
            // LoadLetterButtonsInArray.
            RefreshUsedArray();
            LoadLetterButtonsInArray();
            RefreshPanels();

            //
            // Explicit Activation of Loading Form
            //
            formWordLoading = new WordLoading();
            // Setting Owner ties each helper form to this window, so it stays above the main form
            // while shown.
            formWordLoading.Owner = this;
            
            //
            // Explicit Activation of Options Form
            //
            formOptions = new OptionsForm();
            formOptions.Owner = this;

            //
            // Explicit Activation of GameOver Form
            //
            formGameOver = new GameOverForm();
            formGameOver.Owner = this;
        }

        /// <summary>
        /// Affects only the next call to StartNewGame(); the stored mode stays until it is set
        /// again.
        /// </summary>
        public void setGameStartInfo(GAMESTARTINFO value)
        {
            m_GameStartInfo = value;
        }

        public void GetApplicationPath()
        {
            // Stores the directory part of the executing assembly's CodeBase.
            m_ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
        }

		/// <summary>
		/// The index order must match the left-to-right screen order and the fixed indices used in
		/// btnLetter1_Click through btnLetter8_Click.
		/// </summary>
		public void LoadLetterButtonsInArray()
        {
            m_oAlphabetButtons.SetValue(btnLetter1, 0);
            m_oAlphabetButtons.SetValue(btnLetter2, 1);
            m_oAlphabetButtons.SetValue(btnLetter3, 2);
            m_oAlphabetButtons.SetValue(btnLetter4, 3);
            m_oAlphabetButtons.SetValue(btnLetter5, 4);
            m_oAlphabetButtons.SetValue(btnLetter6, 5);
            m_oAlphabetButtons.SetValue(btnLetter7, 6);
            m_oAlphabetButtons.SetValue(btnLetter8, 7);
        }

        /// <summary>
        /// Blanks the text of all eight tiles and repaints them. The loop is fixed at eight, so
        /// every array slot must hold a button.
        /// </summary>
        public void RefreshPanels()
        {
            for (int i = 0; i < 8; i++)
            {
                GradientFilledButton button = m_oAlphabetButtons[i];
                button.Text = "";
                button.Invalidate();
            }
            return;
        }

		public void RefreshUsedArray()
        {
            for (int i = 0; i < 8; i++)
            {
                m_bUsedArray.SetValue(false, i);
            }
            return;
        }

		private void panelTitle_Paint_1(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The bitmap is loaded on every paint and disposed right after drawing, so no image is
            // kept between paints.
            Bitmap bmp = ImageLoader.LoadBitmap("title.JPG");
            Graphics g = e.Graphics;
            g.DrawImage(bmp, 0, 0);
            bmp.Dispose();
        }

		/// <summary>
		/// Draws the background image at the form's origin on each paint.
		/// </summary>
		private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Bitmap bmp = ImageLoader.LoadBitmap("background.jpg");
            Graphics g = e.Graphics;
            g.DrawImage(bmp, 0, 0);
            bmp.Dispose();
        }

		private void panelTitle_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Bitmap bmp = ImageLoader.LoadBitmap("title.jpg");
            
            Graphics g = e.Graphics;
            g.DrawImage(bmp, 0, 0);
            bmp.Dispose();
        }

		private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
		}

		private void menuItemNewGame_Click(object sender, System.EventArgs e)
        {
            // Forcing GSINFO_NEW makes StartNewGame reset the level and points; the difficulty
            // chosen in the menu is kept.
            setGameStartInfo(GAMESTARTINFO.GSINFO_NEW);
            StartNewGame();
        }

		/// <summary>
		/// Checks exactly one difficulty menu item; values outside 1 to 3 leave the checks as they
		/// are.
		/// </summary>
		public void setMenuItemCheckedState(int difficulty)
        {
            switch (difficulty)
            {
                case 1:
                    this.menuItemAmateur.Checked = true;
                    this.menuItemPro.Checked = false;
                    this.menuItemChampion.Checked = false;
                    break;
                case 2:
                    this.menuItemAmateur.Checked = false;
                    this.menuItemPro.Checked = true;
                    this.menuItemChampion.Checked = false;
                    break;
                case 3:
                    this.menuItemAmateur.Checked = false;
                    this.menuItemPro.Checked = false;
                    this.menuItemChampion.Checked = true;
                    break;
                default:
                    break;
            }
            return;
        }

		/// <summary>
		/// In load mode, a save whose level or points is zero counts as no save. Otherwise play
		/// resumes one level past the saved one, for example a save at level 3 with 240 points
		/// starts level 4 with 240 points and the saved difficulty. Any exception while reading
		/// falls back to level 1 with zero points and keeps the current difficulty. If the mode is
		/// neither load nor new, level and points stay as they were. Every path ends in LoadWord.
		/// </summary>
		public void StartNewGame()
        {
            if (m_GameStartInfo == GAMESTARTINFO.GSINFO_LOAD)
            {
                try
                {
                    GameData gmData = GameData.Instance;
                    GameSave gSave = gmData.getGameSave();
                    if ((gSave.level == 0) || (gSave.points == 0))
                    {
                        MessageBox.Show("No Saved Game information found!!! Starting New Game",
                                    "UnJumble",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                        m_iLevel = 1;
                        m_iPointsEarned = 0;
                    }
                    else
                    {
                        // The saved level counts as completed, so play resumes at the next one.
                        m_iLevel = gSave.level + 1;
                        m_iPointsEarned = gSave.points;
                        m_iDifficultyLevel = gSave.difficulty;
                        // Keeps the menu check marks in step with the restored difficulty.
                        setMenuItemCheckedState(m_iDifficultyLevel);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("An exception occured while loading the Game !!! Starting a New Game",
                                    "UnJumble",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    m_iLevel = 1;
                    m_iPointsEarned = 0;
                }
            }
            else if (m_GameStartInfo == GAMESTARTINFO.GSINFO_NEW)
            {
                m_iLevel = 1;
                m_iPointsEarned = 0;
            }
            LoadWord();
        }

		/// <summary>
		/// Starts from an explicit level and score, without the save-game check.
		/// </summary>
		public void StartNewGame(int level, int pointsEarned)
        {
            m_iLevel = level;
            m_iPointsEarned = pointsEarned;
            LoadWord();
        }

        /// <summary>
        /// Target = possible-word count times a level factor, which is 0.0, 0.1 or 0.2 by
        /// difficulty plus 0.02 per level and capped at 1.0; the target is never below 10. Time =
        /// target times (5 - difficulty's time factor). Example: difficulty 2, level 5, count 120
        /// gives 0.2, a target of 24 and 24 x 3 = 72 seconds. Example: difficulty 1, level 1, count
        /// 100 gives 0.02 and 2, raised to 10, then 10 x 4 = 40 seconds. An unknown difficulty
        /// keeps 0.1 and 1.0.
        /// </summary>
        public void ComputeTargetWordsAndTime(ref int iTargetPoints, ref int iTargetTime, int possibleWordsCount)
        {
            double fLevelDifficulty = 0.1;
            double fTimeDifficulty = 1.0;
            switch (m_iDifficultyLevel)
            {
                case 1: fLevelDifficulty = 0.0; fTimeDifficulty = 1.0; break;
                case 2: fLevelDifficulty = 0.1; fTimeDifficulty = 2.0; break;
                case 3: fLevelDifficulty = 0.2; fTimeDifficulty = 3.0; break;
            }

            fLevelDifficulty = fLevelDifficulty + (m_iLevel * 0.02);

            if (fLevelDifficulty >= 1.0)
                fLevelDifficulty = 1.0;

            iTargetPoints = (int)(possibleWordsCount * fLevelDifficulty);

            if (iTargetPoints < 10)
                iTargetPoints = 10;

            iTargetTime = (int)(iTargetPoints * (5.0 - fTimeDifficulty));
        }

		/// <summary>
		/// Prepares one level. It re-enables Submit and Clear, which EndGame turns off, and shows
		/// the loading form while the dictionary works. It picks a word, using GetRandomWord's
		/// third argument as true from level 25 on, scrambles it, counts the possible words,
		/// derives the target and time, updates the labels and tiles, and finally starts the
		/// one-second timer.
		/// </summary>
		public void LoadWord()
        {
            btnSubmit.Enabled = true;
            btnClear.Enabled = true;

            // The main form is disabled and the loading form shown; DoEvents lets it paint before
            // the dictionary calls block the UI thread.
            this.Enabled = false;
            formWordLoading.Show();
            Application.DoEvents();

            RefreshPanels();

            // Resetting the result code makes any repaint of panelResult draw blank.
            m_iResult = -1;

            m_iPossibleWords = 0;
            m_iWordsFound = 0;

            //
            // Get Random Word
            //
            if (m_iLevel >= 25)
                m_strOriginalRandomWord = m_Dictionary.GetRandomWord(8, false, true);
            else
                m_strOriginalRandomWord = m_Dictionary.GetRandomWord(8, false, false);

            string scrambledWord = m_Dictionary.ScrambleWord(m_strOriginalRandomWord);

            //
            // Labels
            //
            labelOutput.Text = "";
            panelResult.Visible = false;

            //
            // Points
            //
            labelPointsValue.Text = m_iPointsEarned.ToString();
            
            //
            // Display Word
            // Find Possible Words, Target and Time
            //
            m_strCurrentWord = scrambledWord.ToUpper();
            // The dictionary receives the scrambled word as GetRandomWord and ScrambleWord
            // returned it; only the display copy is upper-cased.
            m_iPossibleWords = m_Dictionary.FindPossibleWords(scrambledWord);
            int iPossibleWordsCount = m_Dictionary.CountPossibleWordsLetters();

            ComputeTargetWordsAndTime(ref m_iTargetPoints, ref m_iRemainingTime, iPossibleWordsCount);

            // Maximum is set before Value so that the new Value never exceeds the old Maximum,
            // which the progress bar rejects.
            progressBarTimer.Maximum = m_iRemainingTime;
            progressBarTimer.Value = m_iRemainingTime;

            labelTargetCount.Text = m_iTargetPoints.ToString();
            labelLevel.Text = m_iLevel.ToString();

            this.Enabled = true;
            this.Visible = true;

            formWordLoading.Hide();

            Application.DoEvents();
           
            // Tiles are drawn only after the loading form is hidden, and the used flags are
            // cleared to match.
            DisplayCurrentWordOnForm();
            RefreshUsedArray();

            labelPossibleWordsCount.Text = m_iPossibleWords.ToString();
            labelWordsFoundCount.Text = m_iWordsFound.ToString();

            // A 1000 ms interval makes each tick one second, so m_iRemainingTime counts seconds.
            timer.Interval = 1000;
            timer.Enabled = true;
        }

		/// <summary>
		/// Copies the current word onto all eight tiles, including ones already used. It expects at
		/// least eight characters, so callers that restore tiles also clear the used flags.
		/// </summary>
		public void DisplayCurrentWordOnForm()
        {
            char[] charArray = m_strCurrentWord.ToUpper().ToCharArray();

            for(int i =0; i < 8; i++)
            {
                GradientFilledButton button = m_oAlphabetButtons[i];
                button.Text = charArray[i].ToString();
                button.Invalidate();
            }
        }

		/// <summary>
		/// Hides the last result image so the guess label shows. An empty current word, as after
		/// EndGame, ignores the click. An unused tile appends its letter to the guess, blanks
		/// itself and is flagged as used until the guess is cleared. For example, with "RTSAEMNO",
		/// clicking the third tile and then the first builds "SR". The other seven handlers differ
		/// only in their index.
		/// </summary>
		private void btnLetter1_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[0] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[0];
                btnLetter1.Text = "";
                btnLetter1.Invalidate();
                
                m_bUsedArray.SetValue(true, 0);
            }
        }

		/// <summary>
		/// Same as btnLetter1_Click, for index 1.
		/// </summary>
		private void btnLetter2_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[1] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[1];
                btnLetter2.Text = "";
                btnLetter2.Invalidate();
                
                m_bUsedArray.SetValue(true, 1);
            }
        }

		private void btnLetter3_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[2] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[2];
                btnLetter3.Text = "";
                btnLetter3.Invalidate();
                
                m_bUsedArray.SetValue(true, 2);
            }
        }

        private void btnLetter4_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[3] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[3];
                btnLetter4.Text = "";
                btnLetter4.Invalidate();
                
                m_bUsedArray.SetValue(true, 3);
            }
        }

		private void btnLetter5_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[4] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[4];
                btnLetter5.Text = "";
                btnLetter5.Invalidate();

                m_bUsedArray.SetValue(true, 4);
            }
        }

		private void btnLetter6_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[5] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[5];
                btnLetter6.Text = "";
                btnLetter6.Invalidate();
                
                m_bUsedArray.SetValue(true, 5);
            }
        }

		private void btnLetter7_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[6] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[6];
                btnLetter7.Text = "";
                btnLetter7.Invalidate();
                m_bUsedArray.SetValue(true, 6);
            }
        }

		/// <summary>
		/// Same as btnLetter1_Click, for index 7.
		/// </summary>
		private void btnLetter8_Click(object sender, System.EventArgs e)
        {
            panelResult.Visible = false;
            if (m_strCurrentWord.Length == 0)
                return;
            if (m_bUsedArray[7] == false)
            {
                labelOutput.Text = labelOutput.Text + m_strCurrentWord[7];
                btnLetter8.Text = "";
                btnLetter8.Invalidate();
                
                m_bUsedArray.SetValue(true, 7);
            }
        }

        /// <summary>
        /// The first game begins here, after the constructor; the default start mode makes it a new
        /// game.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            StartNewGame();
        }

        /// <summary>
        /// Chooses the image from m_iResult. The -1 case draws an empty 100x50 bitmap; every bitmap
        /// is disposed after drawing.
        /// </summary>
        private void panelResult_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Bitmap bmp;

            
            if (m_iResult == -1)
            {
                bmp = new Bitmap(100, 50);
            }
            else if (m_iResult == 1)
            {
                bmp = ImageLoader.LoadBitmap("correct.png");
            }
            else if (m_iResult == 2)
            {
                bmp = ImageLoader.LoadBitmap("tryagain.png");
            }
            else
            {
                bmp = ImageLoader.LoadBitmap("alreadyfound.png");
            }
            
            Graphics g = e.Graphics;
            g.DrawImage(bmp, 0, 0);
            bmp.Dispose();

        }

        private void panelWords_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// The options dialog is modal and blocks until closed; the level timer is not stopped
        /// here.
        /// </summary>
        private void menuItemOptions_Click(object sender, System.EventArgs e)
        {
            this.Enabled = false;
            formOptions.ShowDialog();
            Application.DoEvents();
            this.Enabled = true;
            this.Visible = true;
            
            Application.DoEvents();
        }

        private void menuItemAmateur_Click(object sender, System.EventArgs e)
        {
            // A difficulty change is read by ComputeTargetWordsAndTime, so it takes effect when
            // the next word loads; the current level's target and time stay as set.
            menuItemAmateur.Checked = true;
            menuItemPro.Checked = false;
            menuItemChampion.Checked = false;
            m_iDifficultyLevel = 1;
        }

        private void menuItemPro_Click(object sender, System.EventArgs e)
        {
            menuItemAmateur.Checked = false;
            menuItemPro.Checked = true;
            menuItemChampion.Checked = false;
            m_iDifficultyLevel = 2;
        }

        private void menuItemChampion_Click(object sender, System.EventArgs e)
        {
            menuItemAmateur.Checked = false;
            menuItemPro.Checked = false;
            menuItemChampion.Checked = true;
            m_iDifficultyLevel = 3;
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            CheckTime();
        }

        /// <summary>
        /// Checks for zero before decrementing. A level given 40 seconds reaches zero on the 40th
        /// tick, and the 41st tick stops the timer and calls EndGame.
        /// </summary>
        private void CheckTime()
        {
            if (m_iRemainingTime == 0)
            {
                timer.Enabled = false;
                progressBarTimer.Value = 0;
                EndGame();
            }
            else
            {
                m_iRemainingTime--;
                progressBarTimer.Value = m_iRemainingTime;
            }
        }

		/// <summary>
		/// Runs when time is up: it plays the game-over sound, blanks the tiles and reveals the
		/// original word. It then shows the game-over form and the score-entry dialog, clears the
		/// board and disables Submit and Clear until the next LoadWord. Level and points are not
		/// reset here; StartNewGame does that.
		/// </summary>
		public void EndGame()
        { 
            //
            // GameOver Music
            //
            SoundPlayer.PlaySound("GameOver.wav");

            RefreshPanels();
            panelResult.Visible = false;
            labelOutput.Text = m_strOriginalRandomWord.ToUpper();

            // DoEvents paints the revealed word before Thread.Sleep blocks the UI thread, during
            // which the form neither repaints nor takes input.
            Application.DoEvents();
            Thread.Sleep(3000);

            this.Enabled = false;
            formGameOver.Show();
            Application.DoEvents();

            Thread.Sleep(2000);

            Form nextForm = new EnterScore();
            nextForm.Owner = this;

            // The score is handed to EnterScore through its static SetPoints before the dialog
            // opens.
            EnterScore.SetPoints(ref m_iPointsEarned);
            nextForm.ShowDialog();
            nextForm.Dispose();

            // An empty current word makes every letter handler return early, so the board stays
            // inert until a new word loads.
            m_strCurrentWord = "";
            labelOutput.Text = "";
            labelTargetCount.Text = "";
            labelLevel.Text = "";
            RefreshPanels();
            m_iResult = -1;
            panelResult.Invalidate();

            this.Enabled = true;
            this.Visible = true;

            formGameOver.Hide();
            
            btnSubmit.Enabled = false;
            btnClear.Enabled = false;

            Application.DoEvents();
        }

		/// <summary>
		/// The timer is paused while the dialog is modal, so time spent reading help is not
		/// charged. Afterwards it runs again only if a level was running.
		/// </summary>
		private void menuItemHelp_Click(object sender, System.EventArgs e)
        {
            //
            // Timer Code
            //
            bool timerEnabled = timer.Enabled;
            timer.Enabled = false;
            formHelp = new HelpForm();
            formHelp.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so each help form is disposed
            // here.
            formHelp.Dispose();
            timer.Enabled = timerEnabled;
        }

		private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
            //
            // Timer Code
            //
            bool timerEnabled = timer.Enabled;
            timer.Enabled = false;
            formAbout = new AboutForm();
            formAbout.ShowDialog();
            formAbout.Dispose();
            timer.Enabled = timerEnabled;
        }

		/// <summary>
		/// The flag and the check mark are toggled separately. Both start true, so they stay in
		/// step as long as nothing else changes either one.
		/// </summary>
		private void menuItemSound_Click(object sender, System.EventArgs e)
        {
            if (m_bEnableSound == true)
                m_bEnableSound = false;
            else
                m_bEnableSound = true;

            if ( menuItemSound.Checked == true)
                menuItemSound.Checked = false;
            else
                menuItemSound.Checked = true;

            SoundPlayer.setSoundFlag(m_bEnableSound);
        }

		/// <summary>
		/// The high-score dialog is modal; the level timer is not stopped here.
		/// </summary>
		private void menuItemHighScores_Click(object sender, System.EventArgs e)
        {
            Form highScoreForm = new UnJumble2.HighScore();
            highScoreForm.Owner = this;
            highScoreForm.ShowDialog();
            highScoreForm.Dispose();
        }

		private void menuItemLoadGame_Click(object sender, System.EventArgs e)
        {
            // The mode stays at load until New Game sets it back.
            setGameStartInfo(GAMESTARTINFO.GSINFO_LOAD);
            StartNewGame();
        }

		/// <summary>
		/// An empty guess only plays a sound. An accepted word raises the found count, sets the
		/// correct image, lowers the target by its length (doubled for four or more letters), adds
		/// ten points per letter and is marked in the dictionary. Example: target 12, "ANT" leaves
		/// 9 and adds 30 points. A rejected word sets the try-again image. While the target stays
		/// above zero the guess and tiles reset. Otherwise the level ends: the remaining seconds
		/// are shown in the result form, added as a bonus, and the next word loads.
		/// </summary>
		private void GradientButtonSubmit_Click(object sender, System.EventArgs e)
        {
            string currentEnteredWord = labelOutput.Text;

            if (currentEnteredWord.Length == 0)
            {
                SoundPlayer.PlaySound("Submit.wav");
                return;
            }

            // The guess is built from upper-case tiles and looked up in lower case; -1 means
            // FindWord did not match it.
            int iWordLocation = m_Dictionary.FindWord(currentEnteredWord.ToLower());
            if (iWordLocation != -1)
            {
                m_iWordsFound++;
                m_iResult = 1;

                panelResult.Visible = true;
                panelResult.Invalidate();

                // Example: "STONE" has five letters and lowers the target by 10; "ANT" has three
                // and lowers it by 3.
                if (currentEnteredWord.Length >= 4)
                    m_iTargetPoints -= currentEnteredWord.Length * 2;
                else
                    m_iTargetPoints -= currentEnteredWord.Length;

                m_iPointsEarned += (currentEnteredWord.Length * 10);

                labelPossibleWordsCount.Text = m_iPossibleWords.ToString();
                labelWordsFoundCount.Text = m_iWordsFound.ToString();
                m_Dictionary.MarkWordAsUsed(iWordLocation);
            }
            else
            {
                SoundPlayer.PlaySound("Wrong.wav");
                m_iResult = 2;
                panelResult.Visible = true;
                panelResult.Invalidate();
            }

            // This branch also runs after a rejected word, clearing the guess and restoring the
            // tiles.
            if (m_iTargetPoints > 0)
            {
                labelPointsValue.Text = m_iPointsEarned.ToString();
                labelOutput.Text = "";
                RefreshUsedArray();
                DisplayCurrentWordOnForm();
                labelTargetCount.Text = m_iTargetPoints.ToString();

                if (iWordLocation != -1)
                    SoundPlayer.PlaySound("Correct.wav");
            }
            else
            {
                SoundPlayer.PlaySound("LevelDone.wav");


                // The progress bar holds the same value as m_iRemainingTime, so the bonus equals
                // the seconds left; the timer is stopped before the modal result form opens.
                int remainingTime = progressBarTimer.Value;
                timer.Enabled = false;

                labelPointsValue.Text = m_iPointsEarned.ToString();
                labelTargetCount.Text = "";
                RefreshPanels();
                formResults = new formResult(m_iPossibleWords, m_iLevel, m_iWordsFound, m_iPointsEarned,
                                remainingTime, m_iDifficultyLevel, m_strOriginalRandomWord.ToUpper());
                formResults.Owner = this;
                formResults.ShowDialog();
                formResults.Dispose();

                // The bonus is added after the result form has shown the score, then the level
                // advances and LoadWord starts the next one.
                m_iPointsEarned += remainingTime;
                m_iLevel++;
                LoadWord();
            }
        }

        /// <summary>
        /// Restores every tile, clears the used flags and empties the guess, without touching the
        /// score or target.
        /// </summary>
        private void GradientButtonClear_Click(object sender, System.EventArgs e)
        {
            SoundPlayer.PlaySound("Submit.wav");

            DisplayCurrentWordOnForm();
            RefreshUsedArray();
            labelOutput.Text = "";
            Application.DoEvents();
        }

            #region Windows Form Designer generated code
            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container, if any, before the base form cleans up.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the menu: Menu holds New Game, Load Game, a separator, High Scores, Options, Help
        /// and About, with Exit at the top level; Options holds Level (Amateur, Pro, Champion) and
        /// Sound. Amateur and Sound start checked, matching the default difficulty 1 and sound on.
        /// panelResult has the same location and size as labelOutput and covers it while visible.
        /// The timer's interval is left for LoadWord to set.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemMenu = new System.Windows.Forms.MenuItem();
            this.menuItemNewGame = new System.Windows.Forms.MenuItem();
            this.menuItemLoadGame = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator = new System.Windows.Forms.MenuItem();
            this.menuItemHighScores = new System.Windows.Forms.MenuItem();
            this.menuItemOptions = new System.Windows.Forms.MenuItem();
            this.menuItemLevel = new System.Windows.Forms.MenuItem();
            this.menuItemAmateur = new System.Windows.Forms.MenuItem();
            this.menuItemPro = new System.Windows.Forms.MenuItem();
            this.menuItemChampion = new System.Windows.Forms.MenuItem();
            this.menuItemSound = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.labelOutput = new System.Windows.Forms.Label();
            this.labelTargetCount = new System.Windows.Forms.Label();
            this.panelResult = new System.Windows.Forms.Panel();
            this.labelLevel = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer();
            this.progressBarTimer = new System.Windows.Forms.ProgressBar();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelPointsText = new System.Windows.Forms.Label();
            this.labelPointsValue = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelPossibleWords = new System.Windows.Forms.Label();
            this.labelLevelText = new System.Windows.Forms.Label();
            this.panelWords = new System.Windows.Forms.Panel();
            this.labelTarget = new System.Windows.Forms.Label();
            this.labelWordsFoundCount = new System.Windows.Forms.Label();
            this.labelPossibleWordsCount = new System.Windows.Forms.Label();
            this.labelWordsFound = new System.Windows.Forms.Label();
            this.panelWords.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemMenu);
            this.mainMenu1.MenuItems.Add(this.menuItemExit);
            // 
            // menuItemMenu
            // 
            this.menuItemMenu.MenuItems.Add(this.menuItemNewGame);
            this.menuItemMenu.MenuItems.Add(this.menuItemLoadGame);
            this.menuItemMenu.MenuItems.Add(this.menuItemSeparator);
            this.menuItemMenu.MenuItems.Add(this.menuItemHighScores);
            this.menuItemMenu.MenuItems.Add(this.menuItemOptions);
            this.menuItemMenu.MenuItems.Add(this.menuItemHelp);
            this.menuItemMenu.MenuItems.Add(this.menuItemAbout);
            this.menuItemMenu.Text = "Menu";
            // 
            // menuItemNewGame
            // 
            this.menuItemNewGame.Text = "New Game";
            this.menuItemNewGame.Click += new System.EventHandler(this.menuItemNewGame_Click);
            // 
            // menuItemLoadGame
            // 
            this.menuItemLoadGame.Text = "Load Game";
            this.menuItemLoadGame.Click += new System.EventHandler(this.menuItemLoadGame_Click);
            // 
            // menuItemSeparator
            // 
            this.menuItemSeparator.Text = "-";
            // 
            // menuItemHighScores
            // 
            this.menuItemHighScores.Text = "High Scores";
            this.menuItemHighScores.Click += new System.EventHandler(this.menuItemHighScores_Click);
            // 
            // menuItemOptions
            // 
            this.menuItemOptions.MenuItems.Add(this.menuItemLevel);
            this.menuItemOptions.MenuItems.Add(this.menuItemSound);
            this.menuItemOptions.Text = "Options";
            this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
            // 
            // menuItemLevel
            // 
            this.menuItemLevel.MenuItems.Add(this.menuItemAmateur);
            this.menuItemLevel.MenuItems.Add(this.menuItemPro);
            this.menuItemLevel.MenuItems.Add(this.menuItemChampion);
            this.menuItemLevel.Text = "Level";
            // 
            // menuItemAmateur
            // 
            this.menuItemAmateur.Checked = true;
            this.menuItemAmateur.Text = "Amateur";
            this.menuItemAmateur.Click += new System.EventHandler(this.menuItemAmateur_Click);
            // 
            // menuItemPro
            // 
            this.menuItemPro.Text = "Pro";
            this.menuItemPro.Click += new System.EventHandler(this.menuItemPro_Click);
            // 
            // menuItemChampion
            // 
            this.menuItemChampion.Text = "Champion";
            this.menuItemChampion.Click += new System.EventHandler(this.menuItemChampion_Click);
            // 
            // menuItemSound
            // 
            this.menuItemSound.Checked = true;
            this.menuItemSound.Text = "Sound";
            this.menuItemSound.Click += new System.EventHandler(this.menuItemSound_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Text = "Help";
            this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // labelOutput
            // 
            this.labelOutput.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelOutput.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular);
            this.labelOutput.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelOutput.Location = new System.Drawing.Point(58, 160);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(130, 26);
            this.labelOutput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelTargetCount
            // 
            this.labelTargetCount.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTargetCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelTargetCount.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTargetCount.Location = new System.Drawing.Point(165, 112);
            this.labelTargetCount.Name = "labelTargetCount";
            this.labelTargetCount.Size = new System.Drawing.Size(41, 19);
            this.labelTargetCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelResult
            // 
            this.panelResult.BackColor = System.Drawing.Color.Black;
            this.panelResult.Location = new System.Drawing.Point(58, 160);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(130, 26);
            this.panelResult.Visible = false;
            this.panelResult.Paint += new System.Windows.Forms.PaintEventHandler(this.panelResult_Paint);
            // 
            // labelLevel
            // 
            this.labelLevel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelLevel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLevel.Location = new System.Drawing.Point(101, 91);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(37, 12);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // progressBarTimer
            // 
            this.progressBarTimer.Location = new System.Drawing.Point(47, 52);
            this.progressBarTimer.Name = "progressBarTimer";
            this.progressBarTimer.Size = new System.Drawing.Size(183, 10);
            // 
            // panelTitle
            // 
            this.panelTitle.Location = new System.Drawing.Point(30, 6);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(180, 40);
            this.panelTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTitle_Paint_1);
            // 
            // labelPointsText
            // 
            this.labelPointsText.BackColor = System.Drawing.Color.Black;
            this.labelPointsText.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelPointsText.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPointsText.Location = new System.Drawing.Point(13, 73);
            this.labelPointsText.Name = "labelPointsText";
            this.labelPointsText.Size = new System.Drawing.Size(35, 15);
            this.labelPointsText.Text = "Points ";
            this.labelPointsText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelPointsValue
            // 
            this.labelPointsValue.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelPointsValue.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelPointsValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPointsValue.Location = new System.Drawing.Point(101, 73);
            this.labelPointsValue.Name = "labelPointsValue";
            this.labelPointsValue.Size = new System.Drawing.Size(37, 12);
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.Black;
            this.labelTime.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelTime.ForeColor = System.Drawing.Color.White;
            this.labelTime.Location = new System.Drawing.Point(14, 50);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(28, 15);
            this.labelTime.Text = "Time";
            // 
            // labelPossibleWords
            // 
            this.labelPossibleWords.BackColor = System.Drawing.Color.Black;
            this.labelPossibleWords.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelPossibleWords.ForeColor = System.Drawing.Color.White;
            this.labelPossibleWords.Location = new System.Drawing.Point(13, 128);
            this.labelPossibleWords.Name = "labelPossibleWords";
            this.labelPossibleWords.Size = new System.Drawing.Size(77, 15);
            this.labelPossibleWords.Text = "Possible Words";
            // 
            // labelLevelText
            // 
            this.labelLevelText.BackColor = System.Drawing.Color.Black;
            this.labelLevelText.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelLevelText.ForeColor = System.Drawing.Color.White;
            this.labelLevelText.Location = new System.Drawing.Point(14, 91);
            this.labelLevelText.Name = "labelLevelText";
            this.labelLevelText.Size = new System.Drawing.Size(29, 15);
            this.labelLevelText.Text = "Level";
            // 
            // panelWords
            // 
            this.panelWords.BackColor = System.Drawing.Color.Black;
            this.panelWords.Controls.Add(this.labelTarget);
            this.panelWords.Controls.Add(this.labelWordsFoundCount);
            this.panelWords.Controls.Add(this.labelPossibleWordsCount);
            this.panelWords.Controls.Add(this.labelWordsFound);
            this.panelWords.Location = new System.Drawing.Point(10, 68);
            this.panelWords.Name = "panelWords";
            this.panelWords.Size = new System.Drawing.Size(220, 82);
            this.panelWords.Paint += new System.Windows.Forms.PaintEventHandler(this.panelWords_Paint);
            // 
            // labelTarget
            // 
            this.labelTarget.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelTarget.ForeColor = System.Drawing.Color.White;
            this.labelTarget.Location = new System.Drawing.Point(146, 13);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(62, 26);
            this.labelTarget.Text = "Target";
            // 
            // labelWordsFoundCount
            // 
            this.labelWordsFoundCount.BackColor = System.Drawing.Color.Black;
            this.labelWordsFoundCount.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelWordsFoundCount.ForeColor = System.Drawing.Color.White;
            this.labelWordsFoundCount.Location = new System.Drawing.Point(91, 41);
            this.labelWordsFoundCount.Name = "labelWordsFoundCount";
            this.labelWordsFoundCount.Size = new System.Drawing.Size(37, 12);
            // 
            // labelPossibleWordsCount
            // 
            this.labelPossibleWordsCount.BackColor = System.Drawing.Color.Black;
            this.labelPossibleWordsCount.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelPossibleWordsCount.ForeColor = System.Drawing.Color.White;
            this.labelPossibleWordsCount.Location = new System.Drawing.Point(90, 60);
            this.labelPossibleWordsCount.Name = "labelPossibleWordsCount";
            this.labelPossibleWordsCount.Size = new System.Drawing.Size(37, 12);
            // 
            // labelWordsFound
            // 
            this.labelWordsFound.BackColor = System.Drawing.Color.Black;
            this.labelWordsFound.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelWordsFound.ForeColor = System.Drawing.Color.White;
            this.labelWordsFound.Location = new System.Drawing.Point(3, 41);
            this.labelWordsFound.Name = "labelWordsFound";
            this.labelWordsFound.Size = new System.Drawing.Size(73, 15);
            this.labelWordsFound.Text = "Words Found";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.labelPossibleWords);
            this.Controls.Add(this.labelLevelText);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelPointsValue);
            this.Controls.Add(this.labelPointsText);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.progressBarTimer);
            this.Controls.Add(this.labelLevel);
            this.Controls.Add(this.panelResult);
            this.Controls.Add(this.labelTargetCount);
            this.Controls.Add(this.labelOutput);
            this.Controls.Add(this.panelWords);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "UnJumble";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.panelWords.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    } // End Class Form1
} // End Namespace UnJumble2
