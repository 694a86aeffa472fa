/*
 * Drives the whiteboard form through a Board wrapper with keys, strokes, menu clicks and answered
 * dialogs, then checks editing results by reading single pixels. Pixel reads the image of
 * whichever tab is selected, while a few checks read Image(0) or Image(1) to name a board
 * directly. Colours are compared as ARGB integers because Color equality also compares the colour
 * name, and GetPixel returns unnamed colours that would never equal Color.Black. Each test builds
 * its own Board inside a using block.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WhiteboardXE.Tests
{
    public class EditingTests
    {
        /// <summary>
        /// Looks up the tab control's SelectedIndex on every call, so a check made after a board
        /// switch reads the new board.
        /// </summary>
        private static int Pixel(Board board, int x, int y)
        {
            return board.Image(board.Get<TabControl>("WhiteBoardTabControl").SelectedIndex).GetPixel(x, y).ToArgb();
        }

        /// <summary>
        /// ARGB forms of the colours the tests expect, ready to compare with Pixel results.
        /// </summary>
        private static readonly int White = Color.White.ToArgb(), Black = Color.Black.ToArgb(), Red = Color.Red.ToArgb(), Blue = Color.Blue.ToArgb();

        /// <summary>
        /// A closed red square from (100, 100) to (200, 200).
        /// </summary>
        private static void Square(Board board)
        {
            // F2 picks the pen that draws red, as the fill test later finds red on the square's
            // top edge at (150, 100).
            board.Key(Keys.F2);
            // Each stroke starts where the last one ended, so the outline has no gap for a fill to
            // leak through.
            board.Stroke(100, 100, 200, 100);
            board.Stroke(200, 100, 200, 200);
            board.Stroke(200, 200, 100, 200);
            board.Stroke(100, 200, 100, 100);
        }

        /// <summary>
        /// After F9 the drag from (x1, y1) to (x2, y2) marks the selection, e.g. (90, 100) to (210,
        /// 200) gives Rectangle(90, 100, 120, 100).
        /// </summary>
        private static void Select(Board board, int x1, int y1, int x2, int y2)
        {
            board.Key(Keys.F9);
            board.Stroke(x1, y1, x2, y2);
        }

        [Fact]
        public void UndoAndRedoUpToTheUndoLevels()
        {
            using (Board board = new Board())
            {
                // Only two undo steps are kept, which the third undo below depends on.
                board.Get<NumericUpDown>("numericUpDownUndoLevels").Value = 2;
                board.Stroke(100, 100, 200, 100);
                board.Stroke(100, 150, 200, 150);
                // Ctrl+L clears the board after a confirmation answered OK; the first undo brings
                // the second line back, which shows the clear was recorded as a step.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.L));
                board.Key(Keys.Control | Keys.Z);
                Assert.Equal(Black, Pixel(board, 150, 150));
                // The second undo removes the line at y = 150 but leaves the one at y = 100.
                board.Key(Keys.Control | Keys.Z);
                Assert.Equal(White, Pixel(board, 150, 150));
                Assert.Equal(Black, Pixel(board, 150, 100));
                // A third undo changes nothing, because with two levels the first stroke is no
                // longer in the history.
                board.Key(Keys.Control | Keys.Z);
                Assert.Equal(Black, Pixel(board, 150, 100));

                // Redo replays in order: first the second line, then the clear, which wipes the
                // line at y = 100 again.
                board.Key(Keys.Control | Keys.Shift | Keys.Z);
                Assert.Equal(Black, Pixel(board, 150, 150));
                board.Key(Keys.Control | Keys.Shift | Keys.Z);
                Assert.Equal(White, Pixel(board, 150, 100));
            }
        }

        [Fact]
        public void LineToPointStartsWhereTheLastStrokeEnded()
        {
            using (Board board = new Board())
            {
                // Two plain strokes leave a gap between x = 200 and x = 300, so (250, 100) stays
                // white.
                board.Stroke(100, 100, 200, 100);
                board.Stroke(300, 100, 400, 100);
                Assert.Equal(White, Pixel(board, 250, 100));
                // In LINE mode the next stroke is joined to where the last one ended, so 400 to
                // 500 is drawn and (450, 100) turns black.
                board.Key(Keys.Control | Keys.E);
                Assert.Contains("LINE", board.Status);
                board.Stroke(500, 100, 600, 100);
                Assert.Equal(Black, Pixel(board, 450, 100));
                // The mode lasts for one stroke only: these two strokes again leave a white gap at
                // (250, 300).
                board.Stroke(100, 300, 200, 300);
                board.Stroke(300, 300, 400, 300);
                Assert.Equal(White, Pixel(board, 250, 300));

                // With the lock on, every stroke joins the previous end: 400 to 500 covers (450,
                // 300) and 600 to 700 covers (650, 300).
                board.Key(Keys.Control | Keys.Alt | Keys.E);
                Assert.Contains("[Line Lock]", board.Status);
                board.Stroke(500, 300, 600, 300);
                board.Stroke(700, 300, 800, 300);
                Assert.Equal(Black, Pixel(board, 450, 300));
                Assert.Equal(Black, Pixel(board, 650, 300));
            }
        }

        [Fact]
        public void FillPaintsTheClosedShapeWithinTheTolerance()
        {
            using (Board board = new Board())
            {
                Square(board);
                // Paints a near-white patch from (140, 140) to (160, 160) inside the square; the
                // default fill should treat it as a different colour and stop at it.
                Graphics.FromImage(board.Image(0)).FillRectangle(new SolidBrush(Color.FromArgb(235, 255, 255)), 140, 140, 20, 20);
                // F3 picks the blue pen that the fill result is checked against.
                board.Key(Keys.F3);
                board.Key(Keys.Control | Keys.F);
                Assert.Contains("FILL", board.Status);
                // A zero-length stroke acts as a single click at (120, 120).
                board.Stroke(120, 120, 120, 120);
                Assert.Equal(Blue, Pixel(board, 120, 120));
                // The patch at (150, 150) stays unfilled, the outside at (250, 150) stays white,
                // and FILL mode ends after one fill.
                Assert.NotEqual(Blue, Pixel(board, 150, 150));
                Assert.Equal(White, Pixel(board, 250, 150));
                Assert.DoesNotContain("FILL", board.Status);

                // Undo removes the fill, so the next fill starts again from white.
                board.Key(Keys.Control | Keys.Z);
                Assert.Equal(White, Pixel(board, 120, 120));
                // Ctrl+Shift+U widens the match so the near-white patch counts as white; F4 then
                // picks green, checked at (150, 150) after the fill.
                board.Key(Keys.Control | Keys.Shift | Keys.U);
                Assert.Contains("[Fill Tolerance]", board.Status);
                board.Key(Keys.F4);
                board.Key(Keys.Control | Keys.Alt | Keys.F);
                board.Stroke(120, 120, 120, 120);
                Assert.Equal(Color.Green.ToArgb(), Pixel(board, 150, 150));
                Assert.Contains("[Fill Lock]", board.Status);
                // Fill Lock keeps the mode on, so a click outside the square fills the outside out
                // to (0, 0) while the red outline at (150, 100) stays.
                board.Stroke(5, 5, 5, 5);
                Assert.Equal(Color.Green.ToArgb(), Pixel(board, 0, 0));
                Assert.Equal(Red, Pixel(board, 150, 100));
            }
        }

        [Fact]
        public void EveryGridIsDrawnOnTheBoard()
        {
            using (Board board = new Board())
            {
                // After Ctrl+U, points 5 pixels apart on both axes differ, so grid lines run both
                // ways.
                board.Key(Keys.Control | Keys.U);
                Assert.NotEqual(Pixel(board, 5, 5), Pixel(board, 10, 5));
                Assert.NotEqual(Pixel(board, 5, 5), Pixel(board, 5, 10));
                // Some grid entries may open a dialog, so each click is wrapped in an OK answer;
                // item.Name is the failure message.
                foreach (ToolStripItem item in board.Get<ToolStripMenuItem>("gridsToolStripMenuItem").DropDownItems)
                {
                    Board.Answer(DialogResult.OK, () => board.Click(item.Name));
                    int inside = Pixel(board, 25, 25);
                    // Passes when a line crosses row 0 or column 0 near x or y = 25.
                    Assert.True(Pixel(board, 25, 0) != inside || Pixel(board, 0, 25) != inside, item.Name);
                }
                // The result left by the last menu entry paints (25, 25) black.
                Assert.Equal(Color.Black.ToArgb(), Pixel(board, 25, 25));
            }
        }

        [Fact]
        public void ClearAllIsRefusedWhileLocked()
        {
            using (Board board = new Board())
            {
                // Board 1 and, after D2, board 2 (Image(1)) each get a line, so a clear must reach
                // both.
                board.Stroke(100, 100, 200, 100);
                board.Key(Keys.D2);
                board.Stroke(100, 100, 200, 100);
                // While the board lock is on, clear-all is refused, and the refusal message is
                // checked for "(2)".
                board.Click("toggleBoardLockToolStripMenuItem");
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.L));
                Assert.Contains("(2)", Board.Message);
                board.Click("toggleBoardLockToolStripMenuItem");
                // With the project lock on, the refusal has its own message and board 1 keeps its
                // line.
                board.Click("lockProjectToolStripMenuItem");
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.L));
                Assert.Equal("The project is locked.", Board.Message);
                Assert.Equal(Black, board.Image(0).GetPixel(150, 100).ToArgb());

                board.Click("lockProjectToolStripMenuItem");
                // With both locks off, clear-all wipes both boards.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.L));
                Assert.Equal(White, board.Image(0).GetPixel(150, 100).ToArgb());
                Assert.Equal(White, board.Image(1).GetPixel(150, 100).ToArgb());
            }
        }

        [Fact]
        public void SelectionCutCopyPasteAndDelete()
        {
            using (Board board = new Board())
            {
                // A horizontal line at y = 150 from x = 100 to 200 gives a mark inside every
                // selection made below.
                board.Stroke(100, 150, 200, 150);
                Select(board, 90, 100, 210, 200);
                Assert.Equal(new Rectangle(90, 100, 120, 100), board.Get("memoryWindow"));
                // Copy leaves the original line where it was; Escape drops the selection before
                // the next one.
                board.Key(Keys.Control | Keys.C);
                Assert.Equal(Black, Pixel(board, 150, 150));
                board.Key(Keys.Escape);
                Select(board, 300, 100, 420, 200);
                // The target selection has the same 120 by 100 size, so the line lands at x = 300
                // + (150 - 90) = 360.
                board.Key(Keys.Control | Keys.V);
                Assert.Equal(Black, Pixel(board, 360, 150));

                Select(board, 90, 100, 210, 200);
                // Cut removes the original, so (150, 150) turns white.
                board.Key(Keys.Control | Keys.X);
                Assert.Equal(White, Pixel(board, 150, 150));
                Select(board, 500, 100, 740, 300);
                // The target is 240 by 200, twice the source, and Ctrl+Shift+V stretches into it:
                // the line moves from offset 50 to 100, landing at y = 200, and x = 500 + 60 × 2 =
                // 620; (620, 150) stays white.
                board.Key(Keys.Control | Keys.Shift | Keys.V);
                Assert.Equal(Black, Pixel(board, 620, 200));
                Assert.Equal(White, Pixel(board, 620, 150));

                Select(board, 300, 100, 420, 200);
                // Delete clears the copy pasted at x = 360.
                board.Key(Keys.Delete);
                Assert.Equal(White, Pixel(board, 360, 150));
            }
        }

        [Fact]
        public void CutCopyAndPasteWithNothingToUseChangeNothing()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 150, 200, 150);
                // With the clipboard empty and nothing selected, none of the five keys has
                // anything to act on.
                Clipboard.Clear();
                board.Key(Keys.Control | Keys.X);
                board.Key(Keys.Control | Keys.C);
                board.Key(Keys.Control | Keys.V);
                board.Key(Keys.Control | Keys.Shift | Keys.V);
                board.Key(Keys.Delete);
                Assert.Equal(Black, Pixel(board, 150, 150));
                // customMessageBox is static on Form1 and stays null, so no message was shown.
                Assert.Null(Form1.customMessageBox);
                // UndoList still holds a single entry, so none of the keys added an undo step.
                Assert.Single(board.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, Bitmap>>>("UndoList"));
            }
        }

        [Fact]
        public void LoadImagePutsThePictureOnTheBoard()
        {
            using (Board board = new Board())
            {
                string file = Path.GetTempFileName() + ".png";
                using (Bitmap picture = new Bitmap(40, 20))
                {
                    // A 40 by 20 picture, twice as wide as tall, lets the test tell how it was
                    // scaled.
                    Graphics.FromImage(picture).Clear(Color.Red);
                    picture.Save(file);
                }
                // The third argument is the file name given to the open dialog.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.O), file);
                Assert.Equal(Red, Pixel(board, 100, 100));
                // Red near both sides shows the picture is stretched to the panel width.
                Assert.Equal(Red, Pixel(board, board.Panel.Width - 100, 100));
                // Scaled to width W the picture is W / 2 high, so y = W / 2 + 20 lies just below
                // it; with W = 1000 that is y = 520 below a 500-pixel picture.
                Assert.Equal(White, Pixel(board, 100, board.Panel.Width / 2 + 20));
            }
        }
    }
}
