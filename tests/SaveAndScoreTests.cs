/*
 * Checks how the game keeps its data between runs: resuming a saved game from the title screen,
 * the menu and the results form, the high-score list and its six-entry limit, the text form of
 * scores and saves, the encryption of the save file, and the handling of a corrupted file. Each
 * test begins without saved data and checks what a freshly built GameData reads back, so the file
 * and not the object in memory is what is tested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UnJumble2;
using UnJumble2.Utility;
using Xunit;

namespace UnJumble2.Tests
{
    public class SaveAndScoreTests : IDisposable
    {
        /// <summary>
        /// The second corrupted-file row relies on the game decrypting with this same key; the
        /// encryption test uses it only to round-trip.
        /// </summary>
        private const string Key = "UnJumble1.1";

        /// <summary>
        /// Runs before every test, since xUnit builds a new instance for each.
        /// </summary>
        public SaveAndScoreTests()
        {
            Ui.ForgetSavedData();
        }

        public void Dispose()
        {
            Ui.Reset();
        }

        // A new GameData, as at the program's next start, reads what the file holds.
        private static GameData Reread()
        {
            // Clearing the static field makes Instance build a new GameData; otherwise the cached
            // one would be returned and the file never read.
            Ui.Set(typeof(GameData), "mInstance", null);
            return GameData.Instance;
        }

        private static void SaveGame(int level, int points, int difficulty)
        {
            GameSave save = GameData.Instance.getGameSave();
            save.level = level;
            save.points = points;
            save.difficulty = difficulty;
            GameData.Instance.serializeGameData();
            // The reread leaves the caller with a GameData built from the file just written.
            Reread();
        }

        private static string Pairs(Scores scores)
        {
            return string.Join(" ", scores.NameScorePairList.Select(pair => pair.name + "=" + pair.score));
        }

        [Fact]
        public void LoadGameResumesAfterTheSavedLevelWithItsPointsAndDifficulty()
        {
            SaveGame(4, 120, 3);
            Ui.Play("btn_LoadGame", delegate(Form1 game)
            {
                // A save at level 4 resumes at level 5, with the points kept and difficulty 3
                // shown as Champion checked.
                Assert.Equal("5", Ui.Text(game, "labelLevel"));
                Assert.Equal("120", Ui.Text(game, "labelPointsValue"));
                Assert.True(Ui.Get<MenuItem>(game, "menuItemChampion").Checked);
                Assert.Equal(3, Ui.Get<int>(game, "m_iDifficultyLevel"));
            });
        }

        [Fact]
        public void LoadGameWithoutASaveSaysSoAndStartsAtLevelOne()
        {
            string message = null;
            Ui.WhenMessage(delegate(string text) { message = text; });
            Ui.Play("btn_LoadGame", delegate(Form1 game)
            {
                Assert.Equal("1", Ui.Text(game, "labelLevel"));
                Assert.Equal("0", Ui.Text(game, "labelPointsValue"));
            });
            // The message is collected during play and checked after the game closes.
            Assert.Equal("No Saved Game information found!!! Starting New Game", message);
        }

        [Fact]
        public void MenuLoadGameResumesTheSavedGame()
        {
            SaveGame(2, 90, 2);
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Ui.Click(game, "menuItemLoadGame");
                // Saved level 2 gives 3, and difficulty 2 checks Pro.
                Assert.Equal("3", Ui.Text(game, "labelLevel"));
                Assert.Equal("90", Ui.Text(game, "labelPointsValue"));
                Assert.True(Ui.Get<MenuItem>(game, "menuItemPro").Checked);
            });
        }

        [Fact]
        public void SaveInTheResultsStoresLevelPointsAndDifficultyThenPlayGoesOn()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Ui.Click(game, "menuItemPro");
                Ui.When<formResult>(delegate(formResult result) { Ui.Click(result, "saveGame"); });
                Ui.Set(game, "m_iTargetPoints", 3);
                Ui.Spell(game, Ui.PossibleWords(game).OrderBy(item => item.Text.Length).First().Text);
                Ui.Click(game, "btnSubmit");
                Assert.Equal("2", Ui.Text(game, "labelLevel"));
            });

            GameSave save = Reread().getGameSave();
            // The save holds the level just finished and the 30 points from before the time bonus
            // is added; Pro is stored as difficulty 2.
            Assert.Equal(1, save.level);
            Assert.Equal(30, save.points);
            Assert.Equal(2, save.difficulty);
        }

        [Fact]
        public void EnterScoreStoresAValidNameAndRefusesOthersAndSkipStoresNothing()
        {
            List<string> messages = new List<string>();
            Ui.When<EnterScore>(delegate(EnterScore form)
            {
                TextBox name = Ui.Get<TextBox>(form, "textBoxName");
                // An empty name, or one holding the ';' or '=' that separate fields in the save
                // text, is refused with a message and the form stays open.
                foreach (string invalid in new string[] { "", "a;b", "a=b" })
                {
                    name.Text = invalid;
                    Ui.WhenMessage(delegate(string text) { messages.Add(text); });
                    Ui.Click(form, "btnSubmit");
                    Assert.True(form.Visible);
                }
                name.Text = "Ann";
                Ui.Click(form, "btnSubmit");
            });
            Ui.When<EnterScore>(delegate(EnterScore form)
            {
                Ui.Get<TextBox>(form, "textBoxName").Text = "Bob";
                Ui.Click(form, "btnSkip");
            });
            foreach (int points in new int[] { 70, 80 })
            {
                EnterScore form = new EnterScore();
                int score = points;
                // SetPoints takes the score before the form is shown; the first form stores Ann
                // with 70, the second is skipped and Bob's 80 is not stored.
                EnterScore.SetPoints(ref score);
                form.ShowDialog();
            }
            Ui.Done();

            // One message per refused name, three in all, and only Ann's entry in the reread
            // scores.
            Assert.Equal(3, messages.Count);
            Assert.All(messages, text => Assert.StartsWith("Invalid Name !!!", text));
            Assert.Equal("Ann=70", Pairs(Reread().getGameScore()));
        }

        [Fact]
        public void HighScoresListTheSixBestFirst()
        {
            Scores scores = GameData.Instance.getGameScore();
            foreach (int score in new int[] { 30, 70, 10, 50, 60, 20, 40 })
                scores.addNameScorePair(new nameScorePair("p" + score, score));
            GameData.Instance.serializeGameData();
            Reread();

            List<string> rows = new List<string>();
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Ui.When<HighScore>(delegate(HighScore highScore)
                {
                    for (int i = 1; i <= 6; i++)
                        rows.Add(Ui.Text(highScore, "labelName" + i) + "=" + Ui.Text(highScore, "labelPoint" + i));
                    Ui.Click(highScore, "btn_Back");
                });
                Ui.Click(game, "menuItemHighScores");
            });
            Assert.Equal(new string[] { "p70=70", "p60=60", "p50=50", "p40=40", "p30=30", "p20=20" }, rows);
        }

        [Fact]
        public void ScoresKeepTheSixBestInOrder()
        {
            Scores scores = new Scores();
            foreach (int score in new int[] { 5, 9, 1, 7, 3, 8 })
                scores.addNameScorePair(new nameScorePair("p" + score, score));
            Assert.Equal("p9=9 p8=8 p7=7 p5=5 p3=3 p1=1", Pairs(scores));

            scores.addNameScorePair(new nameScorePair("low", 0));
            // A full list refuses a score lower than all six.
            Assert.Equal("p9=9 p8=8 p7=7 p5=5 p3=3 p1=1", Pairs(scores));
            scores.addNameScorePair(new nameScorePair("tie", 1));
            // An equal score, 1, takes the place of the older entry at the bottom; a new best then
            // goes on top and pushes tie off the end.
            Assert.Equal("p9=9 p8=8 p7=7 p5=5 p3=3 tie=1", Pairs(scores));
            scores.addNameScorePair(new nameScorePair("top", 10));
            Assert.Equal("top=10 p9=9 p8=8 p7=7 p5=5 p3=3", Pairs(scores));
        }

        [Fact]
        public void ScoresAndSaveSurviveTheirTextForm()
        {
            Scores scores = new Scores();
            scores.addNameScorePair(new nameScorePair("Ann Lee", 120));
            scores.addNameScorePair(new nameScorePair("Bo", 45));
            Scores readScores = new Scores();
            // A name with a space survives the round trip through the text form.
            readScores.setObjectData(scores.getObjectData());
            Assert.Equal("Ann Lee=120 Bo=45", Pairs(readScores));

            GameSave save = new GameSave();
            save.level = 12;
            save.points = 3456;
            save.difficulty = 3;
            GameSave readSave = new GameSave();
            readSave.setObjectData(save.getObjectData());
            // All three save fields come back from their text form.
            Assert.Equal(new int[] { 12, 3456, 3 }, new int[] { readSave.level, readSave.points, readSave.difficulty });
        }

        [Fact]
        public void SaveFileTextIsEncryptedAndDecryptsBack()
        {
            string text = "SCORE;Ann=120:|SAVE;LEVEL=3:POINTS=90:DIFFICULTY=1";
            string encrypted = new Encryptor().Encrypt(text, Key);
            // The name does not appear in the Base64 output, and decrypting with the same key
            // gives the text back exactly.
            Assert.DoesNotContain("Ann", encrypted);
            Assert.Equal(text, new Encryptor().Decrypt(encrypted, Key));
        }

        [Theory]
        [InlineData("not a save file")]
        [InlineData("SCORE;Ann")]
        public void ACorruptedSaveFileIsReportedDeletedAndStartedAfresh(string content)
        {
            // The first cannot be decrypted; the second decrypts but is no list of scores.
            File.WriteAllText(Ui.DataFile, content == "SCORE;Ann" ? new Encryptor().Encrypt(content, Key) : content);
            string message = null;
            Ui.WhenMessage(delegate(string text) { message = text; });
            // Rereading the corrupted file throws after the message is shown.
            Assert.ThrowsAny<Exception>(delegate { Reread(); });
            Ui.Done();

            Assert.Equal("Invalid or corrupted Data.dat file !!!", message);
            Assert.False(File.Exists(Ui.DataFile));
            // With the file deleted, the next GameData starts with no scores and level 0.
            GameData clean = GameData.Instance;
            Assert.Empty(clean.getGameScore().NameScorePairList);
            Assert.Equal(0, clean.getGameSave().level);
        }
    }
}
