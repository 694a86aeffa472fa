/*
 * xUnit facts that drive a freshly started Form1 through Board: each board's note box, renaming a
 * tab and returning to the previous one, board and project locks, the project timer and its
 * persistence, and board modes. Each fact runs its steps in order on one form, so later assertions
 * depend on the board, pen and mode that the earlier steps left selected.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WhiteboardXE.Tests
{
    public class BoardTests
    {
        private static void NoteEvent(Notebox note, string handler, System.EventArgs args)
        {
            // Invokes a private Notebox handler by name with a null sender, in place of real mouse
            // and key events on the note's text box.
            typeof(Notebox).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(note, new object[] { null, args });
        }

        [Fact]
        public void EachBoardHasItsOwnNoteThatFollowsTheSettings()
        {
            using (Board board = new Board())
            {
                Notebox note = board.Get<Notebox>("noteBox2");
                board.Key(Keys.D2);
                // Collapsed, only NoteBoxCollapsedVisibleHeight pixels of the note stay above the
                // panel's bottom edge; expanded, the whole note shows, with its bottom at the
                // panel's bottom.
                int collapsed = board.Panel.Height - Form1.NoteBoxCollapsedVisibleHeight, expanded = board.Panel.Height - note.Height;
                Assert.Equal(collapsed, note.Top);
                board.Key(Keys.Control | Keys.N);
                Assert.True(note.ContainsFocus);
                Assert.Equal(expanded, note.Top);
                note.NoteText = "second";
                // Text typed on board 2's note must leave board 1's note empty.
                Assert.Equal("", board.Get<Notebox>("noteBox1").NoteText);
                NoteEvent(note, "textBoxNote_MouseLeave", System.EventArgs.Empty);
                Assert.Equal(collapsed, note.Top);
                NoteEvent(note, "textBoxNote_MouseEnter", System.EventArgs.Empty);
                Assert.Equal(expanded, note.Top);

                // Index 3 of each combo must take effect at once, giving a 160-pixel note with a
                // 14-point font.
                board.Get<ComboBox>("comboNoteboxHeightFactor").SelectedIndex = 3;
                board.Get<ComboBox>("comboNoteboxFontSize").SelectedIndex = 3;
                Assert.Equal(160, note.Height);
                Assert.Equal(14, note.Font.Size);

                NoteEvent(note, "textBoxNote_KeyDown", new KeyEventArgs(Keys.Control | Keys.M));
                Assert.True(board.Get<ContextMenuStrip>("contextMenuStrip1").Visible);
                board.Get<ContextMenuStrip>("contextMenuStrip1").Close();
                // The stroke lands on board 2, which is still selected, so after Ctrl+L from the
                // note is confirmed, its midpoint (150, 100) on Image(1) must be white again.
                board.Stroke(100, 100, 200, 100);
                Board.Answer(DialogResult.OK, () => NoteEvent(note, "textBoxNote_KeyDown", new KeyEventArgs(Keys.Control | Keys.L)));
                Assert.Equal(Color.White.ToArgb(), board.Image(1).GetPixel(150, 100).ToArgb());

                // The menu item toggles the note: hidden with the text "Show Notebox", then shown
                // again.
                board.Click("toggleNoteboxToolStripMenuItem");
                Assert.False(note.Visible);
                Assert.Equal("Show Notebox", board.Get<ToolStripMenuItem>("toggleNoteboxToolStripMenuItem").Text);
                board.Click("toggleNoteboxToolStripMenuItem");
                Assert.True(note.Visible);
            }
        }

        [Fact]
        public void RenameTabAndGoBackToThePreviousTab()
        {
            using (Board board = new Board())
            {
                TabControl tabs = board.Get<TabControl>("WhiteBoardTabControl");
                // D3 selects index 2; the rename dialog from Ctrl+T gets "Maths" typed into its
                // text box and is confirmed.
                board.Key(Keys.D3);
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.T), "Maths");
                Assert.Equal("Maths", tabs.TabPages[2].Text);
                board.Key(Keys.D5);
                // Ctrl+B goes back from the fifth tab (index 4) to the tab selected before it,
                // index 2.
                board.Key(Keys.Control | Keys.B);
                Assert.Equal(2, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void LocksRefuseEditsUntilUnlocked()
        {
            using (Board board = new Board())
            {
                // The lock applies to the selected board only: a stroke on board 1 raises a
                // message and leaves the pixel white, while board 2 takes the stroke.
                board.Click("toggleBoardLockToolStripMenuItem");
                Board.Answer(DialogResult.OK, () => board.Stroke(100, 100, 200, 100));
                Assert.Equal("The board is locked.", Board.Message);
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                board.Key(Keys.D2);
                board.Stroke(100, 100, 200, 100);
                Assert.Equal(Color.Black.ToArgb(), board.Image(1).GetPixel(150, 100).ToArgb());
                board.Key(Keys.D1);
                board.Get<ContextMenuStrip>("contextMenuStrip1").Show();
                Assert.True(board.Get<ToolStripMenuItem>("toggleBoardLockToolStripMenuItem").Checked);
                board.Get<ContextMenuStrip>("contextMenuStrip1").Close();
                board.Click("toggleBoardLockToolStripMenuItem");
                board.Stroke(100, 100, 200, 100);
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());

                // Project lock: the menu text flips and the Edit menu is disabled; Ctrl+L is
                // refused with a message and board 2 keeps its stroke; F10 leaves the timer off
                // while the caption shows "[Locked]".
                board.Click("lockProjectToolStripMenuItem");
                Assert.Equal("Disable Project Lock", board.Get<ToolStripMenuItem>("lockProjectToolStripMenuItem").Text);
                Assert.False(board.Get<ToolStripMenuItem>("editToolStripMenuItem").Enabled);
                board.Key(Keys.D2);
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.L));
                Assert.Equal("The project is locked.", Board.Message);
                Assert.Equal(Color.Black.ToArgb(), board.Image(1).GetPixel(150, 100).ToArgb());
                Board.Answer(DialogResult.OK, () => board.Key(Keys.F10));
                Assert.False(board.Get<Timer>("timerProjectTimer").Enabled);
                Assert.Contains("[Locked]", board.Form.Text);

                board.Click("lockProjectToolStripMenuItem");
                Assert.True(board.Get<ToolStripMenuItem>("editToolStripMenuItem").Enabled);
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.L));
                Assert.Equal(Color.White.ToArgb(), board.Image(1).GetPixel(150, 100).ToArgb());
            }
        }

        [Fact]
        public void ProjectTimerCountsShowsAndStartsByItself()
        {
            using (Board board = new Board())
            {
                Timer timer = board.Get<Timer>("timerProjectTimer");
                board.Get<CheckBox>("cbShowProjectTime").Checked = true;
                Board.Answer(DialogResult.OK, () => board.Key(Keys.F10));
                Assert.True(timer.Enabled);
                Assert.Contains("(0.00 hours*)", board.Form.Text);
                // One tick adds one second: 5399 + 1 = 5400 seconds, which the caption shows as
                // 5400 / 3600 = 1.50 hours once SetFormCaption rebuilds it.
                board.Set("ProjectTime", 5399.0);
                board.Call("timerProjectTimer_Tick", null, null);
                board.Call("SetFormCaption");
                Assert.Contains("(1.50 hours*)", board.Form.Text);
                Board.Answer(DialogResult.OK, () => board.Click("resetProjectTimerToolStripMenuItem"));
                Assert.Equal(0.0, board.Get("ProjectTime"));
                // Clicking the start item while the timer runs stops it.
                board.Click("startProjectTimerToolStripMenuItem");
                Assert.False(timer.Enabled);

                // With auto-start on, the project is saved with Ctrl+S, the timer ticks once after
                // that save, and Ctrl+Q quits; the second Board then reopens the same folder.
                board.Get<CheckBox>("cbAutoStartProjectTimer").Checked = true;
                board.Key(Keys.Control | Keys.S);
                board.Call("timerProjectTimer_Tick", null, null);
                board.Key(Keys.Control | Keys.Q);
            }
            using (Board board = new Board(false))
            {
                // The timer runs straight after loading, and ProjectTime is 1.0, the tick that
                // came after Ctrl+S, so that value was stored after the explicit save.
                Assert.True(board.Get<Timer>("timerProjectTimer").Enabled);
                Assert.Equal(1.0, Form1.Settings.ProjectTime);
            }
        }

        [Fact]
        public void BoardModeSetsTheBackgroundOfBoardsAndEraser()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                board.Key(Keys.D0);
                ComboBox modes = board.Get<ComboBox>("comboBoxBoardModes");
                Button set = board.Get<Button>("btnSetBoardMode");
                // The Set button is enabled only while the chosen mode differs from the one in
                // use: on for 1, off for 0, and off again once 1 is applied.
                modes.SelectedIndex = 1;
                Assert.True(set.Enabled);
                modes.SelectedIndex = 0;
                Assert.False(set.Enabled);
                modes.SelectedIndex = 1;
                set.PerformClick();
                Assert.False(set.Enabled);
                // Mode 1 makes the background black on every board, checked on boards 1 and 6 at
                // (10, 10), while the earlier black stroke now reads white.
                Assert.Equal(Color.Black.ToArgb(), Form1.BackgroundColorValue.ToArgb());
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), board.Image(5).GetPixel(10, 10).ToArgb());

                board.Key(Keys.D1);
                // Pen 2 (F2) draws a red line at y = 200 and the eraser (F8) crosses it at x =
                // 150; the crossing takes the black background.
                board.Key(Keys.F2);
                board.Stroke(100, 200, 200, 200);
                board.Key(Keys.F8);
                board.Stroke(150, 150, 150, 250);
                Assert.Equal(Color.Red.ToArgb(), board.Image(0).GetPixel(120, 200).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 200).ToArgb());
                board.Key(Keys.D0);
                // Back in mode 0 the first stroke reads black again, and undo on board 1 must
                // leave the corner white.
                modes.SelectedIndex = 0;
                set.PerformClick();
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                board.Key(Keys.D1);
                board.Key(Keys.Control | Keys.Z);
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(10, 10).ToArgb());
            }
        }
    }
}
