/*
 * Checks palette and pen handling: stepping between palettes by key, menu and toolbox button,
 * editing and saving pen settings, copy, paste and reset, pen size nudges, pen selection, the
 * eyedropper and the toolbox settings. Form handlers are run through Board.Call, and the private
 * Toolbox handlers are invoked by reflection with null sender and arguments. Results are read from
 * the CurrentPalette field, the palette number label and the status text.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WhiteboardXE.Tests
{
    public class PaletteTests
    {
        /// <summary>
        /// Reads the form's CurrentPalette field so every check sees the palette in use right now.
        /// </summary>
        private static ColorPalette Palette(Board board)
        {
            return board.Get<ColorPalette>("CurrentPalette");
        }

        [Fact]
        public void NextAndPreviousPaletteStopAtTheEnds()
        {
            using (Board board = new Board())
            {
                Toolbox toolbox = board.Get<Toolbox>("toolbox");
                Label number = board.Get<Label>("lbCurrentPalette");
                // At the first palette Ctrl+W has nowhere to go, so the label stays at "1".
                board.Key(Keys.Control | Keys.W);
                Assert.Equal("1", number.Text);

                // Palette 2's first two pens are black and dim gray, which shows its colours were
                // loaded into the panels.
                board.Key(Keys.Control | Keys.D);
                Assert.Equal("2", number.Text);
                Assert.Equal(Color.Black.ToArgb(), board.Get<Panel>("pnlColor1").BackColor.ToArgb());
                Assert.Equal(Color.DimGray.ToArgb(), board.Get<Panel>("pnlColor2").BackColor.ToArgb());
                // The menu item, the form's button handler and the Toolbox's button handler each
                // move one step, taking the label from 2 to 5.
                board.Click("nextPaletteToolStripMenuItem");
                board.Call("btnNextPalette_Click", null, null);
                typeof(Toolbox).GetMethod("btnNextPalette_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(toolbox, new object[] { null, null });
                Assert.Equal("5", number.Text);
                // Ten more steps run past the last palette, and the label stops at PaletteMaximum
                // + 1.
                for (int i = 0; i < 10; i++)
                {
                    board.Key(Keys.Control | Keys.D);
                }
                Assert.Equal((Form1.PaletteMaximum + 1).ToString(), number.Text);

                // A menu step and a toolbox step move back two from the end.
                board.Click("previousPaletteToolStripMenuItem");
                typeof(Toolbox).GetMethod("btnPreviousPalette_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(toolbox, new object[] { null, null });
                Assert.Equal((Form1.PaletteMaximum - 1).ToString(), number.Text);

                board.Call("GotoPalette", 2);
                // After GotoPalette(2) the selected pen is one of that palette's XEColor entries.
                Assert.Contains(board.Get<XEPenColor>("SelectedColor"), Palette(board).XEColor);
            }
        }

        [Fact]
        public void PaletteEditIsKeptBySaveAndAskedForOnPenChange()
        {
            using (Board board = new Board())
            {
                // After D0, penSize1 edits the size stored in XEColor[0].
                board.Key(Keys.D0);
                NumericUpDown size = board.Get<NumericUpDown>("penSize1");
                Button save = board.Get<Button>("btnSavePalette");
                // Save stays disabled until a value has been changed.
                Assert.False(save.Enabled);
                size.Value = 9;
                Assert.True(save.Enabled);
                // Changing pen with an unsaved edit asks once, and Cancel throws the edit away, so
                // both the palette and the control go back to 3.
                Assert.Equal(1, Board.Answer(DialogResult.Cancel, () => board.Key(Keys.F2)));
                Assert.Equal(3, Palette(board).XEColor[0].PenSize);
                Assert.Equal(3, size.Value);
                // A second edit dropped the same way, followed by a nudge up and down, leaves the
                // stored size at 3.
                size.Value = 9;
                Board.Answer(DialogResult.Cancel, () => board.Key(Keys.D1));
                board.Key(Keys.Control | Keys.Up);
                board.Key(Keys.Control | Keys.Down);
                Assert.Equal(3, Palette(board).XEColor[0].PenSize);
                board.Key(Keys.D0);
                // Cleared so the final null check only sees a message raised by the save path.
                Form1.customMessageBox = null;

                size.Value = 9;
                board.Get<TextBox>("tbPaletteName").Text = "Lecture";
                // Saving writes the size and name into the palette and disables the button again.
                save.PerformClick();
                Assert.False(save.Enabled);
                Assert.Equal(9, Palette(board).XEColor[0].PenSize);
                Assert.Equal("Lecture", Palette(board).PaletteName);
                board.Key(Keys.F1);
                // The status shows palette name, pen number and size together.
                Assert.Contains("Lecture   Pen 1   Size 9", board.Status);
                Assert.Null(Form1.customMessageBox);
            }
        }

        [Fact]
        public void CopyPasteAndResetPalette()
        {
            using (Board board = new Board())
            {
                board.Key(Keys.D0);
                // Copies palette 1 and pastes it into palette 2, whose second pen turns red.
                board.Get<Button>("btnCopyPalette").PerformClick();
                board.Key(Keys.Control | Keys.D);
                board.Get<Button>("btnPastePalette").PerformClick();
                Assert.Equal(Color.Red.ToArgb(), Palette(board).XEColor[1].PenColor.ToArgb());
                // PaletteNumber stays 1 for the palette the label shows as 2, so pasting copies
                // colours, not the number.
                Assert.Equal(1, Palette(board).PaletteNumber);

                // Reset restores palette 2's dim gray, and leaving and coming back shows the reset
                // was stored.
                board.Get<Button>("btnResetPalette").PerformClick();
                Assert.Equal(Color.DimGray.ToArgb(), Palette(board).XEColor[1].PenColor.ToArgb());
                board.Key(Keys.Control | Keys.W);
                board.Key(Keys.Control | Keys.D);
                Assert.Equal(Color.DimGray.ToArgb(), Palette(board).XEColor[1].PenColor.ToArgb());
            }
        }

        [Fact]
        public void PenSizeNudgeStaysInRange()
        {
            using (Board board = new Board())
            {
                // The default pen size 3 nudges up to 4.
                board.Key(Keys.Control | Keys.Up);
                Assert.Contains("Size 4", board.Status);
                board.Key(Keys.D0);
                // Saves size 1 so the next nudge down has to stop at the lower bound.
                board.Get<NumericUpDown>("penSize1").Value = 1;
                board.Get<Button>("btnSavePalette").PerformClick();
                board.Key(Keys.Control | Keys.Down);
                Assert.Contains("Size 1", board.Status);
                board.Key(Keys.F8);
                // The eraser keeps its own size, and one nudge down from the menu gives 29.
                board.Click("nudgePenSizeDownToolStripMenuItem");
                Assert.Contains("Eraser   Size 29", board.Status);
            }
        }

        [Fact]
        public void SettingsPenButtonsAndPenMenuItemsSelectPens()
        {
            using (Board board = new Board())
            {
                // The handler chooses a pen from its sender, so the matching PictureBox is passed.
                board.Call("btnPenSelector_Click", board.Get<PictureBox>("btnPenSelector3"), null);
                Assert.Contains("Pen 3", board.Status);
                board.Click("nextPenToolStripMenuItem");
                Assert.Contains("Pen 4", board.Status);
                board.Click("previousPenToolStripMenuItem");
                // Two steps back from pen 4 land on pen 2.
                board.Click("previousPenToolStripMenuItem");
                Assert.Contains("Pen 2", board.Status);
                board.Call("btnPenSelector_Click", board.Get<PictureBox>("btnEraser"), null);
                Assert.Contains("Eraser", board.Status);
            }
        }

        [Fact]
        public void EyedropperTakesTheBoardColourIntoThePen()
        {
            using (Board board = new Board())
            {
                // Draws a red line with F2, then returns to pen 1 so the eyedropper has to change
                // XEColor[0].
                board.Key(Keys.F2);
                board.Stroke(100, 100, 200, 100);
                board.Key(Keys.F1);
                board.Key(Keys.Control | Keys.A);
                Assert.Contains("EYEDROPPER", board.Status);
                // Calls the mouse handler directly with a left click on the red line at (150,
                // 100).
                board.Call("DrawingPanel_MouseDown", board.Panel, new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0));
                Assert.Equal(Color.Red.ToArgb(), Palette(board).XEColor[0].PenColor.ToArgb());
                // The eyedropper turns itself off after one pick.
                Assert.False((bool)board.Get("EyedropperEnabled"));
            }
        }

        [Fact]
        public void ToolboxFollowsItsSettingsAndOpensTheMenu()
        {
            using (Board board = new Board())
            {
                Toolbox toolbox = board.Get<Toolbox>("toolbox");
                // The toolbox starts at the left edge and, once left alignment is off, moves to
                // within 10 pixels of the right edge.
                Assert.True(toolbox.Left < 10);
                board.Get<CheckBox>("cbAlignToolboxLeft").Checked = false;
                Assert.True(toolbox.Right > board.Form.ClientSize.Width - 10);
                board.Get<CheckBox>("cbColorizeToolbox").Checked = true;
                Assert.Equal(Color.FromArgb(224, 224, 224).ToArgb(), toolbox.BackColor.ToArgb());
                board.Get<CheckBox>("cbShowToolbox").Checked = false;
                Assert.False(toolbox.Visible);

                board.Key(Keys.D0);
                // Opacity 60 is saved with the palette, and after D1 the opened menu shows it as
                // 0.6, compared to two decimal places.
                board.Get<NumericUpDown>("numericUpDownContextOpacity").Value = 60;
                board.Get<Button>("btnSavePalette").PerformClick();
                board.Key(Keys.D1);
                typeof(Toolbox).GetMethod("btnOpenContextMenu_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(toolbox, new object[] { null, null });
                ContextMenuStrip menu = board.Get<ContextMenuStrip>("contextMenuStrip1");
                Assert.True(menu.Visible);
                Assert.Equal(0.6, menu.Opacity, 2);
                // Closes the menu so it does not stay open after the test.
                menu.Close();
            }
        }
    }
}
