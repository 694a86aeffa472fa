/*
 * Handles the main form's project lock and nine board locks, the project timer, the selector box,
 * image import and several small menu and settings handlers. The locks are flags, static for the
 * boards, that callers query through ProjectLocked and BoardLocked; these can show a message box,
 * and the combined checks stop at the first lock they find. A selection runs in order: mouse down
 * creates the dashed pen and start point, mouse move stores a corner-independent rectangle of at
 * least 20 by 20, mouse up copies it to memoryWindow, and DrawDragWindow paints it. Tab indices 0
 * to 8 are the nine boards; index 9 is a separate page where the project time is shown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace WhiteboardXE
{
    /// <summary>
    /// Main class for Whiteboard
    /// </summary>
    public partial class Form1 : Form
    {
        #region Global Variables
        /// <summary>
        /// Public static names that the rest of the program can combine into the paths it reads and
        /// writes; changing a value changes which file or folder is used.
        /// </summary>
        public static string DataDirectoryName = "Data";
        public static string SettingsFileName = "settings.xml";
        public static string StartupFileName = "starup.xml";
        #endregion

        #region Form :UI Management Methods
        /// <summary>
        /// Maps the selected tab index to its Notebox, so tab 0 gives noteBox1 and tab 8 gives
        /// noteBox9; any other index, such as 9 or -1, gives null and callers must handle it.
        /// </summary>
        private Notebox GetCurrentNoteBox()
        {
            switch (WhiteBoardTabControl.SelectedIndex)
            {
                case 0:
                    return noteBox1;
                case 1:
                    return noteBox2;
                case 2:
                    return noteBox3;
                case 3:
                    return noteBox4;
                case 4:
                    return noteBox5;
                case 5:
                    return noteBox6;
                case 6:
                    return noteBox7;
                case 7:
                    return noteBox8;
                case 8:
                    return noteBox9;
                default:
                    return null;
            }
        }
        #endregion

        #region Project: Board Lock Management
        /// <summary>
        /// Reports the project-wide lock; the message box appears only when the project is locked
        /// and showMessage is true, and the result does not depend on showMessage.
        /// </summary>
        private bool ProjectLocked(bool showMessage)
        {
            if (ProjectLock == true)
            {
                if (showMessage == true)
                {
                    customMessageBox = new CustomMessageBox("The project is locked.", "Attention", false);
                    customMessageBox.ShowDialog();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks all nine boards rather than stopping at the first, so one message can name every
        /// locked board; for example, with boards 2 and 5 locked it shows "(2)(5)" and returns
        /// false. The message always appears when any board is locked, and nothing is shown when
        /// all are unlocked.
        /// </summary>
        public bool AllBoardsUnlocked()
        {
            // Return true if ALL boards are UNLOCKED
            bool foundLocked = false;
            string message = "";

            if (BoardLock1)
            {
                foundLocked = true;
                message += "(1)";
            }

            if (BoardLock2)
            {
                foundLocked = true;
                message += "(2)";
            }

            if (BoardLock3)
            {
                foundLocked = true;
                message += "(3)";
            }

            if (BoardLock4)
            {
                foundLocked = true;
                message += "(4)";
            }

            if (BoardLock5)
            {
                foundLocked = true;
                message += "(5)";
            }

            if (BoardLock6)
            {
                foundLocked = true;
                message += "(6)";
            }

            if (BoardLock7)
            {
                foundLocked = true;
                message += "(7)";
            }

            if (BoardLock8)
            {
                foundLocked = true;
                message += "(8)";
            }

            if (BoardLock9)
            {
                foundLocked = true;
                message += "(9)";
            }

            if (foundLocked == true)
            {
                Form1.customMessageBox = new CustomMessageBox("The following board(s) are locked:\n" + message, "Attention", false);
                Form1.customMessageBox.ShowDialog();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Because || short-circuits, a locked project returns true before the board is checked, so
        /// at most one of the two messages appears. The board checked is the selected tab, and
        /// index 9 never counts as locked.
        /// </summary>
        public bool BoardOrProjectLocked(bool showProjectLockMessage, bool showBoardLockMessage)
        {
            if (ProjectLocked(showProjectLockMessage) || BoardLocked(WhiteBoardTabControl.SelectedIndex, showBoardLockMessage))
                return true;
            return false;
        }

        /// <summary>
        /// Shows messages whenever it finds a lock; a locked project skips the board scan and its
        /// message.
        /// </summary>
        public bool ProjectOrAllBoardsLocked()
        {
            if (ProjectLocked(true) || !AllBoardsUnlocked())
                return true;
            return false;
        }

        /// <summary>
        /// Static so other classes can query a board by tab index; 0 maps to BoardLock1 through 8
        /// to BoardLock9. Any other index returns false with no message, which means "not locked".
        /// </summary>
        public static bool BoardLocked(int index, bool showMessage)
        {
            switch (index)
            {
                case 0:
                    if (BoardLock1)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock1;
                case 1:
                    if (BoardLock2)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock2;
                case 2:
                    if (BoardLock3)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock3;
                case 3:
                    if (BoardLock4)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock4;
                case 4:
                    if (BoardLock5)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock5;
                case 5:
                    if (BoardLock6)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock6;
                case 6:
                    if (BoardLock7)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock7;
                case 7:
                    if (BoardLock8)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock8;
                case 8:
                    if (BoardLock9)
                    {
                        if (showMessage == true)
                            BoardLockedMessage();
                    }
                    return BoardLock9;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Shared by every case of BoardLocked; the dialog is stored in the static customMessageBox
        /// field and shown modally.
        /// </summary>
        public static void BoardLockedMessage()
        {
            Form1.customMessageBox = new CustomMessageBox("The board is locked.", "Attention", false);
            Form1.customMessageBox.ShowDialog();
        }

        /// <summary>
        /// Flips one board's flag with no check of the project lock; an index outside 0 to 8
        /// matches no case and changes nothing.
        /// </summary>
        public static void ToggleBoardLock(int index)
        {
            switch (index)
            {
                case 0:
                    BoardLock1 = !BoardLock1;
                    break;
                case 1:
                    BoardLock2 = !BoardLock2;
                    break;
                case 2:
                    BoardLock3 = !BoardLock3;
                    break;
                case 3:
                    BoardLock4 = !BoardLock4;
                    break;
                case 4:
                    BoardLock5 = !BoardLock5;
                    break;
                case 5:
                    BoardLock6 = !BoardLock6;
                    break;
                case 6:
                    BoardLock7 = !BoardLock7;
                    break;
                case 7:
                    BoardLock8 = !BoardLock8;
                    break;
                case 8:
                    BoardLock9 = !BoardLock9;
                    break;
            }
        }

        /// <summary>
        /// Brings the menu text and enabled items in line with ProjectLock, so it must be called
        /// after each change to the flag. Locking also clears any line or fill drawing in progress,
        /// so no half-finished stroke continues after the menus are disabled.
        /// </summary>
        private void UpdateProjectLockStatusText()
        {
            if (ProjectLock)
            {
                lockProjectToolStripMenuItem.Text = "Disable Project Lock";
                AbortLineAndFillDraw();
                DisableMenuItems(false);
            }
            else
            {
                lockProjectToolStripMenuItem.Text = "Enable Project Lock";
                EnableMenuItems();
            }
        }
        
        /// <summary>
        /// Unlocking just clears the flag. When locking, a running timer is stopped first, with a
        /// "stopped" message, because ToggleProjectTime takes its stop branch when the timer is
        /// enabled. The state is saved after either change.
        /// </summary>
        private void lockProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProjectLock)
            {
                ProjectLock = false;
                UpdateProjectLockStatusText();
            }
            else
            {
                if (timerProjectTimer.Enabled)
                {
                    ToggleProjectTime(true);
                }
                ProjectLock = true;
                UpdateProjectLockStatusText();
            }
            saveAllToolStripMenuItem_Click(this, null);
        }

        /// <summary>
        /// Clears both the drawing modes and their lock flags; ReleaseTools clears only the modes.
        /// </summary>
        private void AbortLineAndFillDraw()
        {
            MemoryDraw = false;
            MemoryDrawLock = false;
            FillDraw = false;
            FillDrawLock = false;
        }

        /// <summary>
        /// Toggles the lock of the selected tab and saves; on tab 9 nothing is toggled but the save
        /// still runs.
        /// </summary>
        private void toggleBoardLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleBoardLock(WhiteBoardTabControl.SelectedIndex);
            saveAllToolStripMenuItem_Click(this, null);
        }
        #endregion

        #region Board: Project Timer Methods
        /// <summary>
        /// Each tick adds one to ProjectTime, so the counted time depends on the timer's interval
        /// and on how long the timer stays enabled.
        /// </summary>
        private void timerProjectTimer_Tick(object sender, EventArgs e)
        {
            ProjectTime++;
            SetProjectTimeLabel();
        }

        private void SetProjectTimeLabel()
        {
            // The label is written only while tab 9 is showing. On that page, an active selector
            // is also switched to pen 0 on each tick.
            if (WhiteBoardTabControl.SelectedIndex == 9)
            {
                lbProjectTime.Text = "Project time: " + GetProjectTime();
                if (SelectedColor.ColorNumber == (int)PenTypes.Selector)
                {
                    GotoPen(0);
                }
            }
        }

        private void startProjectTimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleProjectTime(false);
        }

        /// <summary>
        /// Starting needs both the project and the selected board unlocked, and each lock that
        /// blocks it shows its own message; when blocked, nothing changes and showMessage has no
        /// effect. Stopping is unconditional. showMessage only controls the "started" or "stopped"
        /// confirmation, and the menu text and caption are updated in both directions.
        /// </summary>
        private void ToggleProjectTime(bool showMessage)
        {
            if (timerProjectTimer.Enabled == false)
            {
                if (!BoardOrProjectLocked(true, true))
                {
                    timerProjectTimer.Enabled = true;
                    startProjectTimerToolStripMenuItem.Text = "Stop Project Timer";
                    SetFormCaption();
                    if(showMessage == true)
                    {
                        Form1.customMessageBox = new CustomMessageBox("Project timer started.", "Attention", false);
                        Form1.customMessageBox.ShowDialog();
                    }
                }
            }
            else
            {
                timerProjectTimer.Enabled = false;
                startProjectTimerToolStripMenuItem.Text = "Start Project Timer";
                SetFormCaption();
                if (showMessage == true)
                {
                    Form1.customMessageBox = new CustomMessageBox("Project timer stopped.", "Attention", false);
                    Form1.customMessageBox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reset is refused while the project or the selected board is locked. After the
        /// confirmation dialog, only DialogResult.OK sets the count to zero; any other result keeps
        /// it.
        /// </summary>
        private void resetProjectTimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BoardOrProjectLocked(true, true))
            {
                Form1.customMessageBox = new CustomMessageBox("Reset Project Timer?\nCurrent time: " + GetProjectTime(), "Attention", true);
                System.Windows.Forms.DialogResult dr = Form1.customMessageBox.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ProjectTime = 0;
                }
            }
        }

        /// <summary>
        /// Divides the tick count by 3600 and formats it with two decimals; for example, 7200 gives
        /// "2.00 hours".
        /// </summary>
        private string GetProjectTime()
        {
            return ((ProjectTime / 60) / 60 ).ToString("0.00") + " hours";
        }
        #endregion

        #region Project UI Management
        /// <summary>
        /// Only marks the session unsaved and rebuilds the caption, which is where the project time
        /// setting takes effect.
        /// </summary>
        private void cbShowProjectTime_CheckedChanged(object sender, EventArgs e)
        {
            SessionUnsaved = true;
            SetFormCaption();
        }
        #endregion

        #region Project: State Management
        /// <summary>
        /// Disables the button before applying the mode so the same selection cannot be applied
        /// twice; the combo box enables it again only for a different choice.
        /// </summary>
        private void btnSetBoardMode_Click(object sender, EventArgs e)
        {
            btnSetBoardMode.Enabled = false;
            SetBoardModes();
        }

        private void comboBoxBoardModes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button is enabled only when the chosen index differs from
            // PreviousBoardModeIndex, so picking the current mode again leaves it disabled.
            if (comboBoxBoardModes.SelectedIndex != PreviousBoardModeIndex)
            {
                btnSetBoardMode.Enabled = true;
            }
            else btnSetBoardMode.Enabled = false;
        }
        #endregion

        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleFullScreenVsResetScreen();
        }

        #region Window: FrameRate Handling
        // Animation speed output
        private void numericUpDownAnimationSpeed_ValueChanged(object sender, EventArgs e)
        {
            // The value is treated as milliseconds per frame. Up to 1000 it shows frames per
            // second, for example 40 gives "(25.0 FPS)". Above 1000 it shows frames per minute,
            // for example 2000 gives "(30.0 FPM)".
            if (numericUpDownAnimationSpeed.Value <= 1000)
                lbFPSCalculation.Text = "(" + (1000 / numericUpDownAnimationSpeed.Value).ToString("0.0") + " FPS)";
            else
                lbFPSCalculation.Text = "(" + (60000 / numericUpDownAnimationSpeed.Value).ToString("0.0") + " FPM)";
        }
        #endregion

        private Panel GetCurrentSelectedBoard()
        {
            // Assumes the selected tab's first child is the board Panel; the cast throws if that
            // child is another type.
            return (Panel)WhiteBoardTabControl.SelectedTab.Controls[0];
        }

        /// <summary>
        /// Under Mono, Form.Refresh repaints only the form's own children, so the board inside the
        /// selected tab is refreshed as well.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // Uses the same first-child control as GetCurrentSelectedBoard.
            WhiteBoardTabControl.SelectedTab.Controls[0].Refresh();
        }

        #region Tool Selection & Tool State Management Methods
        // Drag/Selector Box Linear Rendering
        public static void DrawDragWindow(Graphics g)
        {
            // if the window is selected, and the drag window is not null.
            if (SelectedPenType == PenTypes.Selector && dragWindow != Rectangle.Empty)
            {
                // Static, so a board's paint code can call it with its own Graphics; the box is
                // drawn only while the selector pen is active and dragWindow is not empty.
                g.DrawRectangle(dragPen, dragWindow);
            }
        }

        /// <summary>
        /// Resets every selection field to empty and creates the first dashed pen, using the
        /// current selector color and size, with a 5-on, 2-off dash pattern.
        /// </summary>
        private void InitDragVariables()
        {
            dragWindow = Rectangle.Empty;
            memoryWindow = Rectangle.Empty;
            dragStart = Point.Empty;
            dragEnd = Point.Empty;
            dragPen = new Pen(SelectorColor, (int)numericUpDownSelectorSize.Value);
            dragPen.DashStyle = DashStyle.Custom;
            dashPattern = new float[] { 5, 2, 5, 2 };
            dragPen.DashPattern = dashPattern;
            selectionEnabled = false;
        }

        /// <summary>
        /// Replaces the pen on each press, disposing the old one, so changes to the selector color
        /// or size apply to the next box. Only the selector pen records a start point and sets
        /// lmbDown.
        /// </summary>
        protected void SelectionMouseDown(MouseEventArgs e)
        {
            if (SelectedPenType == PenTypes.Selector)
            {
                dragPen.Dispose();
                dragPen = new Pen(SelectorColor, (int)numericUpDownSelectorSize.Value);
                dragPen.DashStyle = DashStyle.Custom;
                dashPattern = new float[] { 5, 2, 5, 2 };
                dragPen.DashPattern = dashPattern;
                
                lmbDown = true;
                dragStart = new Point(e.X, e.Y);
            }
        }

        protected void SelectionMouseMove(MouseEventArgs e)
        {
            // A box is built only after a selector press; lmbDown and dragStart tie each move to
            // that press.
            if (SelectedPenType == PenTypes.Selector && lmbDown == true && dragStart != Point.Empty)
            {
                Point dragCurrent = new Point(e.X, e.Y);
                // Moves that would give a box narrower or shorter than 20 pixels are ignored, so
                // dragWindow keeps the last valid box and the board is not repainted.
                if (ValidateDragWindowSize(dragCurrent))
                {
                    dragWindow = GenerateRectangle(dragStart, new Point(e.X, e.Y));
                    GetCurrentSelectedBoard().Invalidate();
                }
            }
        }

        protected void SelectionMouseUp(MouseEventArgs e)
        {
            // Only a left-button release ends the drag, which leaves selectionEnabled set and the
            // menu showing "Undo Selection".
            if (lmbDown == true && e.Button == MouseButtons.Left)
            {
                selectionEnabled = true;
                selectorToolStripMenuItem.Text = "Undo Selection";
                lmbDown = false;
                if (dragStart != dragEnd)
                {
                    dragEnd = new Point(e.X, e.Y);
                    // Stores a copy of dragWindow, which is the last box that passed the size
                    // check, not necessarily one ending at the release point.
                    memoryWindow = new Rectangle(dragWindow.Location, dragWindow.Size);
                }
            }
        }

        /// <summary>
        /// Clears the visible box and both drag points but leaves memoryWindow as it was, then
        /// repaints through UpdateVisuals.
        /// </summary>
        protected void ReleaseSelection()
        {
            selectionEnabled = false;
            dragWindow = Rectangle.Empty;
            dragStart = Point.Empty;
            dragEnd = Point.Empty;
            selectorToolStripMenuItem.Text = "Selector";
            UpdateVisuals();
        }

        /// <summary>
        /// Turns off the eyedropper, line and fill modes but not their lock flags; the caller
        /// decides whether to repaint now.
        /// </summary>
        private void ReleaseTools(bool updateVisuals)
        {
            EyedropperEnabled = false;
            MemoryDraw = false;
            FillDraw = false;
            if (updateVisuals)
            {
                UpdateVisuals();
            }
        }

        /// <summary>
        /// Builds the box the same way as the mouse-move handler and accepts it only when both
        /// sides are at least 20; for example, a drag from (10,10) to (40,25) is 30 by 15 and is
        /// rejected.
        /// </summary>
        private bool ValidateDragWindowSize(Point dragCurrent)
        {
            Rectangle dragRect = GenerateRectangle(dragStart, dragCurrent);
            if (dragRect.Width < 20 || dragRect.Height < 20)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a rectangle with positive width and height from two opposite corners, whichever
        /// way the drag went. For example, a=(100,50) and b=(40,80) take the BottomLeft branch:
        /// origin (40,80 becomes 40,50), target (100,80), so the result is at (40,50) with size 60
        /// by 30. When a.X equals b.X, no branch runs and the result is a zero-size rectangle at
        /// (0,0).
        /// </summary>
        private Rectangle GenerateRectangle(Point a, Point b)
        {
            Point origin = new Point(0, 0);
            Point target = new Point(0, 0);

            // Determine quadrant for rendering the selection box, by comparing the origin pt with the current mouse position pt.
            if (a.X < b.X)
            {
                // Quadrant.BottomRight, Quadrant.TopRight.
                if (a.Y < b.Y)
                {
                    // Quadrant.BottomRight.
                    origin = a;
                    target = b;
                }
                else
                {
                    // Quadrant.TopRight.
                    origin = new Point(a.X, b.Y);
                    // Equal Y values also reach this branch, giving a height of 0.
                    target = new Point(b.X, a.Y);
                }
            }
            else if (b.X < a.X)
            {
                // Quadrant.BottomLeft, Quadrant.TopLeft.
                if (a.Y < b.Y)
                {
                    // Quadrant.BottomLeft.
                    origin = new Point(b.X, a.Y);
                    target = new Point(a.X, b.Y);
                }
                else
                {
                    // Quadrant.TopLeft.
                    origin = b;
                    target = a;
                }
            }
            // Calculate the width and the height deltas.
            int width = target.X - origin.X;
            int height = target.Y - origin.Y;

            return new Rectangle(origin, new Size(width, height));
        }
        #endregion

        /// <summary>
        /// The members are compared with SelectedColor.ColorNumber through int casts, so their
        /// order fixes the numbers: XE1 is 0, Eraser is 7 and Selector is 8.
        /// </summary>
        public enum PenTypes
        {
            XE1, XE2, XE3, XE4, XE5, XE6, XE7, Eraser, Selector
        }

        #region Main Menu Strip Methods
        private void releaseSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReleaseSelection();
        }

        private void loadImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the nine boards, indices 0 to 8, can receive an image.
            if (WhiteBoardTabControl.SelectedIndex < 9)
            {
                Bitmap importedImage;
                OpenFileDialog Dlg = new OpenFileDialog();
                Dlg.Filter = "All files (*.*)|*.*|JPG (*.jpg)|*.jpg|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif|BMP (*.bmp)|*.bmp";
                Dlg.Title = "Load Image - Desktop Whiteboard";
                DialogResult dr = Dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        string fileNamePath = Dlg.FileName;
                        if (File.Exists(fileNamePath))
                        {
                            using (Stream BitmapStream = File.OpenRead(fileNamePath))
                            {
                                // The decoded image is copied into a new Bitmap so the copy stays
                                // usable after the stream and the decoded image are disposed.
                                using (Bitmap streamImage = (Bitmap)Image.FromStream(BitmapStream)) importedImage = new Bitmap(streamImage);
                            }
                            if (importedImage != null)
                            {
                                // Saves the undo state before the board's image is replaced, then
                                // switches to the selector.
                                SetUndoCache();
                                GotoPen((int)PenTypes.Selector);
                                // The board's entry in ImageCollection is replaced with the result
                                // of pasting the imported image onto the working image; it is then
                                // saved and a copy is put on the clipboard.
                                ImageCollection[WhiteBoardTabControl.SelectedIndex] = PasteImageOnImage(WorkingImage, importedImage, true, cbConstrainProportions.Checked);
                                SaveSingleImage(WhiteBoardTabControl.SelectedIndex);
                                Clipboard.SetImage(new Bitmap(ImageCollection[WhiteBoardTabControl.SelectedIndex]));
                                SessionUnsaved = true;
                                UpdateSettingsTab();
                                SetFormCaption();
                                ReleaseSelection();
                                this.Refresh();
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        // Any failure while reading, decoding, pasting or saving ends up here and
                        // is shown; a path that does not exist does nothing and shows no message.
                        Form1.customMessageBox = new CustomMessageBox("Could not load the selected file.\n" + Err.Message, "Attention", false);
                        Form1.customMessageBox.ShowDialog();
                    }
                }
            }
            else
            {
                Form1.customMessageBox = new CustomMessageBox("Select a board before loading an image.", "Attention", false);
                Form1.customMessageBox.ShowDialog();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CutRegion(true);
        }

        private void eyedropperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning the eyedropper on while the eraser or selector is active first switches to
            // pen 0 and refreshes the toolbox; turning it off leaves the pen as it is.
            if (EyedropperEnabled == false)
            {
                if (SelectedColor.ColorNumber == (int)PenTypes.Eraser || SelectedColor.ColorNumber == (int)PenTypes.Selector)
                {
                    GotoPen(0);
                    RefreshToolbox(false);
                }
                EyedropperEnabled = true;
                UpdateSettingsTab();
            }
            else
            {
                EyedropperEnabled = false;
                UpdateSettingsTab();
            }
        }
        #endregion

        private void cbColorizeToolbox_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox straight into the setting without marking the session unsaved.
            AutomaticToolboxColorization = cbColorizeToolbox.Checked;
        }

        #region Grid Types
        public enum GridTypes
        {
            PixelGrid10,
            PixelGrid20,
            PixelGrid50,
            InvertedPixelGrid10,
            InvertedPixelGrid20,
            HorizontalLines10,
            HorizontalLines20,
            InvertedHorizontalLines10,
            InvertedHorizontalLines20,
            VerticalLines10,
            VerticalLines20,
            InvertedVerticalLines10,
            InvertedVerticalLines20
        }
        #endregion

        #region Cursor Icon Info
        /// <summary>
        /// Its fields follow the Win32 ICONINFO layout: icon flag, hotspot X and Y, then the mask
        /// and color bitmap handles. The field order must stay as it is for interop.
        /// </summary>
        public struct IconInfo
        {
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }
        #endregion
    }
}
