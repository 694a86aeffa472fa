/*
 * Checks that project state survives saving and restarting: a second Board built with false is
 * expected to find what the first one saved. Covers tab names, notes, palette and pen, project
 * time, locks and window width, plus broken settings, rename, duplicate, new and open, save as,
 * and saving on close. Form1 keeps some state in static members, so these are reset between runs
 * where a check depends on it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WhiteboardXE.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void SaveAllThenStartAgainReopensTheProject()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                // The text is the answer for the tab name dialog, so the first tab becomes
                // "Physics".
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.T), "Physics");
                // The note contains "]]>", the sequence that ends an XML CDATA section, and must
                // come back unchanged.
                board.Get<Notebox>("noteBox1").NoteText = "remember ]]> this";
                board.Key(Keys.Control | Keys.D);
                board.Key(Keys.F3);
                // Written as a double because the reopened value is compared with 5400.0.
                board.Set("ProjectTime", 5400.0);
                board.Click("toggleBoardLockToolStripMenuItem");
                board.Click("lockProjectToolStripMenuItem");
                board.Form.Width = 900;
                board.Key(Keys.Control | Keys.S);
                // Ctrl+S writes the startup file that the next start reads.
                Assert.True(File.Exists(Path.Combine(Board.DataFolder, Form1.StartupFileName)));
            }
            // BoardLock1 is static, so it is cleared first; being true after reopening then shows
            // it came from the saved project.
            Form1.BoardLock1 = false;
            using (Board board = new Board(false))
            {
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                Assert.Equal("Physics", board.Get<TabControl>("WhiteBoardTabControl").TabPages[0].Text);
                Assert.Equal("remember ]]> this", board.Get<Notebox>("noteBox1").NoteText);
                Assert.Equal("2", board.Get<Label>("lbCurrentPalette").Text);
                // Ctrl+D and F3 before saving are restored as palette 2 and pen 3.
                Assert.Contains("Palette 2   Pen 3", board.Status);
                Assert.Equal(5400.0, board.Get("ProjectTime"));
                Assert.True(Form1.BoardLock1);
                Assert.True((bool)board.Get("ProjectLock"));
                Assert.Equal(900, board.Form.Width);
                // A freshly loaded project counts as saved.
                Assert.False((bool)board.Get("SessionUnsaved"));
            }
        }

        [Fact]
        public void BrokenSettingsStartAFreshProjectWithoutError()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                board.Key(Keys.Control | Keys.S);
                // Overwrites the saved settings with unfinished XML.
                File.WriteAllText(Path.Combine(Board.DataFolder, Form1.Settings.ProjectID, Form1.SettingsFileName), "<settings><setting>");
            }
            using (Board board = new Board(false))
            {
                // The reopened form shows no message, starts blank and is titled as a new project.
                Assert.Null(Form1.customMessageBox);
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
                Assert.StartsWith("New Project", board.Form.Text);
            }
        }

        [Fact]
        public void RenameDuplicateNewAndLoadProject()
        {
            using (Board board = new Board())
            {
                // Cancel leaves the title unchanged; only OK applies the new name.
                Board.Answer(DialogResult.Cancel, () => board.Key(Keys.Control | Keys.Shift | Keys.T), "Ignored");
                Assert.StartsWith("New Project", board.Form.Text);
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.T), "Optics");
                Assert.StartsWith("Optics", board.Form.Text);
                board.Stroke(100, 100, 200, 100);
                board.Key(Keys.Control | Keys.S);
                string first = Form1.Settings.ProjectID;

                // Duplicate gives a new ProjectID, adds " (copy)" to the name and copies
                // board1.png into the new project's folder.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.D));
                Assert.NotEqual(first, Form1.Settings.ProjectID);
                Assert.StartsWith("Optics (copy)", board.Form.Text);
                Assert.True(File.Exists(Path.Combine(Board.DataFolder, Form1.Settings.ProjectID, "board1.png")));

                board.Key(Keys.Control | Keys.Shift | Keys.N);
                Assert.StartsWith("New Project", board.Form.Text);
                Assert.Equal(Color.White.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());

                // Opening the first project's settings file brings back its name and its line.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.O), Path.Combine(Board.DataFolder, first, Form1.SettingsFileName));
                Assert.StartsWith("Optics", board.Form.Text);
                Assert.Equal(Color.Black.ToArgb(), board.Image(0).GetPixel(150, 100).ToArgb());
            }
        }

        [Fact]
        public void SaveAsWritesTheBoardAndLeavingABoardWritesItsImage()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                string file = Path.GetTempFileName() + ".png";
                // Save as writes the board to the chosen file; the using block releases the
                // bitmap's hold on the file.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Shift | Keys.S), file);
                using (Bitmap saved = new Bitmap(file))
                {
                    Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(150, 100).ToArgb());
                }

                // Switching boards writes board1.png into the project folder.
                board.Key(Keys.D2);
                using (Bitmap left = new Bitmap(Path.Combine(Board.DataFolder, Form1.Settings.ProjectID, "board1.png")))
                {
                    Assert.Equal(Color.Black.ToArgb(), left.GetPixel(150, 100).ToArgb());
                }
            }
        }

        [Fact]
        public void ClosingWithUnsavedWorkSavesOrAsks()
        {
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                // With auto save off, closing with unsaved work asks once; Cancel keeps the form
                // open and writes nothing.
                board.Get<CheckBox>("cbAutoSave").Checked = false;
                Assert.Equal(1, Board.Answer(DialogResult.Cancel, () => board.Key(Keys.Control | Keys.Q)));
                Assert.False(board.Form.IsDisposed);
                Assert.False(File.Exists(Path.Combine(Board.DataFolder, Form1.StartupFileName)));
                // OK saves, and the startup file appears.
                Board.Answer(DialogResult.OK, () => board.Key(Keys.Control | Keys.Q));
                Assert.True(File.Exists(Path.Combine(Board.DataFolder, Form1.StartupFileName)));
            }
            using (Board board = new Board())
            {
                board.Stroke(100, 100, 200, 100);
                // A fresh Board where auto save was not turned off closes without any dialog and
                // still saves.
                Assert.Equal(0, Board.Answer(DialogResult.Cancel, () => board.Form.Close()));
                Assert.True(File.Exists(Path.Combine(Board.DataFolder, Form1.StartupFileName)));
            }
            using (Board board = new Board(false))
            {
                // A changed note is saved on close and read back by the next start.
                board.Get<Notebox>("noteBox1").NoteText = "note";
                board.Form.Close();
            }
            using (Board board = new Board(false))
            {
                Assert.Equal("note", board.Get<Notebox>("noteBox1").NoteText);
                // Settings changes are saved on close too, so the animation speed comes back as
                // 200.
                board.Get<NumericUpDown>("numericUpDownAnimationSpeed").Value = 200;
                board.Form.Close();
            }
            using (Board board = new Board(false))
            {
                Assert.Equal(200, board.Get<NumericUpDown>("numericUpDownAnimationSpeed").Value);
            }
        }
    }
}
