/*
 * Checks window and animation behaviour: size and location labels, going to full screen and back,
 * cursor numbers in the title, animation timing and frame order, and printing. The animation tests
 * step frames by calling the timer's tick handler, so the order can be checked without waiting on
 * real time. Printing is checked by waiting for a new file in the PDF printer's output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WhiteboardXE.Tests
{
    public class WindowTests
    {
        [Fact]
        public void FullScreenAndBackKeepsTheWindowSizeAndPlace()
        {
            using (Board board = new Board())
            {
                // The size and location labels follow the form as it moves and resizes.
                board.Form.Location = new System.Drawing.Point(20, 30);
                board.Form.Size = new System.Drawing.Size(800, 600);
                Assert.Equal("Window: 800x600", board.Get<Label>("lbWindowSize").Text);
                Assert.Equal("Location: X=20, Y=30", board.Get<Label>("lbWindowLocation").Text);
                // F11 checks the full screen box and removes the border; the menu item then
                // restores the same size and place.
                board.Key(Keys.F11);
                Assert.True(board.Get<CheckBox>("cbFullscreen").Checked);
                Assert.Equal(FormBorderStyle.None, board.Form.FormBorderStyle);
                board.Click("fullScreenToolStripMenuItem");
                Assert.Equal(FormWindowState.Normal, board.Form.WindowState);
                Assert.Equal(new System.Drawing.Size(800, 600), board.Form.Size);
                Assert.Equal(new System.Drawing.Point(20, 30), board.Form.Location);

                // With numerics shown, a stroke puts the cursor position in the title.
                board.Get<CheckBox>("cbDisplayNumerics").Checked = true;
                board.Stroke(100, 100, 110, 100);
                Assert.Contains("Cursor: X=", board.Form.Text);
            }
        }

        [Fact]
        public void AnimationPlaysTheChosenFramesAndStops()
        {
            using (Board board = new Board())
            {
                TabControl tabs = board.Get<TabControl>("WhiteBoardTabControl");
                Timer timer = board.Get<Timer>("timerAnimation");
                // 40 ms per frame shows as 1000 / 40 = 25.0 FPS and becomes the timer interval.
                board.Get<NumericUpDown>("numericUpDownAnimationSpeed").Value = 40;
                Assert.Equal("(25.0 FPS)", board.Get<Label>("lbFPSCalculation").Text);
                board.Get<ComboBox>("comboFrameSelection").SelectedIndex = 1;
                // F12 starts on board index 0 even though D5 picked another board just before.
                board.Key(Keys.D5);
                board.Key(Keys.F12);
                Assert.True(timer.Enabled);
                Assert.Equal(40, timer.Interval);
                // The test steps the frames itself, so a slow run is not overtaken by real ticks.
                timer.Interval = 60000;
                Assert.Equal(0, tabs.SelectedIndex);
                board.Stroke(100, 100, 200, 100);
                board.Key(Keys.D4);
                // While playing, strokes and board keys do nothing: board 1 stays white and the
                // tab stays at 0.
                Assert.Equal(System.Drawing.Color.White.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                Assert.Equal(0, tabs.SelectedIndex);
                board.Call("timerAnimation_Tick", null, null);
                board.Call("timerAnimation_Tick", null, null);
                Assert.Equal(2, tabs.SelectedIndex);
                // Stopping returns to board 0, and drawing works again.
                board.Key(Keys.F12);
                Assert.False(timer.Enabled);
                Assert.Equal(0, tabs.SelectedIndex);
                board.Stroke(100, 100, 200, 100);
                Assert.Equal(System.Drawing.Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
            }
        }

        [Fact]
        public void FrameOrderFollowsLoopReverseAndReturn()
        {
            using (Board board = new Board())
            {
                TabControl tabs = board.Get<TabControl>("WhiteBoardTabControl");
                // Frame selection 1 with reverse and loop plays boards 2, 1, 0 and starts over.
                board.Get<ComboBox>("comboFrameSelection").SelectedIndex = 1;
                board.Get<CheckBox>("cbReverseAnimationPlayback").Checked = true;
                board.Get<CheckBox>("cbLoopAnimation").Checked = true;
                board.Key(Keys.F12);
                string played = "";
                for (int i = 0; i < 5; i++)
                {
                    played += tabs.SelectedIndex;
                    board.Call("timerAnimation_Tick", null, null);
                }
                // Each index is recorded before its tick: 2, 1, 0, then the loop gives 2, 1, and
                // the last tick leaves index 0.
                Assert.Equal("21021", played);
                Assert.True(board.Get<Timer>("timerAnimation").Enabled);

                board.Get<CheckBox>("cbLoopAnimation").Checked = false;
                board.Get<CheckBox>("cbAnimationReturnToFirstBoard").Checked = false;
                // With loop and return off, the next tick past the last reverse frame stops the
                // timer on board 0.
                board.Call("timerAnimation_Tick", null, null);
                Assert.False(board.Get<Timer>("timerAnimation").Enabled);
                Assert.Equal(0, tabs.SelectedIndex);
                board.Get<ComboBox>("comboFrameSelection").SelectedIndex = 0;
                board.Get<CheckBox>("cbReverseAnimationPlayback").Checked = false;
                board.Key(Keys.F12);
                // Forward over selection 0 from board 0: eight ticks reach index 8, and the ninth
                // ends playback, which stays there because return is off.
                for (int i = 0; i < 9; i++)
                {
                    board.Call("timerAnimation_Tick", null, null);
                }
                Assert.False(board.Get<Timer>("timerAnimation").Enabled);
                Assert.Equal(8, tabs.SelectedIndex);
            }
        }

        /// <summary>
        /// The printer is CUPS's PDF queue (printer-driver-cups-pdf), which writes to ~/PDF.
        /// </summary>
        [Fact]
        public void PrintSendsTheBoardToThePrinter()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Counts the files already in the output folder so only a new one counts as the print.
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 400, 300);
                // Ctrl+P opens exactly one dialog, answered OK.
                Assert.Equal(1, Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.P)));
            }
            // Waits up to 60 × 500 ms, 30 seconds, for the output file to appear.
            for (int i = 0; i < 60 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Length == before); i++)
            {
                System.Threading.Thread.Sleep(500);
            }
            // Takes the newest file, then waits a moment more so writing can finish before it is
            // read.
            string printed = Directory.GetFiles(folder).OrderBy(File.GetLastWriteTime).Last();
            System.Threading.Thread.Sleep(500);
            // A PDF file begins with the "%PDF" header.
            Assert.StartsWith("%PDF", File.ReadAllText(printed));
        }
    }
}
