/*
 * Keeps a high-score table and one saved game in data\data.dat under the assembly's folder, and
 * provides the menu, help and loading screens. GameData is a lazily created singleton whose
 * constructor builds a Scores and a GameSave, works out the file path and reads the file at once.
 * serializeGameData writes both objects back through FileIOClass with the key. Each object writes
 * and parses its own text: a tag, ";", then ":"-separated name=value entries. MainForm's New Game
 * and Load Game buttons show a Loading form, build Form1 with a start mode, show it modally, then
 * close the menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using UnJumble2;
using UnJumble2.Utility;

namespace UnJumble2
{
	/// <summary>
	/// Compares by score only, ascending, so List.Sort puts the lowest score first; names play no
	/// part, and equal scores compare as 0.
	/// </summary>
	public class nameScorePair : IComparable<nameScorePair>
	{
		public string name
		{
			get
			{
				return this.mName;
			}
			set
			{
				this.mName = value;
			}
		}

		public int score
		{
			get
			{
				return this.mScore;
			}
			set
			{
				this.mScore = value;
			}
		}

		public nameScorePair()
		{
			this.mName = "";
			this.mScore = 0;
		}

		public nameScorePair(string name, int score)
		{
			this.mName = name;
			this.mScore = score;
		}

		public int CompareTo(nameScorePair other)
		{
			return this.score.CompareTo(other.score);
		}

		private string mName;

		private int mScore;
	}

	/// <summary>
	/// High-score table that addNameScorePair keeps in descending score order and at no more than
	/// MAX_ENTRIES entries.
	/// </summary>
	public class Scores
	{
		public Scores()
		{
			this.mNameScorePairs = new List<nameScorePair>();
			this.mNameScorePairs.Clear();
		}

		public List<nameScorePair> NameScorePairList
		{
			get
			{
				return this.mNameScorePairs;
			}
			set
			{
				this.mNameScorePairs = value;
			}
		}

		/// <summary>
		/// Below the cap the pair is always added. At the cap it replaces the last, lowest entry
		/// only when its score is at least that score, so a tie pushes the older entry out.
		/// Example: six scores ending in 40, a new 40 replaces that entry and a new 39 is dropped.
		/// The list is re-sorted after every change.
		/// </summary>
		public void addNameScorePair(nameScorePair pair)
		{
			if (this.mNameScorePairs.Count == 0)
			{
				this.mNameScorePairs.Add(pair);
				this.sortPairs();
				return;
			}
			if (this.mNameScorePairs.Count == MAX_ENTRIES)
			{
				if (pair.score >= this.mNameScorePairs[this.mNameScorePairs.Count - 1].score)
				{
					this.mNameScorePairs.RemoveAt(MAX_ENTRIES - 1);
					this.mNameScorePairs.Add(pair);
				}
			}
			else
			{
				this.mNameScorePairs.Add(pair);
			}
			this.sortPairs();
		}

		/// <summary>
		/// Sort uses CompareTo (ascending), and Reverse turns that into highest-first. List.Sort is
		/// not stable, so the order among equal scores is not guaranteed.
		/// </summary>
		public void sortPairs()
		{
			this.mNameScorePairs.Sort();
			this.mNameScorePairs.Reverse();
		}

		/// <summary>
		/// Example: entries X=50 and Y=30 give "SCORE;X=50:Y=30:". The ":" is appended after every
		/// entry except the sixth, so a shorter list ends with a separator.
		/// </summary>
		public string getObjectData()
		{
			string text = "SCORE;";
			int count = 0;
			foreach (nameScorePair nameScorePair in this.mNameScorePairs)
			{
				count++;
				text += nameScorePair.name;
				text += "=";
				text += nameScorePair.score;
				if (count != MAX_ENTRIES)
				{
					text += ":";
				}
			}
			return text;
		}

		/// <summary>
		/// Clears the list before checking the tag, so old entries are gone even when the tag does
		/// not match. Empty pieces, such as the one after a trailing ":", are skipped. Entries are
		/// added as stored, without sorting or the cap. A missing ";" section or an entry without
		/// "=" throws IndexOutOfRangeException, and a non-numeric score throws FormatException.
		/// </summary>
		public void setObjectData(string strData)
		{
			string[] sections = strData.Split(';');
			this.mNameScorePairs.Clear();
			nameScorePair nameScorePair = null;
			if (sections[0] == "SCORE")
			{
				foreach (string entry in sections[1].Split(':'))
				{
					if (entry.Length > 0)
					{
						string[] nameAndScore = entry.Split('=');
						nameScorePair = new nameScorePair();
						nameScorePair.name = nameAndScore[0];
						nameScorePair.score = Convert.ToInt32(nameAndScore[1]);
						this.mNameScorePairs.Add(nameScorePair);
					}
				}
			}
		}

		private const int MAX_ENTRIES = 6;

		private List<nameScorePair> mNameScorePairs;
	}

	/// <summary>
	/// Level, points and difficulty of a single saved game.
	/// </summary>
	public class GameSave
	{
		public GameSave()
		{
			this.mLevel = 0;
			this.mPoints = 0;
			this.mDifficulty = 0;
		}

		public int level
		{
			get
			{
				return this.mLevel;
			}
			set
			{
				this.mLevel = value;
			}
		}

		public int points
		{
			get
			{
				return this.mPoints;
			}
			set
			{
				this.mPoints = value;
			}
		}

		public int difficulty
		{
			get
			{
				return this.mDifficulty;
			}
			set
			{
				this.mDifficulty = value;
			}
		}

		/// <summary>
		/// Example: level 3, points 120, difficulty 1 give "SAVE;LEVEL=3:POINTS=120:DIFFICULTY=1".
		/// </summary>
		public string getObjectData()
		{
			string text = "SAVE;";
			text += "LEVEL";
			text += "=";
			text += this.mLevel.ToString();
			text += ":";
			text += "POINTS";
			text += "=";
			text += this.mPoints.ToString();
			text += ":";
			text += "DIFFICULTY";
			text += "=";
			return text + this.mDifficulty.ToString();
		}

		/// <summary>
		/// Fields are matched by name, so their order does not matter and unknown names are
		/// ignored. Fields that are absent keep their current values, because nothing is reset
		/// first.
		/// </summary>
		public void setObjectData(string strData)
		{
			string[] sections = strData.Split(';');
			if (sections[0] == "SAVE")
			{
				foreach (string field in sections[1].Split(':'))
				{
					string[] nameAndValue = field.Split('=');
					if (nameAndValue[0] == "LEVEL")
					{
						this.mLevel = Convert.ToInt32(nameAndValue[1]);
					}
					if (nameAndValue[0] == "POINTS")
					{
						this.mPoints = Convert.ToInt32(nameAndValue[1]);
					}
					if (nameAndValue[0] == "DIFFICULTY")
					{
						this.mDifficulty = Convert.ToInt32(nameAndValue[1]);
					}
				}
			}
		}

		private int mLevel;

		private int mPoints;

		private int mDifficulty;
	}

	/// <summary>
	/// Single shared owner of the score table, the saved game, the data file path and the key
	/// passed to FileIOClass.
	/// </summary>
	public class GameData
	{
		public string key
		{
			get
			{
				return this.mEncryptionKey;
			}
			set
			{
				this.mEncryptionKey = value;
			}
		}

		public Scores getGameScore()
		{
			return this.mGameScore;
		}

		public GameSave getGameSave()
		{
			return this.mGameSave;
		}

		/// <summary>
		/// CodeBase is a URI, and Uri.LocalPath turns it into a file path before the data subfolder
		/// and file name are appended with Windows separators.
		/// </summary>
		private string computeDataFilePath()
		{
			string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
			string directoryName = Path.GetDirectoryName(new Uri(codeBase).LocalPath);
			return directoryName + "\\data\\data.dat";
		}

		/// <summary>
		/// Deletes any old file first, then writes the score text and save text joined by "|".
		/// </summary>
		public void serializeGameData()
		{
			this.deleteDataFile();
			string gameDataString = this.getGameDataString();
			FileIOClass.WriteRawDataToFile(gameDataString, this.mDataFileName, this.mEncryptionKey);
		}

		/// <summary>
		/// Each piece returned by FileIOClass is routed by substring: one containing "SCORE" goes
		/// to Scores, one containing "SAVE" to GameSave. On any exception the file is deleted and
		/// the exception rethrown. Because the constructor calls this, mInstance stays null and the
		/// next Instance access builds a new object.
		/// </summary>
		public void deSerializeGameData()
		{
			try
			{
				foreach (string objectData in FileIOClass.ReadRawDataFromFile(this.mDataFileName, this.mEncryptionKey))
				{
					if (objectData.Contains("SCORE"))
					{
						this.mGameScore.setObjectData(objectData);
					}
					if (objectData.Contains("SAVE"))
					{
						this.mGameSave.setObjectData(objectData);
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Invalid or corrupted Data.dat file !!!", "UnJumble", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.deleteDataFile();
				throw;
			}
		}

		/// <summary>
		/// Failures are swallowed so a delete problem cannot stop a save or the error path in
		/// deSerializeGameData.
		/// </summary>
		private void deleteDataFile()
		{
			try
			{
				if (File.Exists(this.mDataFileName))
				{
					File.Delete(this.mDataFileName);
				}
			}
			catch (Exception)
			{
			}
		}

		private string getGameDataString()
		{
			string text = this.mGameScore.getObjectData();
			text += "|";
			return text + this.mGameSave.getObjectData();
		}

		/// <summary>
		/// The first access builds and loads the instance; later accesses return the same object.
		/// </summary>
		public static GameData Instance
		{
			get
			{
				if (GameData.mInstance == null)
				{
					GameData.mInstance = new GameData();
				}
				return GameData.mInstance;
			}
		}

		/// <summary>
		/// The score and save objects, the key and the path must all be set before
		/// deSerializeGameData fills them from the file.
		/// </summary>
		private GameData()
		{
			this.mGameScore = new Scores();
			this.mGameSave = new GameSave();
			this.mEncryptionKey = "UnJumble1.1";
			this.mDataFileName = this.computeDataFilePath();
			this.deSerializeGameData();
		}

		private static GameData mInstance;

		private Scores mGameScore;

		private GameSave mGameSave;

		private string mDataFileName;

		private string mEncryptionKey;

		private enum enumGameDataType
		{
			E_GDATA_SCORES = 1
		}
	}

	/// <summary>
	/// Loading screen with one label drawn over the shared background image.
	/// </summary>
	public class WordLoading : Form
	{
		public WordLoading()
		{
			this.InitializeComponent();
		}

		private void panelLoading_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Loads the background on every paint and disposes it right after drawing, so no bitmap is
		/// held between paints.
		/// </summary>
		private void WordLoading_Paint(object sender, PaintEventArgs e)
		{
			Bitmap bitmap = ImageLoader.LoadBitmap("Result.PNG");
			Graphics graphics = e.Graphics;
			graphics.DrawImage(bitmap, 0, 0);
			bitmap.Dispose();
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
			this.labelLoading = new Label();
			base.SuspendLayout();
			this.labelLoading.Font = new Font("Arial Unicode MS", 8f, FontStyle.Regular);
			this.labelLoading.ForeColor = SystemColors.ActiveCaptionText;
			this.labelLoading.Location = new Point(79, 126);
			this.labelLoading.Name = "labelLoading";
			this.labelLoading.Size = new Size(86, 16);
			this.labelLoading.Text = "Loading Word....";
			this.labelLoading.TextAlign = ContentAlignment.TopRight;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoScroll = true;
			this.BackColor = SystemColors.ControlDarkDark;
			base.ClientSize = new Size(240, 268);
			base.Controls.Add(this.labelLoading);
			this.ForeColor = SystemColors.ActiveCaptionText;
			base.Menu = this.mainMenu1;
			base.Name = "WordLoading";
			this.Text = "UnJumble";
			base.Paint += new PaintEventHandler(this.WordLoading_Paint);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private MainMenu mainMenu1;

		private Label labelLoading;
	}

	public class HelpForm : Form
	{
		public HelpForm()
		{
			this.InitializeComponent();
		}

		private void imageButtonBack_Click(object sender, EventArgs e)
		{
		}

		private void HelpForm_Paint(object sender, PaintEventArgs e)
		{
			Bitmap bitmap = ImageLoader.LoadBitmap("Result.PNG");
			Graphics graphics = e.Graphics;
			graphics.DrawImage(bitmap, 0, 0);
			bitmap.Dispose();
		}

		/// <summary>
		/// HelpForm is shown with ShowDialog, so Close ends the modal loop and MainForm then
		/// disposes it.
		/// </summary>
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(HelpForm));
			this.mainMenu1 = new MainMenu();
			this.labelTitle = new Label();
			this.labelInstructions = new Label();
			this.btn_Back = new Button();
			base.SuspendLayout();
			this.labelTitle.Font = new Font("Tahoma", 10f, FontStyle.Bold);
			this.labelTitle.ForeColor = SystemColors.ActiveCaptionText;
			this.labelTitle.Location = new Point(70, 22);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(100, 20);
			this.labelTitle.Text = "Instructions";
			this.labelTitle.TextAlign = ContentAlignment.TopRight;
			this.labelInstructions.Font = new Font("Tahoma", 7f, FontStyle.Regular);
			this.labelInstructions.ForeColor = Color.White;
			this.labelInstructions.Location = new Point(51, 51);
			this.labelInstructions.Name = "labelInstructions";
			this.labelInstructions.Size = new Size(149, 172);
			this.labelInstructions.Text = componentResourceManager.GetString("labelInstructions.Text");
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
			base.Controls.Add(this.labelInstructions);
			base.Controls.Add(this.labelTitle);
			base.Menu = this.mainMenu1;
			base.Name = "HelpForm";
			this.Text = "HelpForm";
			base.Paint += new PaintEventHandler(this.HelpForm_Paint);
			base.ResumeLayout(false);
		}

		private ImageButton ImgBtn_Back;

		private IContainer components;

		private MainMenu mainMenu1;

		private Label labelTitle;

		private Label labelInstructions;

		private Button btn_Back;
	}

	public class MainForm : Form
	{
		public MainForm()
		{
			this.InitializeComponent();
		}

		private void imageButtonNewGame_Click(object sender, EventArgs e)
		{
		}

		private void imageButtonInstructions_Click(object sender, EventArgs e)
		{
		}

		private void imageButtonAbout_Click(object sender, EventArgs e)
		{
		}

		private void imageButtonExit_Click(object sender, EventArgs e)
		{
		}

		private void panelTitle_GotFocus(object sender, EventArgs e)
		{
		}

		private void panelTitle_Paint(object sender, PaintEventArgs e)
		{
			Bitmap bitmap = ImageLoader.LoadBitmap("title.JPG");
			Graphics graphics = e.Graphics;
			graphics.DrawImage(bitmap, 0, 0);
			bitmap.Dispose();
		}

		private void MainForm_Paint(object sender, PaintEventArgs e)
		{
			Bitmap bitmap = ImageLoader.LoadBitmap("Result.PNG");
			Graphics graphics = e.Graphics;
			graphics.DrawImage(bitmap, 0, 0);
			bitmap.Dispose();
		}

		/// <summary>
		/// The menu is disabled and the Loading form shown, then DoEvents lets it paint before the
		/// Form1 constructor runs. Form1 runs modally in new-game mode. When it returns, the
		/// loading form and the menu are closed.
		/// </summary>
		private void btn_NewGame_Click(object sender, EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			this.formLoading = new Loading();
			this.formLoading.Owner = this;
			this.Enabled = false;
			this.formLoading.Show();
			Application.DoEvents();
			Form1 form = new Form1();
			this.Enabled = true;
			this.Visible = true;
			form.Owner = this;
			form.setGameStartInfo(GAMESTARTINFO.GSINFO_NEW);
			form.ShowDialog();
			this.formLoading.Close();
			base.Close();
		}

		private void btn_Instructions_Click(object sender, EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			this.formInstructions = new HelpForm();
			this.formInstructions.Owner = this;
			this.formInstructions.ShowDialog();
			this.formInstructions.Dispose();
		}

		private void btn_About_Click(object sender, EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			this.formAbout = new AboutForm();
			this.formAbout.Owner = this;
			this.formAbout.ShowDialog();
			this.formAbout.Dispose();
		}

		/// <summary>
		/// Disposes the form directly, which destroys its window.
		/// </summary>
		private void btn_Exit_Click(object sender, EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			base.Dispose();
		}

		/// <summary>
		/// Same flow as btn_NewGame_Click but starts Form1 in load mode, so changes to one usually
		/// belong in both.
		/// </summary>
		private void btn_LoadGame_Click(object sender, EventArgs e)
		{
			SoundPlayer.PlaySound("Tap.wav");
			this.formLoading = new Loading();
			this.formLoading.Owner = this;
			this.Enabled = false;
			this.formLoading.Show();
			Application.DoEvents();
			Form1 form = new Form1();
			this.Enabled = true;
			this.Visible = true;
			form.Owner = this;
			form.setGameStartInfo(GAMESTARTINFO.GSINFO_LOAD);
			form.ShowDialog();
			this.formLoading.Close();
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
			this.panelTitle = new Panel();
			this.labelVersion = new Label();
			this.btn_NewGame = new Button();
			this.btn_Instructions = new Button();
			this.btn_About = new Button();
			this.btn_Exit = new Button();
			this.btn_LoadGame = new Button();
			base.SuspendLayout();
			this.panelTitle.Location = new Point(30, 23);
			this.panelTitle.Name = "panelTitle";
			this.panelTitle.Size = new Size(180, 40);
			this.panelTitle.Paint += new PaintEventHandler(this.panelTitle_Paint);
			this.labelVersion.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.labelVersion.ForeColor = SystemColors.ActiveCaptionText;
			this.labelVersion.Location = new Point(87, 65);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new Size(66, 15);
			this.labelVersion.Text = "Version 2.0";
			this.labelVersion.TextAlign = ContentAlignment.TopRight;
			this.btn_NewGame.BackColor = Color.Black;
			this.btn_NewGame.Font = new Font("Tahoma", 9f, FontStyle.Regular);
			this.btn_NewGame.ForeColor = Color.White;
			this.btn_NewGame.Location = new Point(55, 109);
			this.btn_NewGame.Name = "btn_NewGame";
			this.btn_NewGame.Size = new Size(127, 22);
			this.btn_NewGame.TabIndex = 2;
			this.btn_NewGame.Text = "NEW GAME";
			this.btn_NewGame.Click += new EventHandler(this.btn_NewGame_Click);
			this.btn_Instructions.BackColor = Color.Black;
			this.btn_Instructions.Font = new Font("Tahoma", 9f, FontStyle.Regular);
			this.btn_Instructions.ForeColor = Color.White;
			this.btn_Instructions.Location = new Point(68, 161);
			this.btn_Instructions.Name = "btn_Instructions";
			this.btn_Instructions.Size = new Size(101, 22);
			this.btn_Instructions.TabIndex = 3;
			this.btn_Instructions.Text = "INSTRUCTIONS";
			this.btn_Instructions.Click += new EventHandler(this.btn_Instructions_Click);
			this.btn_About.BackColor = Color.Black;
			this.btn_About.Font = new Font("Tahoma", 9f, FontStyle.Regular);
			this.btn_About.ForeColor = Color.White;
			this.btn_About.Location = new Point(82, 186);
			this.btn_About.Name = "btn_About";
			this.btn_About.Size = new Size(72, 22);
			this.btn_About.TabIndex = 4;
			this.btn_About.Text = "ABOUT";
			this.btn_About.Click += new EventHandler(this.btn_About_Click);
			this.btn_Exit.BackColor = Color.Black;
			this.btn_Exit.Font = new Font("Tahoma", 9f, FontStyle.Regular);
			this.btn_Exit.ForeColor = Color.White;
			this.btn_Exit.Location = new Point(82, 211);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new Size(72, 22);
			this.btn_Exit.TabIndex = 5;
			this.btn_Exit.Text = "EXIT";
			this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
			this.btn_LoadGame.BackColor = Color.Black;
			this.btn_LoadGame.Font = new Font("Tahoma", 9f, FontStyle.Regular);
			this.btn_LoadGame.ForeColor = Color.White;
			this.btn_LoadGame.Location = new Point(83, 134);
			this.btn_LoadGame.Name = "btn_LoadGame";
			this.btn_LoadGame.Size = new Size(72, 22);
			this.btn_LoadGame.TabIndex = 8;
			this.btn_LoadGame.Text = "LOAD GAME";
			this.btn_LoadGame.Click += new EventHandler(this.btn_LoadGame_Click);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoScroll = true;
			this.BackColor = SystemColors.ControlText;
			base.ClientSize = new Size(240, 268);
			base.Controls.Add(this.btn_LoadGame);
			base.Controls.Add(this.btn_Exit);
			base.Controls.Add(this.btn_About);
			base.Controls.Add(this.btn_Instructions);
			base.Controls.Add(this.btn_NewGame);
			base.Controls.Add(this.labelVersion);
			base.Controls.Add(this.panelTitle);
			base.Menu = this.mainMenu1;
			base.Name = "MainForm";
			this.Text = "UnJumble";
			base.Paint += new PaintEventHandler(this.MainForm_Paint);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Held in a field so the loading screen can be closed after the modal game form returns.
		/// </summary>
		private Form formLoading;

		private Form formInstructions;

		private Form formAbout;

		private ImageButton ImgBtn_NewGame;

		private ImageButton ImgBtn_Instructions;

		private ImageButton ImgBtn_About;

		private ImageButton ImgBtn_Exit;

		private IContainer components;

		private MainMenu mainMenu1;

		private Panel panelTitle;

		private Label labelVersion;

		private Button btn_NewGame;

		private Button btn_Instructions;

		private Button btn_About;

		private Button btn_Exit;

		private Button btn_LoadGame;
	}
}
