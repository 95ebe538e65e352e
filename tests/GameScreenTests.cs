/*
 * Drives Form1 through whole games from the title screen's buttons and checks what the screen
 * shows: the scrambled tiles, the entry line, points, target, level, the time bar and timer, and
 * the forms that open on winning, timing out and from the menu. The tests name Form1's private
 * fields and controls as strings, such as m_iTargetPoints and btnLetter3, so renaming any of them
 * breaks the tests. The last test calls ComputeTargetWordsAndTime directly on a Form1 that is
 * never shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UnJumble2;
using Xunit;

namespace UnJumble2.Tests
{
    public class GameScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so the reset below
        /// runs after every test.
        /// </summary>
        public void Dispose()
        {
            Ui.Reset();
        }

        private static string Word(Form1 game)
        {
            // Upper-cased to compare with the tiles, which hold capitals, while the dictionary
            // keeps lowercase words.
            return Ui.Get<string>(game, "m_strOriginalRandomWord").ToUpper();
        }

        private static string Tiles(Form1 game)
        {
            string tiles = "";
            // Buttons emptied by a click add nothing, so the string shrinks as letters are used
            // and is empty once the game has ended.
            for (int i = 1; i <= 8; i++)
                tiles += Ui.Text(game, "btnLetter" + i);
            return tiles;
        }

        private static string ShortestWord(Form1 game)
        {
            // The shortest possible word; the tests that use it expect three letters, the
            // dictionary's minimum.
            return Ui.PossibleWords(game).OrderBy(item => item.Text.Length).First().Text;
        }

        [Fact]
        public void NewGameShowsLevelOneWithTheScrambledLettersOfAnEightLetterWord()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is Loading && form.Visible);
                Assert.Equal(8, Word(game).Length);
                // Sorting both sides shows the tiles are a rearrangement of the word's eight
                // letters, each as often as it occurs.
                Assert.Equal(Word(game).OrderBy(c => c), Tiles(game).OrderBy(c => c));
                Assert.Equal("0", Ui.Text(game, "labelPointsValue"));
                Assert.Equal("1", Ui.Text(game, "labelLevel"));
                Assert.Equal(Ui.Get<int>(game, "m_iTargetPoints").ToString(), Ui.Text(game, "labelTargetCount"));
                Assert.Equal(Ui.PossibleWords(game).Count.ToString(), Ui.Text(game, "labelPossibleWordsCount"));
                ProgressBar bar = Ui.Get<ProgressBar>(game, "progressBarTimer");
                // The bar starts full and above zero, and the timer is already running when the
                // game appears.
                Assert.True(bar.Value > 0 && bar.Value == bar.Maximum);
                Assert.True(Ui.Get<Timer>(game, "timer").Enabled);
            });
        }

        [Fact]
        public void EachLetterJoinsTheEntryOnceAndClearPutsThemBack()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                string tiles = Tiles(game);
                Ui.Click(game, "btnLetter3");
                // The second click on btnLetter3 adds nothing, since the first click emptied the
                // button.
                Ui.Click(game, "btnLetter3");
                Ui.Click(game, "btnLetter1");
                Assert.Equal(tiles.Substring(2, 1) + tiles.Substring(0, 1), Ui.Text(game, "labelOutput"));
                Assert.Equal("", Ui.Text(game, "btnLetter3"));

                Ui.Click(game, "btnClear");
                Assert.Equal("", Ui.Text(game, "labelOutput"));
                // Clear puts every letter back on its own button in the first order, so the tiles
                // read as before.
                Assert.Equal(tiles, Tiles(game));
                Ui.Click(game, "btnLetter3");
                Assert.Equal(tiles.Substring(2, 1), Ui.Text(game, "labelOutput"));
            });
        }

        [Fact]
        public void SubmitScoresAListedWordOnceAndRefusesOthers()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                // A target of 100 keeps the level going through the two scoring words, which take
                // 3 and 16 off it.
                Ui.Set(game, "m_iTargetPoints", 100);
                Ui.Click(game, "btnSubmit");
                // Submitting an empty entry sets the result to -1 and counts no word.
                Assert.Equal(-1, Ui.Get<int>(game, "m_iResult"));
                Assert.Equal("0", Ui.Text(game, "labelWordsFoundCount"));

                // Three letters: 30 points and the target down by 3; from four, twice the length.
                string shortWord = ShortestWord(game);
                Assert.Equal(3, shortWord.Length);
                Ui.Spell(game, shortWord);
                Ui.Click(game, "btnSubmit");
                Assert.Equal(1, Ui.Get<int>(game, "m_iResult"));
                Assert.Equal("1", Ui.Text(game, "labelWordsFoundCount"));
                Assert.Equal("30", Ui.Text(game, "labelPointsValue"));
                Assert.Equal("97", Ui.Text(game, "labelTargetCount"));
                Assert.Equal("", Ui.Text(game, "labelOutput"));

                Ui.Spell(game, Word(game));
                Ui.Click(game, "btnSubmit");
                Assert.Equal("110", Ui.Text(game, "labelPointsValue"));
                // The eight-letter word adds 80 points, 30 + 80 = 110, and takes 16 off the
                // target, 97 - 16 = 81.
                Assert.Equal("81", Ui.Text(game, "labelTargetCount"));

                Ui.Spell(game, shortWord);
                Ui.Click(game, "btnSubmit");
                // A word already found gives result 2 and changes neither the count nor the
                // points; the unlisted tiles below give 2 as well.
                Assert.Equal(2, Ui.Get<int>(game, "m_iResult"));
                Assert.Equal("2", Ui.Text(game, "labelWordsFoundCount"));
                Assert.Equal("110", Ui.Text(game, "labelPointsValue"));

                string notAWord = Tiles(game);
                // The tiles in their scrambled order are checked not to be a listed word before
                // being used as the refused entry.
                Assert.DoesNotContain(Ui.PossibleWords(game), item => item.Text == notAWord.ToLower());
                Ui.Spell(game, notAWord);
                Ui.Click(game, "btnSubmit");
                Assert.Equal(2, Ui.Get<int>(game, "m_iResult"));
                Assert.Equal("81", Ui.Text(game, "labelTargetCount"));
            });
        }

        [Fact]
        public void ReachingTheTargetShowsTheResultsAndContinueAddsTheBonusOnTheNextLevel()
        {
            // Starts at -1 so the check after the play shows the results handler ran and read a
            // positive bonus.
            int bonus = -1;
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                string word = Word(game);
                int possible = Ui.PossibleWords(game).Count;
                Ui.When<formResult>(delegate(formResult result)
                {
                    // The bonus is the time left on the bar when the results appear, and the next
                    // level adds it to the 30 points.
                    bonus = Ui.Get<ProgressBar>(game, "progressBarTimer").Value;
                    Assert.Equal(word, Ui.Text(result, "labelWordValue"));
                    Assert.Equal(possible.ToString(), Ui.Text(result, "labelTotalWordsValue"));
                    Assert.Equal("1", Ui.Text(result, "labelWordsFoundValue"));
                    Assert.Equal("30", Ui.Text(result, "labelPointsValue"));
                    Assert.Equal(bonus.ToString(), Ui.Text(result, "labelBonusValue"));
                    Ui.Click(result, "btnNext");
                });
                // A target of 3 is reached by the shortest word, 3 - 3 = 0, so its submission ends
                // the level.
                Ui.Set(game, "m_iTargetPoints", 3);
                Ui.Spell(game, ShortestWord(game));
                Ui.Click(game, "btnSubmit");

                Assert.Equal("2", Ui.Text(game, "labelLevel"));
                Assert.Equal((30 + bonus).ToString(), Ui.Text(game, "labelPointsValue"));
                Assert.NotEqual(word, Word(game));
                Assert.True(Ui.Get<Timer>(game, "timer").Enabled);
            });
            Assert.True(bonus > 0);
        }

        [Fact]
        public void TimeOutShowsTheAnswerThenGameOverThenAsksForAName()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                string word = Word(game);
                EnterScore asked = null;
                Ui.When<EnterScore>(delegate(EnterScore enterScore)
                {
                    asked = enterScore;
                    Assert.Equal(word, Ui.Text(game, "labelOutput"));
                    Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is GameOverForm && form.Visible);
                    Ui.Click(enterScore, "btnSkip");
                });
                // With no time left, one tick ends the game: the answer is shown in the entry, the
                // game-over form is open, and the score form is asked for before the call returns.
                Ui.Set(game, "m_iRemainingTime", 0);
                Ui.Call(game, "timer_Tick", null, EventArgs.Empty);

                Assert.False(Ui.Get<Timer>(game, "timer").Enabled);
                Assert.False(Ui.Get<Control>(game, "btnSubmit").Enabled);
                Assert.Equal("", Tiles(game));
                // The score form is closed and disposed once Skip is clicked.
                Assert.True(asked.IsDisposed);
            });
        }

        [Fact]
        public void MenuNewGameStartsAgainAtLevelOne()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                // A level and points far from a fresh start, so the reset to 1 and 0 is visible.
                Ui.Set(game, "m_iLevel", 7);
                Ui.Set(game, "m_iPointsEarned", 250);
                string word = Word(game);
                Ui.Click(game, "menuItemNewGame");
                Assert.Equal("1", Ui.Text(game, "labelLevel"));
                Assert.Equal("0", Ui.Text(game, "labelPointsValue"));
                Assert.NotEqual(word, Word(game));
            });
        }

        [Fact]
        public void LevelOptionSetsTheNextWordsTargetAndTime()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Ui.Click(game, "menuItemChampion");
                Assert.True(Ui.Get<MenuItem>(game, "menuItemChampion").Checked);
                Assert.False(Ui.Get<MenuItem>(game, "menuItemAmateur").Checked);

                Ui.Click(game, "menuItemNewGame");
                int letters = Ui.PossibleWords(game).Sum(item => item.Text.Length);
                // Champion at level 1 takes 22 hundredths of the letters, at least 10, as the
                // target and twice that as the time.
                int target = Math.Max(10, (int)(letters * (0.2 + 0.02)));
                Assert.Equal(target.ToString(), Ui.Text(game, "labelTargetCount"));
                Assert.Equal(target * 2, Ui.Get<ProgressBar>(game, "progressBarTimer").Maximum);
            });
        }

        [Fact]
        public void SoundOptionSwitchesTheSoundsOffAndOn()
        {
            // The sound flag is a static field of the game's own SoundPlayer, found by its full
            // name in Form1's assembly.
            Type soundPlayer = typeof(Form1).Assembly.GetType("UnJumble2.SoundPlayer");
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Ui.Click(game, "menuItemSound");
                Assert.False(Ui.Get<bool>(soundPlayer, "bEnableSound"));
                Assert.False(Ui.Get<MenuItem>(game, "menuItemSound").Checked);
                Ui.Click(game, "menuItemSound");
                Assert.True(Ui.Get<bool>(soundPlayer, "bEnableSound"));
                Assert.True(Ui.Get<MenuItem>(game, "menuItemSound").Checked);
            });
        }

        [Fact]
        public void HelpAndAboutPauseTheTimeBarWhileOpen()
        {
            Ui.Play("btn_NewGame", delegate(Form1 game)
            {
                Timer timer = Ui.Get<Timer>(game, "timer");
                Ui.When<HelpForm>(delegate(HelpForm help)
                {
                    // The timer stops while Help is open and runs again once Back closes it; About
                    // behaves the same.
                    Assert.False(timer.Enabled);
                    Ui.Click(help, "btn_Back");
                });
                Ui.Click(game, "menuItemHelp");
                Assert.True(timer.Enabled);

                Ui.When<AboutForm>(delegate(AboutForm about)
                {
                    Assert.False(timer.Enabled);
                    Ui.Click(about, "btn_Back");
                });
                Ui.Click(game, "menuItemAbout");
                Assert.True(timer.Enabled);

                // Once the time has run out, neither starts it again to end the game twice.
                timer.Enabled = false;
                Ui.Set(game, "m_iRemainingTime", 0);
                Ui.When<HelpForm>(help => Ui.Click(help, "btn_Back"));
                Ui.Click(game, "menuItemHelp");
                Ui.When<AboutForm>(about => Ui.Click(about, "btn_Back"));
                Ui.Click(game, "menuItemAbout");
                Assert.False(timer.Enabled);
            });
        }

        [Fact]
        public void MenuExitClosesTheGameAndTheTitleScreen()
        {
            Form1 played = null;
            MainForm main = Ui.Play("btn_NewGame", delegate(Form1 game) { played = game; });
            // Once the played game ends, neither the game nor the title screen, nor any other open
            // form, is still visible.
            Assert.False(played.Visible);
            Assert.False(main.Visible);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form.Visible);
        }

        [Theory]
        [InlineData(1, 1, 1000, 20, 80)]
        [InlineData(2, 10, 1000, 300, 900)]
        [InlineData(3, 45, 1000, 1000, 2000)]
        [InlineData(1, 1, 100, 10, 40)]
        public void TargetAndTimeFollowDifficultyAndLevel(int difficulty, int level, int letters, int target, int time)
        {
            // Form1 is built without being shown, and the using block disposes it after the call.
            using (Form1 game = new Form1())
            {
                Ui.Set(game, "m_iDifficultyLevel", difficulty);
                Ui.Set(game, "m_iLevel", level);
                int computedTarget = 0;
                int computedTime = 0;
                // The rows set the figures: 1000 letters on difficulty 1 at level 1 give 20, a
                // fiftieth; 100 letters would give 2, raised to the floor of 10; at level 45 on
                // difficulty 3 the target equals all 1000 letters. The time is four times the
                // target on difficulty 1, three times on 2 and twice on 3, so 20 gives 80, 300
                // gives 900 and 1000 gives 2000.
                game.ComputeTargetWordsAndTime(ref computedTarget, ref computedTime, letters);
                Assert.Equal(target, computedTarget);
                Assert.Equal(time, computedTime);
            }
        }
    }
}
