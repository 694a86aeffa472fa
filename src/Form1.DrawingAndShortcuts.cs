/*
 * Handles drawing on the board panels: mouse strokes, flood fill, grid backgrounds, the status tab
 * text, pen switching and the keyboard shortcuts of the main form. A left click paints a dot in
 * the pen or background colour onto the off-screen WorkingImage, or starts a fill or a selection,
 * and then copies that bitmap to the panel; the Paint handler redraws the same bitmap whenever the
 * panel repaints. Edits call SetUndoCache before changing the bitmap and set SessionUnsaved, and
 * if an edit throws, WorkingImage is replaced by a copy of BackupImage. Pens are chosen either by
 * PenTypes value or by a zero-based number string, with the palette dialog saved first. Two key
 * handlers map shortcuts to menu handlers, one for the note box and one for the tab control, the
 * second gated by IsEditingFreeToUse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WhiteboardXE.Properties;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using FloodFill2;
using ColorPicker;

namespace WhiteboardXE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts a stroke, a fill or a selection on a left click, or takes a colour sample when
        /// the eyedropper is on. All drawing goes into WorkingImage first, and the result is then
        /// copied to the panel that raised the event.
        /// </summary>
        private void DrawingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // The eyedropper and an active selection take over the click, so no drawing happens
            // while either is on.
            if (!selectionEnabled && !EyedropperEnabled)
            {
                // Any exception while drawing or filling is caught below, and the board is reset
                // from BackupImage instead of being left half changed.
                try
                {
                    // When BoardOrProjectLocked(true, true) returns true the click does nothing at
                    // all, not even the selector. Right and middle clicks are also ignored here.
                    if (e.Button == MouseButtons.Left && !BoardOrProjectLocked(true, true))
                    {
                        if (SelectedPenType == PenTypes.Selector)
                        {
                            // The selector never paints, so it takes no undo snapshot here and
                            // does not mark the session as unsaved.
                            SelectionMouseDown(e);
                        }
                        else if (e.Button == MouseButtons.Left && !FillDraw)
                        {
                            // The undo snapshot is taken before the first dot is painted, so undo
                            // also removes that dot.
                            SetUndoCache();

                            // Records the tab where the latest edit took place. The check only
                            // writes when the index has changed; the value ends up the same either
                            // way.
                            if (PreviousTabIndexForEdit != WhiteBoardTabControl.SelectedIndex)
                            {
                                PreviousTabIndexForEdit = WhiteBoardTabControl.SelectedIndex;
                            }

                            // This is in screen coordinates, unlike e.X and e.Y, which are
                            // relative to the panel.
                            PointStart = Control.MousePosition;
                            // The flag is raised once per session, so UpdateVisuals runs only on
                            // the first stroke after a save and not on every click.
                            if (!SessionUnsaved)
                            {
                                SessionUnsaved = true;
                                UpdateVisuals();
                            }
                            // Any pending palette edit is saved before drawing starts.
                            if (btnSavePalette.Enabled)
                            {
                                // The handler is invoked directly with a null EventArgs, the same
                                // way the shortcuts below call menu handlers.
                                btnSavePalette_Click(this, null);

                            }

                            // Marks that a stroke has begun. The dot below is only its first
                            // point.
                            MouseDrawing = true;
                            // Drawing on a Graphics built from the bitmap changes only the
                            // off-screen image; nothing appears on screen until the copy to the
                            // panel below.
                            Graphics g = Graphics.FromImage(WorkingImage);
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            if (SelectedPenType == PenTypes.Eraser)
                            {
                                // The eraser paints a dot in the background colour. The dot is
                                // centred on the cursor: a size of 10 at x = 50 starts at x = 45
                                // and is 10 wide.
                                using (SolidBrush dotBrush = new SolidBrush(BackgroundColorValue)) g.FillEllipse(dotBrush, new Rectangle(e.X - SelectedColor.PenSize / 2, e.Y - SelectedColor.PenSize / 2, SelectedColor.PenSize, SelectedColor.PenSize));
                            }
                            else
                            {
                                // Uses the same centred rectangle as the eraser. The division is
                                // an integer one, so an odd size is shifted: size 5 at x = 50
                                // gives 5 / 2 = 2, a box from 48 to 52.
                                using (SolidBrush dotBrush = new SolidBrush(SelectedColor.PenColor)) g.FillEllipse(dotBrush, new Rectangle(e.X - SelectedColor.PenSize / 2, e.Y - SelectedColor.PenSize / 2, SelectedColor.PenSize, SelectedColor.PenSize));
                            }
                            // The Graphics is disposed by hand rather than with a using block, so
                            // an exception thrown between its creation and this line leaves it
                            // undisposed when the catch runs.
                            g.Dispose();
                        }
                        else if (e.Button == MouseButtons.Left && FillDraw)
                        {
                            // No undo snapshot is taken on this path, because Fill takes its own
                            // just before it changes the bitmap.
                            if (PreviousTabIndexForEdit != WhiteBoardTabControl.SelectedIndex)
                            {
                                PreviousTabIndexForEdit = WhiteBoardTabControl.SelectedIndex;
                            }
                            Fill(e);
                        }
                        // Runs after each of the three branches, selector included, and paints the
                        // bitmap straight onto the panel so the result shows without waiting for a
                        // Paint event.
                        using (Graphics board = ((Panel)sender).CreateGraphics()) board.DrawImageUnscaled(WorkingImage, new Point(0, 0));
                    }
                }
                catch
                {
                    // The old bitmap is disposed before the reference is replaced, so its memory
                    // is released, and the restored copy is redrawn at once.
                    WorkingImage.Dispose();
                    WorkingImage = new Bitmap(BackupImage);
                    using (Graphics board = ((Panel)sender).CreateGraphics()) board.DrawImageUnscaled(WorkingImage, new Point(0, 0));
                }
            }
            else 
            {
                // Any mouse button triggers the sample, not only the left one. When only a
                // selection is active, the click does nothing here.
                if (EyedropperEnabled)
                {
                    // The flag is cleared before the pick, so even if GetPixel throws the
                    // eyedropper is already off.
                    EyedropperEnabled = false;
                    // The colour is rebuilt from its ARGB value, so the pen gets a plain colour
                    // value and not the Color object returned by GetPixel. The eyedropper switches
                    // itself off after one pick.
                    SelectedColor.PenColor = Color.FromArgb(WorkingImage.GetPixel(e.X, e.Y).ToArgb());
                    // Refreshes the controls so the picked colour is shown.
                    UpdateVisuals();
                }
            }
        }

        /// <summary>
        /// Ends a click on the panel. The line handling and the selection step both run whatever
        /// tool is active, and the status tab is refreshed afterwards.
        /// </summary>
        private void DrawingPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // MemoryDraw is the line mode that UpdateSettingsTab shows as ", LINE".
            if (!MemoryDraw)
            {
                // Outside line mode, the release point is only remembered, so it can start the
                // next line.
                SetMemoryPoint(e);
            }
            else
            {
                // In line mode, the release is passed on as a left-button move to the release
                // point, so the move handler draws the line to the point where the button was let
                // go.
                DrawingPanel_MouseMove(sender, new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 1));
            }
            // Called on every release, even when no selection was started, so SelectionMouseUp has
            // to cope with that case.
            SelectionMouseUp(e);
            // Updated last, so the text reflects any flags changed during the release.
            UpdateSettingsTab();
        }

        /// <summary>
        /// Builds the status text of tab 9 from the current flags. With unsaved work, the third pen
        /// at size 5 and line mode on, the result is " * " + palette name + "   Pen 3   Size 5,
        /// LINE" followed by two spaces.
        /// </summary>
        public void UpdateSettingsTab()
        {
            // Tab 9 is the status tab. Its text is rebuilt in full every time: a "*" marks unsaved
            // work, then the tool and the active modes are added.
            WhiteBoardTabControl.TabPages[9].Text = " ";

            // The text was reset to a single space just above, so this replaces it rather than
            // adding to it.
            if (SessionUnsaved)
            {
                WhiteBoardTabControl.TabPages[9].Text = " * ";
            }

            // Colour numbers 0 to 6 are pens and are shown counting from 1, so number 2 shows as
            // "Pen 3". Number 7 is the eraser and 8 is the selector.
            if (SelectedColor.ColorNumber < (int)PenTypes.Eraser)
            {
                // The pen number is converted to text only after 1 is added, so number 0 shows as
                // "Pen 1".
                WhiteBoardTabControl.TabPages[9].Text += CurrentPalette.PaletteName + "   Pen " + (SelectedColor.ColorNumber + 1).ToString() + "   Size " + SelectedColor.PenSize.ToString();
            }
            else if (SelectedColor.ColorNumber == (int)PenTypes.Eraser)
            {
                WhiteBoardTabControl.TabPages[9].Text += CurrentPalette.PaletteName + "   Eraser   Size " + SelectedColor.PenSize.ToString();
            }
            else if (SelectedColor.ColorNumber == (int)PenTypes.Selector)
            {
                // The selector has no size in its text. A colour number above 8 adds no tool text
                // at all.
                WhiteBoardTabControl.TabPages[9].Text += CurrentPalette.PaletteName + "   Selector";
            }

            // Each mode is appended in a fixed order, and the lock tags come straight after their
            // mode, so Fill with Fill Lock reads ", FILL [Fill Lock]".
            if (EyedropperEnabled)
            {
                WhiteBoardTabControl.TabPages[9].Text += ", EYEDROPPER";
            }
            if (MemoryDraw)
            {
                WhiteBoardTabControl.TabPages[9].Text += ", LINE";
            }
            if (MemoryDrawLock)
            {
                WhiteBoardTabControl.TabPages[9].Text += " [Line Lock]";
            }
            if (FillDraw)
            {
                WhiteBoardTabControl.TabPages[9].Text += ", FILL";
            }
            if (FillDrawLock)
            {
                WhiteBoardTabControl.TabPages[9].Text += " [Fill Lock]";
            }
            if (LowFillTolerance)
            {
                WhiteBoardTabControl.TabPages[9].Text += " [Fill Tolerance]";
            }
            ////Just a malformed solution, but workable.
            WhiteBoardTabControl.TabPages[9].Text += "  ";
        }

        /// <summary>
        /// Remembers the point where the mouse was released, used as the start of the next line.
        /// </summary>
        private void SetMemoryPoint(MouseEventArgs e)
        {
            // Only the point is stored here; the line from it is drawn elsewhere.
            PointMemory.X = e.X;
            PointMemory.Y = e.Y;
        }

        /// <summary>
        /// Flood fills from the clicked point with the pen colour, using the per-channel tolerances
        /// FillToleranceR, FillToleranceG and FillToleranceB.
        /// </summary>
        private void Fill(MouseEventArgs e)
        {
            // A fill is ignored while the animation timer is running.
            if (!timerAnimation.Enabled)
            {
                // Set without calling UpdateVisuals; the "*" appears when UpdateSettingsTab runs
                // on mouse up.
                SessionUnsaved = true;
                // A new filler is built on every fill, and the previous filler is passed to its
                // constructor.
                floodFiller = new QueueLinearFloodFiller(floodFiller);
                floodFiller.FillColor = SelectedColor.PenColor;
                // The byte order is red, green, blue, matching the three tolerance fields.
                floodFiller.Tolerance = new byte[] { FillToleranceR, FillToleranceG, FillToleranceB };
                floodFiller.FillDiagonally = true;
                // The brush takes its colour from the filler, so it matches the fill colour set
                // one line above.
                fillBrush = new SolidBrush(floodFiller.FillColor);
                // The filler works on a 24-bit copy of the board.
                floodFiller.Bitmap = new EditableBitmap(WorkingImage, PixelFormat.Format24bppRgb);
                
                // The undo snapshot is taken here, before FloodFill runs, so an undo restores the
                // board as it was before the fill.
                SetUndoCache();

                // WorkingImage points to the filler's bitmap before the fill, so the board shows
                // the copy that gets changed.
                WorkingImage = floodFiller.Bitmap.Bitmap;

                // The fill includes diagonal neighbours, and each RGB channel uses its own
                // tolerance.
                floodFiller.FloodFill(new Point(e.X, e.Y));
                // Read again after the fill, so WorkingImage refers to the bitmap the filler holds
                // once it has finished.
                WorkingImage = floodFiller.Bitmap.Bitmap;
                // Fill lock keeps fill mode on after a fill. Without the lock, fill mode ends
                // after one fill.
                if (!FillDrawLock)
                {
                    // When fill mode ends here, the next left click on the board draws a dot again
                    // instead of filling.
                    FillDraw = false;
                }
            }
        }

        /// <summary>
        /// Clears the board and tiles the chosen grid image over the whole board.
        /// </summary>
        private void DrawGridLines(GridTypes gridType)
        {
            // The undo snapshot comes before the clear, so undo brings back the drawing that the
            // grid replaced.
            try
            {
                // Any grid counts as unsaved work, even if the board was empty.
                SessionUnsaved = true;
                SetUndoCache();
                // Holds the tile size in pixels. It is also the step between tiles, because each
                // tile image is resized to a square of that size.
                int gridSize = 10;
                ////Most grids use the 10 pixel image.
                Graphics graph = Graphics.FromImage(WorkingImage);
                // The board is cleared to the background colour first, so the grid replaces the
                // old drawing instead of being laid over it.
                graph.Clear(BackgroundColorValue);
                // The first Graphics is disposed after the clear and a new one is created for the
                // tiling.
                graph.Dispose();
                graph = Graphics.FromImage(WorkingImage);

                Image gridLineImage;
                switch (gridType)
                {
                    //PixelGrids
                    default:
                    // Any value that is not listed falls back to the 10-pixel grid.
                    case GridTypes.PixelGrid10:
                        gridSize = 10;
                        // The resource is resized to gridSize by gridSize, so a tile placed every
                        // gridSize pixels meets its neighbours exactly.
                        gridLineImage = new Bitmap(Resources.PixelGrid10, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.PixelGrid20:
                        gridSize = 20;
                        gridLineImage = new Bitmap(Resources.PixelGrid20, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.PixelGrid50:
                        gridSize = 50;
                        gridLineImage = new Bitmap(Resources.PixelGrid50, new Size(gridSize, gridSize));
                        break;
                    //Inverted
                    case GridTypes.InvertedPixelGrid10:
                        gridSize = 10;
                        gridLineImage = new Bitmap(Resources.InvertedPixelGrid10, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.InvertedPixelGrid20:
                        gridSize = 20;
                        gridLineImage = new Bitmap(Resources.InvertedPixelGrid20, new Size(gridSize, gridSize));
                        break;
                    //Horizontal
                    case GridTypes.HorizontalLines10:
                        gridSize = 10;
                        gridLineImage = new Bitmap(Resources.HorizontalLines10, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.HorizontalLines20:
                        gridSize = 20;
                        gridLineImage = new Bitmap(Resources.HorizontalLines20, new Size(gridSize, gridSize));
                        break;
                    //Inverted Horizontal
                    case GridTypes.InvertedHorizontalLines10:
                        gridSize = 10;
                        gridLineImage = new Bitmap(Resources.InvertedHorizontalLines10, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.InvertedHorizontalLines20:
                        gridSize = 20;
                        gridLineImage = new Bitmap(Resources.InvertedHorizontalLines20, new Size(gridSize, gridSize));
                        break;
                    //Vertical
                    case GridTypes.VerticalLines10:
                        gridSize = 10;
                        gridLineImage = new Bitmap(Resources.VerticalLines10, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.VerticalLines20:
                        gridSize = 20;
                        gridLineImage = new Bitmap(Resources.VerticalLines20, new Size(gridSize, gridSize));
                        break;
                    //Inverted Vertical
                    case GridTypes.InvertedVerticalLines10:
                        gridSize = 10;
                        gridLineImage = new Bitmap(Resources.InvertedVerticalLines10, new Size(gridSize, gridSize));
                        break;
                    case GridTypes.InvertedVerticalLines20:
                        gridSize = 20;
                        gridLineImage = new Bitmap(Resources.InvertedVerticalLines20, new Size(gridSize, gridSize));
                        break;

                }

                // These settings apply to the Graphics that does the tiling below.
                graph.SmoothingMode = SmoothingMode.AntiAlias;
                graph.InterpolationMode = InterpolationMode.HighQualityBicubic;

                Graphics formGraphics = CreateGraphics();
                formGraphics.DrawImageUnscaled(gridLineImage, new Point(10, 10));
                formGraphics.Dispose();
                // Each count is rounded up by one extra tile so the grid covers the right and
                // bottom edges. For example, a width of 1005 with 20-pixel tiles gives 1025 / 20 =
                // 51 columns, which reach 1020.
                for (int i = 0; i < (CalculatedActualBoardWidth + gridSize) / gridSize; i++)
                {
                    for (int j = 0; j < (CalculatedActualBoardHeight + gridSize) / gridSize; j++)
                    {
                        // Tile (i, j) goes at (i * gridSize, j * gridSize); with 20-pixel tiles,
                        // tile (3, 2) lands at (60, 40). Tiles past the edge are clipped by the
                        // bitmap.
                        graph.DrawImageUnscaled(gridLineImage, new Point(i * gridSize, j * gridSize));
                    }
                }
                // The tile and the Graphics are disposed by hand here, so if an exception is
                // thrown in the loop they are not disposed when the catch runs.
                gridLineImage.Dispose();
                graph.Dispose();
                // The result is shown on the board returned by GetCurrentSelectedBoard, because
                // there is no sender panel here as there is in the mouse handler.
                using (Graphics board = GetCurrentSelectedBoard().CreateGraphics()) board.DrawImageUnscaled(WorkingImage, new Point(0, 0));
            }
            catch
            {
                // If anything fails, the board is restored from BackupImage.
                WorkingImage.Dispose();
                WorkingImage = new Bitmap(BackupImage);
                using (Graphics board = GetCurrentSelectedBoard().CreateGraphics()) board.DrawImageUnscaled(WorkingImage, new Point(0, 0));
            }
        }

        /// <summary>
        /// Repaints the panel from WorkingImage whenever Windows asks, for example after the window
        /// was covered, so the bitmap is the only record of what the board shows.
        /// </summary>
        private void DrawingPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Drawn unscaled at the origin, so one bitmap pixel is one panel pixel, which is
                // what the mouse handlers rely on.
                e.Graphics.DrawImageUnscaled(WorkingImage, new Point(0, 0));
                // The drag window is drawn after the board image, so it appears on top.
                DrawDragWindow(e.Graphics);
            }
            catch
            {
                ////This should _never_ happen.
                WorkingImage.Dispose();
                // The restored bitmap is drawn onto the Graphics of the same Paint event, so the
                // panel shows it at once.
                WorkingImage = new Bitmap(BackupImage);
                e.Graphics.DrawImageUnscaled(WorkingImage, new Point(0, 0));
                DrawDragWindow(e.Graphics);
            }
        }

        /// <summary>
        /// The menu tags count from 1, unlike ChangePen(string), which counts from 0. A tag that
        /// matches no case leaves the pen unchanged, but SetCursor still runs.
        /// </summary>
        private void SelectColor_Click(object sender, EventArgs e)
        {
            // Menu tags "1" to "7" pick the pens, and "eraser" and "selector" pick those tools.
            switch (((ToolStripMenuItem)sender).Tag.ToString())
            {
                case "1":
                    SelectedPenType = PenTypes.XE1;
                    break;
                case "2":
                    SelectedPenType = PenTypes.XE2;
                    break;
                case "3":
                    SelectedPenType = PenTypes.XE3;
                    break;
                case "4":
                    SelectedPenType = PenTypes.XE4;
                    break;
                case "5":
                    SelectedPenType = PenTypes.XE5;
                    break;
                case "6":
                    SelectedPenType = PenTypes.XE6;
                    break;
                case "7":
                    SelectedPenType = PenTypes.XE7;
                    break;
                case "eraser":
                    SelectedPenType = PenTypes.Eraser;
                    break;
                case "selector":
                    SelectedPenType = PenTypes.Selector;
                    break;


            }
            // Sets the tool directly, without saving the palette dialog as ChangePen does.
            SetCursor();
        }

        /// <summary>
        /// Shortcuts for when the note box has focus. They are a smaller set than on the tab
        /// control and are not gated by IsEditingFreeToUse. Setting e.Handled keeps the key from
        /// reaching the text box.
        /// </summary>
        private void noteBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    // Ctrl+Shift+P, Q and R are left unhandled here, so they keep their default
                    // behaviour in the note box.
                    case Keys.P:
                    // Because Ctrl+Shift is tested first, these keys never reach the Ctrl-only
                    // block, so Ctrl+Shift+Q does not quit and Ctrl+Shift+P does not print.
                    case Keys.Q:
                    case Keys.R:
                        break;
                    case Keys.S:
                        e.Handled = true;
                        // Each shortcut returns right after its action, so only one handler runs
                        // per key press.
                        saveAsToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.T:
                        e.Handled = true;
                        renameProjectToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.N:
                        e.Handled = true;
                        newProjectToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.D:
                        e.Handled = true;
                        duplicateProjectToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.O:
                        e.Handled = true;
                        loadImageToolStripMenuItem_Click(this, null);
                        return;
                }
            }
            else if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.A:
                        e.Handled = true;
                        eyedropperToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.Q:
                        e.Handled = true;
                        exitToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.S:
                        e.Handled = true;
                        saveAllToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.L:
                        e.Handled = true;
                        ClearWhiteBoard_Click(this, null);
                        return;
                    case Keys.P:
                        e.Handled = true;
                        printToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.B:
                        e.Handled = true;
                        selectPreviousTabToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.E:
                        e.Handled = true;
                        lineToPointToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.F:
                        e.Handled = true;
                        fillToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.T:
                        e.Handled = true;
                        renameTabToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.W:
                        e.Handled = true;
                        btnPreviousPalette_Click(this, null);
                        return;
                    case Keys.D:
                        e.Handled = true;
                        btnNextPalette_Click(this, null);
                        return;
                    case Keys.R:
                        e.Handled = true;
                        SelectPreviousPen();
                        return;
                    case Keys.G:
                        e.Handled = true;
                        SelectNextPen();
                        return;
                    case Keys.O:
                        e.Handled = true;
                        loadProjectToolStripMenuItem_Click(this, null);
                        return;
                    case Keys.I:
                        e.Handled = true;
                        // Opens the board context menu; off the drawing tabs it shows a message
                        // instead.
                        ShowContextMenu();
                        return;

                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F10:
                        // F10 toggles the project time but does not set e.Handled, so the note box
                        // still receives the key.
                        ToggleProjectTime(true);
                        break;
                    case Keys.F11:
                        e.Handled = true;
                        ToggleFullScreenVsResetScreen();
                        break;
                    case Keys.F12:
                        e.Handled = true;
                        startStopToolStripMenuItem_Click(this, null);
                        break;
                    // Escape turns off the active tools and drops the selection.
                    case Keys.Escape:
                        e.Handled = true;
                        // Tools are released before the selection is dropped.
                        ReleaseTools(false);
                        ReleaseSelection();
                        break;
                    case Keys.Delete:
                        e.Handled = true;
                        // Delete cuts the selected region; the true argument is passed to
                        // CutRegion as it stands.
                        CutRegion(true);
                        break;
                }
            }
        }

        /// <summary>
        /// Shortcuts for the tab control. When IsEditingFreeToUse returns true the full set is
        /// available: Ctrl+Alt, then Ctrl+Shift or Ctrl alone, then plain keys.
        /// </summary>
        private void WhiteBoardTabControl_KeyDown(object sender, KeyEventArgs e)
        {
            // While editing is not free, only Save All, Quit and F12 work.
            if (IsEditingFreeToUse())
            {
                // This block does not return, so a Ctrl+Alt key is checked again in the Ctrl-only
                // block below.
                if (e.Control && e.Alt)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.E:
                            e.Handled = true;
                            // For example, Ctrl+Alt+E runs the line lock handler here and then
                            // also reaches Ctrl+E below, which runs the line handler.
                            lineToPointLockToolStripMenuItem_Click(this, null);
                            break;
                        case Keys.F:
                            e.Handled = true;
                            fillLockToolStripMenuItem_Click(this, null);
                            break;
                    }
                }

                // Ctrl+Shift takes priority over Ctrl alone, so Ctrl+Shift+Z runs redo and never
                // undo.
                if (e.Control && e.Shift)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.S:
                            e.Handled = true;
                            saveAsToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.T:
                            e.Handled = true;
                            renameProjectToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.N:
                            e.Handled = true;
                            newProjectToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.D:
                            e.Handled = true;
                            duplicateProjectToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.V:
                            e.Handled = true;
                            pasteToSelectionResizeToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.O:
                            e.Handled = true;
                            loadImageToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.Z:
                            e.Handled = true;
                            redoToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.L:
                            e.Handled = true;
                            clearAllToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.U:
                            e.Handled = true;
                            toggleFillToleranceToolStripMenuItem_Click(this, null);
                            // Ctrl+Shift+U ends with break rather than return, but nothing runs
                            // after the switch, so the outcome is the same.
                            break;
                    }
                }
                else if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.A:
                            e.Handled = true;
                            eyedropperToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.Q:
                            e.Handled = true;
                            exitToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.S:
                            e.Handled = true;
                            saveAllToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.X:
                            e.Handled = true;
                            cutToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.C:
                            e.Handled = true;
                            copyToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.V:
                            e.Handled = true;
                            pasteToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.Z:
                            e.Handled = true;
                            undoToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.B:
                            e.Handled = true;
                            selectPreviousTabToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.U:
                            e.Handled = true;
                            // Ctrl+U opens the pixel grid handler, while Ctrl+Shift+U toggles the
                            // fill tolerance.
                            pixelGridToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.L:
                            e.Handled = true;
                            ClearWhiteBoard_Click(this, null);
                            return;
                        case Keys.P:
                            e.Handled = true;
                            printToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.E:
                            e.Handled = true;
                            lineToPointToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.F:
                            e.Handled = true;
                            fillToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.T:
                            e.Handled = true;
                            renameTabToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.M:
                            e.Handled = true;
                            // The handler is given this form as the sender instead of the note box
                            // menu item.
                            noteBox_ContextMenuSelectionClick(this, null);
                            return;
                        case Keys.N:
                            e.Handled = true;
                            writeNoteToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.W:
                            e.Handled = true;
                            btnPreviousPalette_Click(this, null);
                            return;
                        case Keys.D:
                            e.Handled = true;
                            btnNextPalette_Click(this, null);
                            return;
                        case Keys.R:
                            e.Handled = true;
                            SelectPreviousPen();
                            return;
                        case Keys.G:
                            e.Handled = true;
                            SelectNextPen();
                            return;
                        case Keys.Up:
                            e.Handled = true;
                            // The up and down arrows with Ctrl change the pen size through the
                            // nudge handlers.
                            nudgePenSizeUpToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.Down:
                            e.Handled = true;
                            nudgePenSizeDownToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.O:
                            e.Handled = true;
                            loadProjectToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.I:
                            e.Handled = true;
                            ShowContextMenu();
                            return;
                    }
                }
                else
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F1:
                            // F1 to F8 switch tools without setting e.Handled, so the tab control
                            // still gets the key.
                            ChangePen(PenTypes.XE1);
                            return;
                        case Keys.F2:
                            ChangePen(PenTypes.XE2);
                            return;
                        case Keys.F3:
                            ChangePen(PenTypes.XE3);
                            return;
                        case Keys.F4:
                            ChangePen(PenTypes.XE4);
                            return;
                        case Keys.F5:
                            ChangePen(PenTypes.XE5);
                            return;
                        case Keys.F6:
                            ChangePen(PenTypes.XE6);
                            return;
                        case Keys.F7:
                            ChangePen(PenTypes.XE7);
                            return;
                        case Keys.F8:
                            ChangePen(PenTypes.Eraser);
                            return;
                        case Keys.F9:
                            // The selector can only be chosen on the drawing tabs, which are
                            // indexes below 9.
                            if (WhiteBoardTabControl.SelectedIndex < 9)
                            {
                                ChangePen(PenTypes.Selector);
                            }
                            return;
                        case Keys.F10:
                            ToggleProjectTime(true);
                            break;
                        case Keys.F11:
                            e.Handled = true;
                            ToggleFullScreenVsResetScreen();
                            break;
                        case Keys.F12:
                            e.Handled = true;
                            startStopToolStripMenuItem_Click(this, null);
                            break;
                        case Keys.Escape:
                            e.Handled = true;
                            ReleaseTools(false);
                            ReleaseSelection();
                            break;
                        case Keys.Delete:
                            e.Handled = true;
                            CutRegion(true);
                            break;
                        case Keys.Help:
                            break;
                        // D1 to D9 are the digit keys on the main row, not the numeric keypad.
                        // Digit n opens tab n - 1, so 3 opens index 2.
                        case Keys.D1:
                            WhiteBoardTabControl.SelectedIndex = 0;
                            return;
                        case Keys.D2:
                            WhiteBoardTabControl.SelectedIndex = 1;
                            return;
                        case Keys.D3:
                            WhiteBoardTabControl.SelectedIndex = 2;
                            return;
                        case Keys.D4:
                            WhiteBoardTabControl.SelectedIndex = 3;
                            return;
                        case Keys.D5:
                            WhiteBoardTabControl.SelectedIndex = 4;
                            return;
                        case Keys.D6:
                            WhiteBoardTabControl.SelectedIndex = 5;
                            return;
                        case Keys.D7:
                            WhiteBoardTabControl.SelectedIndex = 6;
                            return;
                        case Keys.D8:
                            WhiteBoardTabControl.SelectedIndex = 7;
                            return;
                        case Keys.D9:
                            WhiteBoardTabControl.SelectedIndex = 8;
                            return;
                        // Key 0 opens tab 9, the status tab.
                        case Keys.D0:
                            WhiteBoardTabControl.SelectedIndex = 9;
                            return;
                    }
                }
            }
            else
            {
                // While editing is not free, only these shortcuts work. Ctrl+R matches a case but
                // does nothing.
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.S:
                            e.Handled = true;
                            saveAllToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.Q:
                            e.Handled = true;
                            exitToolStripMenuItem_Click(this, null);
                            return;
                        case Keys.R:
                            break;
                    }
                }
                // F12 stops the animation that keeps editing from being free.
                else if (e.KeyCode == Keys.F12)
                {
                    e.Handled = true;
                    // Calls the same start and stop handler as F12 in the other blocks.
                    startStopToolStripMenuItem_Click(this, null);
                }
            }
        }

        /// <summary>
        /// These menu items call the same helpers as the Ctrl+R, Ctrl+G, Ctrl+W and Ctrl+D
        /// shortcuts, so the menu and the keyboard behave alike.
        /// </summary>
        private void previousPenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectPreviousPen();
        }

        private void nextPenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectNextPen();
        }

        private void previousPaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The button handler is called with this form as the sender and a null EventArgs.
            btnPreviousPalette_Click(this, null);
        }

        private void nextPaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnNextPalette_Click(this, null);
        }

        /// <summary>
        /// Moves forward by asking ChangePen(string) for the next number; from colour number 3 it
        /// asks for "4", which selects XE5.
        /// </summary>
        private void SelectNextPen()
        {
            // Next pen stops at colour number 6, the last pen, so it never moves on to the eraser
            // or the selector.
            if (SelectedColor.ColorNumber < (int)PenTypes.XE7)
            {
                ChangePen((SelectedColor.ColorNumber + 1).ToString());
            }
        }

        /// <summary>
        /// Between the pens it steps back one: from colour number 3 it asks for "2", which selects
        /// XE3.
        /// </summary>
        private void SelectPreviousPen()
        {
            // From colour number 0 this asks for "-1", which matches no case, so the pen stays the
            // same. From the selector (8) it moves to the eraser (7).
            ChangePen((SelectedColor.ColorNumber - 1).ToString());
        }

        /// <summary>
        /// The only place where the tool is changed on behalf of both the keys and the string
        /// overload, so the palette is always saved before the switch.
        /// </summary>
        private void ChangePen(PenTypes penType)
        {
            // The palette dialog is saved before the pen changes.
            SavePaletteDialog();
            SelectedPenType = penType;
            // Runs after SelectedPenType is assigned, so it sees the new tool.
            SetCursor();
        }

        /// <summary>
        /// Maps a zero-based number string to a tool. Any other string, such as "-1" or "9",
        /// matches no case and leaves the tool unchanged.
        /// </summary>
        public void ChangePen(string penType)
        {
            // The numbers count from 0: "0" is the first pen, "7" is the eraser and "8" is the
            // selector.
            switch (penType)
            {
                case "0":
                    ChangePen(PenTypes.XE1);
                    break;
                case "1":
                    ChangePen(PenTypes.XE2);
                    break;
                case "2":
                    ChangePen(PenTypes.XE3);
                    break;
                case "3":
                    ChangePen(PenTypes.XE4);
                    break;
                case "4":
                    ChangePen(PenTypes.XE5);
                    break;
                case "5":
                    ChangePen(PenTypes.XE6);
                    break;
                case "6":
                    ChangePen(PenTypes.XE7);
                    break;
                case "7":
                    ChangePen(PenTypes.Eraser);
                    break;
                case "8":
                    ChangePen(PenTypes.Selector);
                    break;
            }
        }


        /// <summary>
        /// Opens the board context menu at the cursor on the drawing tabs, indexes below 9, and
        /// otherwise tells the user it is not available.
        /// </summary>
        private void ShowContextMenu()
        {
            if (WhiteBoardTabControl.SelectedIndex < 9)
            {
                // The menu is shown first and then moved to the cursor. It is only available on
                // the drawing tabs.
                contextMenuStrip1.Show();
                contextMenuStrip1.Left = Control.MousePosition.X;
                contextMenuStrip1.Top = Control.MousePosition.Y;
            }
            else
            {
                // ShowDialog is modal, so the key handler waits until the message box is closed.
                customMessageBox = new CustomMessageBox("The menu is not available in this context.", "Attention", false);
                customMessageBox.ShowDialog();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close goes through the form's normal closing path, so any FormClosing handling still
            // runs.
            this.Close();
        }
    }
}
