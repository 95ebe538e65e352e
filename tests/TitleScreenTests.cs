/*
 * Tests the title screen, the help and about forms it opens, and how a game letter tile is
 * painted. Each form test registers a handler with Ui.When before the click that opens the form,
 * because that click waits until the form closes. The handler reads labels and then presses Back
 * or Exit, which closes the form and lets the test go on. Ui.Done checks that every expected form
 * came and that no handler threw. Dispose resets Ui, so a failed test leaves no pending
 * expectation or timer behind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using UnJumble2;
using Xunit;

namespace UnJumble2.Tests
{
    public class TitleScreenTests : IDisposable
    {
        public void Dispose()
        {
            Ui.Reset();
        }

        [Fact]
        public void StartShowsTheTitleScreenAndExitEndsTheProgram()
        {
            string version = null;
            string[] buttons = null;
            // Registered before Main runs, because Main keeps running until the title screen
            // closes; the Exit click inside the handler is what lets Main return.
            Ui.When<MainForm>(delegate(MainForm main)
            {
                version = Ui.Text(main, "labelVersion");
                buttons = new string[] { Ui.Text(main, "btn_NewGame"), Ui.Text(main, "btn_LoadGame"),
                    Ui.Text(main, "btn_Instructions"), Ui.Text(main, "btn_About"), Ui.Text(main, "btn_Exit") };
                Ui.Click(main, "btn_Exit");
            });

            // Program.Main returns only once the title screen is gone.
            typeof(MainForm).Assembly.GetType("UnJumble2.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            // Done comes before the asserts, so a handler that threw is reported as that exception
            // rather than as a null value.
            Ui.Done();
            Assert.Equal("Version 2.0", version);
            Assert.Equal(new string[] { "NEW GAME", "LOAD GAME", "INSTRUCTIONS", "ABOUT", "EXIT" }, buttons);
        }

        [Fact]
        public void InstructionsShowTheHelpTextUntilBack()
        {
            string text = null;
            Ui.When<HelpForm>(delegate(HelpForm help)
            {
                text = Ui.Text(help, "labelInstructions");
                Ui.Click(help, "btn_Back");
            });
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Ui.Done straight after the click passes only if the help form opened and was
                // handled while this click ran.
                Ui.Click(main, "btn_Instructions");
                Ui.Done();
                Assert.True(main.Visible);
            }
            // Compared with the form's own resource string, so the expected text follows whatever
            // that resource holds.
            Assert.Equal(new ComponentResourceManager(typeof(HelpForm)).GetString("labelInstructions.Text"), text);
            Assert.Contains("Submit", text);
        }

        [Fact]
        public void AboutShowsTheGameAndItsVersionUntilBack()
        {
            AboutForm shown = null;
            string version = null;
            Ui.When<AboutForm>(delegate(AboutForm about)
            {
                shown = about;
                version = Ui.Text(about, "labelVersion");
                Ui.Click(about, "btn_Back");
            });
            using (MainForm main = new MainForm())
            {
                main.Show();
                Ui.Click(main, "btn_About");
                Ui.Done();
            }
            Assert.Equal("Version 2.0", version);
            // The form the handler got must no longer be visible once Back was pressed.
            Assert.False(shown.Visible);
        }

        [Fact]
        public void LetterTilesArePaintedDarkWithIvoryLetters()
        {
            using (Form1 game = new Form1())
            {
                Control tile = Ui.Get<Control>(game, "btnLetter1");
                tile.Text = "W";
                Bitmap bitmap = new Bitmap(tile.Width, tile.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    // OnPaint is called through reflection onto an offscreen bitmap, so the tile
                    // never needs a window on screen.
                    Ui.Call(tile, "OnPaint", new PaintEventArgs(graphics, tile.ClientRectangle));
                }

                // Top to bottom from (42, 42, 42) to (0, 0, 11); the letter is the brightest part.
                Color top = bitmap.GetPixel(1, 0);
                Color bottom = bitmap.GetPixel(1, tile.Height - 1);
                // The ranges allow a few levels around the gradient's ends, for example 38 to 42
                // around a red of 42 at the top.
                Assert.InRange(top.R, 38, 42);
                Assert.InRange(bottom.R, 0, 3);
                Assert.InRange(bottom.B, 9, 13);
                // Red plus blue marks a light pixel: the gradient reaches at most 42 + 42 = 84, so
                // only letter pixels with both channels high can pass 400.
                int brightest = 0;
                for (int x = 0; x < tile.Width; x++)
                    for (int y = 0; y < tile.Height; y++)
                        brightest = Math.Max(brightest, bitmap.GetPixel(x, y).R + bitmap.GetPixel(x, y).B);
                Assert.True(brightest > 400, "no ivory letter on the tile");
            }
        }
    }
}
