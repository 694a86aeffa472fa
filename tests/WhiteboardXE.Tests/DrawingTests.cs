/*
 * Smoke tests of a freshly started Form1 through Board: the initial tabs and toolbox, strokes and
 * the eraser, the ways of choosing a pen, and the confirmation needed before a board is cleared.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WhiteboardXE.Tests
{
    public class DrawingTests
    {
        [Fact]
        public void StartShowsBoardsStatusTabAndToolboxWithoutErrorBox()
        {
            using (Board board = new Board())
            {
                TabControl tabs = board.Get<TabControl>("WhiteBoardTabControl");
                // Nine boards plus the status tab at index 9.
                Assert.Equal(10, tabs.TabCount);
                Assert.Equal("1", tabs.TabPages[0].Text);
                Assert.Contains("Pen 1", board.Status);
                Assert.True(board.Get<Toolbox>("toolbox").Visible);
                // The Board constructor nulls customMessageBox, so null here means no message box
                // appeared during start.
                Assert.Null(Form1.customMessageBox);
            }
        }

        [Fact]
        public void StrokeStaysOnItsBoardAndEraserPaintsBackground()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());

                board.Key(Keys.D2);
                board.Stroke(100, 200, 200, 200);
                // A stroke on board 2 leaves board 1's pixel at (150, 200) white, and switching
                // back with D1 changes neither image.
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(150, 200).ToArgb());
                board.Key(Keys.D1);
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), board.Image(1).GetPixel(150, 200).ToArgb());

                board.Key(Keys.F8);
                board.Stroke(100, 100, 200, 100);
                // The eraser paints whatever BackgroundColorValue holds, not a fixed white.
                Assert.Equal(Form1.BackgroundColorValue.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
            }
        }

        [Fact]
        public void KeysToolboxAndMenuChooseThePen()
        {
            using (Board board = new Board())
            {
                board.Key(Keys.F3);
                Assert.Contains("Pen 3", board.Status);

                Toolbox toolbox = board.Get<Toolbox>("toolbox");
                // A PictureBox tagged "4" is passed as the sender, and the status then shows Pen
                // 5, so the tag counts pens from 0.
                PictureBox penButton = new PictureBox();
                penButton.Tag = "4";
                typeof(Toolbox).GetMethod("btnPenSelector_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(toolbox, new object[] { penButton, null });
                Assert.Contains("Pen 5", board.Status);

                board.Click("eraserToolStripMenuItem");
                Assert.Contains("Eraser", board.Status);
                board.Click("selectorToolStripMenuItem");
                Assert.Contains("Selector", board.Status);
            }
        }

        [Fact]
        public void ClearBoardNeedsOk()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                // Cancel answers exactly one dialog and leaves the stroke in place; only OK clears
                // it.
                Assert.Equal(1, Board.Answer(DialogResult.Cancel, () => board.Key(Keys.Control | Keys.L)));
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());

                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.L));
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
            }
        }
    }
}
