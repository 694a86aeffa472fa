/*
 * Keeps a whiteboard of nine bitmap boards, with its project files, colour palettes, undo and
 * redo, clipboard editing, board colour modes, notes, animation and printing. Menu and button
 * handlers change the field state and then call UpdateSettingsTab, UpdateVisuals or Refresh to
 * show it. A project lives in its own folder under DataPath(): LoadProject resets Settings and the
 * palettes, reads the project's settings, pushes them into the controls through ApplySettings and
 * draws board1.png to board9.png onto fresh bitmaps. Saving runs the other way: CollectSettings
 * reads the controls back into Settings before ImportExport writes them with the board images.
 * Every board change first stores a copy of the board on UndoList and sets SessionUnsaved, which
 * SaveUnsavedWork checks before the project is closed or replaced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FloodFill2;
using Microsoft.VisualBasic;

namespace WhiteboardXE
{
    public partial class Form1 : Form
    {
        #region Fields
        /// <summary>
        /// Static, so other classes can read the active pen; CollectSettings stores it as
        /// Settings.SelectedPen.
        /// </summary>
        public static PenTypes SelectedPenType;
        public static Rectangle dragWindow;
        public static Pen dragPen;
        /// <summary>
        /// One lock per board: BoardLock1 belongs to tab index 0 and BoardLock9 to index 8; they
        /// are loaded from and saved to Settings.
        /// </summary>
        public static bool BoardLock1, BoardLock2, BoardLock3, BoardLock4, BoardLock5, BoardLock6, BoardLock7, BoardLock8, BoardLock9;
        public static CustomMessageBox customMessageBox;
        public static Color BackgroundColorValue = Color.White;
        public static bool AutomaticToolboxColorization;
        /// <summary>
        /// LoadProject replaces this instance on every load, so a reference to the old Settings
        /// kept elsewhere stops being the one that gets saved.
        /// </summary>
        public static Settings Settings = new Settings();
        /// <summary>
        /// Palettes are numbered 0 to PaletteMaximum, ten in all; LoadProject rejects a saved
        /// project whose palette count differs from PaletteMaximum + 1.
        /// </summary>
        public static int PaletteMaximum = 9;
        public static int NoteBoxCollapsedVisibleHeight = 8;
        /// <summary>
        /// Set by CalculateBoardSize to the panel height minus the note height, so a note with this
        /// Top sits against the panel's bottom edge.
        /// </summary>
        public static int NoteBoxExpandedVisibleHeight;

        private ColorPalette CurrentPalette;
        private ColorPalette CopyPalette;
        private List<ColorPalette> ColorPaletteList = new List<ColorPalette>();
        private XEPenColor SelectedColor;
        /// <summary>
        /// Holds ten slots, but LoadProject fills only 0 to 8, one per board tab; the SelectedIndex
        /// &lt; 9 guards keep board actions on those nine.
        /// </summary>
        private Bitmap[] ImageCollection = new Bitmap[10];
        private Bitmap BackupImage;
        /// <summary>
        /// Each entry pairs a board index with a bitmap of that board taken before a change; the
        /// last entry is the next one to restore.
        /// </summary>
        private List<KeyValuePair<int, Bitmap>> UndoList = new List<KeyValuePair<int, Bitmap>>();
        private List<KeyValuePair<int, Bitmap>> RedoList = new List<KeyValuePair<int, Bitmap>>();
        /// <summary>
        /// Tab indices in visiting order; selectPreviousTab uses the second-last entry, so at least
        /// two entries are needed to go back.
        /// </summary>
        private List<byte> TabIndexHistory = new List<byte>();
        /// <summary>
        /// Board indices in play order, from GetAnimationFrames; AnimationFrameIndex points into
        /// this list, not at a tab.
        /// </summary>
        private List<int> AnimationFrames = new List<int>();
        private int AnimationFrameIndex;
        /// <summary>
        /// The selection rectangle in board pixels; copy, cut and paste use it only while
        /// selectionEnabled and its width and height are above zero.
        /// </summary>
        private Rectangle memoryWindow;
        private Point dragStart, dragEnd;
        private float[] dashPattern;
        private bool lmbDown, selectionEnabled, EyedropperEnabled;
        private bool MemoryDraw, MemoryDrawLock, FillDraw, FillDrawLock, LowFillTolerance;
        private bool SessionUnsaved, MouseDrawing, ProjectLock, AutoHideNotebox;
        private Point PointLinePrevious, PointLineEnd, PointMemory, PointStart;
        private int PreviousTabIndexForEdit;
        private QueueLinearFloodFiller floodFiller;
        private SolidBrush fillBrush;
        /// <summary>
        /// All three hold the same value, set only by SetFillTolerance: 0 when the tolerance is
        /// off.
        /// </summary>
        private byte FillToleranceR, FillToleranceG, FillToleranceB;
        private int AlphaValue = 255;
        private Color SelectorColor = Color.Black;
        private double ProjectTime;
        private string ProjectName = "";
        private string TempFormCaption;
        private int PreviousBoardModeIndex;
        private Size BoardSize;
        private int CalculatedBoardHeight, CalculatedActualBoardWidth, CalculatedActualBoardHeight;
        /// <summary>
        /// The window's bounds in the normal state only; Form1_Move and Form1_Resize skip updates
        /// while maximised or in full screen, so these survive those modes.
        /// </summary>
        private int SavedWindowXLocation, SavedWindowYLocation, SavedWindowWidth, SavedWindowHeight;
        /// <summary>
        /// The size at the last Resize event, used to tell which side of the window changed.
        /// </summary>
        private Size LastWindowSize;
        private Toolbox toolbox;
        /// <summary>
        /// The last image copied, kept so ClipboardImage has something to return.
        /// </summary>
        private Image CopiedImage;
        /// <summary>
        /// Indexed by comboBoxBoardModes.SelectedIndex and Settings.BoardModeIndex, so those
        /// indices must stay in 0 to 3.
        /// </summary>
        private static readonly Color[] BoardModeColors = { Color.White, Color.Black, Color.DarkGreen, Color.Ivory };
        /// <summary>
        /// Indexed by comboSelectorColor.SelectedIndex and Settings.SelectorColorIndex, which must
        /// stay in 0 to 4.
        /// </summary>
        private static readonly Color[] SelectorColors = { Color.Black, Color.Red, Color.Blue, Color.Green, Color.Gray };

        /// <summary>
        /// The selected board's bitmap: the drawing code reads and replaces it.
        /// </summary>
        private Bitmap WorkingImage
        {
            // Reads through the tab's SelectedIndex at each use, so after a tab change this is
            // another board; capture the bitmap first if a step must span a tab switch.
            get { return ImageCollection[WhiteBoardTabControl.SelectedIndex]; }
            set { ImageCollection[WhiteBoardTabControl.SelectedIndex] = value; }
        }
        #endregion

        /// <summary>
        /// Win32 icon calls: GetIconInfo splits an icon handle into its bitmaps and hotspot, and
        /// CreateIconIndirect builds an icon or cursor from such a structure.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool GetIconInfo(IntPtr hIcon, ref IconInfo pIconInfo);

        [DllImport("user32.dll")]
        static extern IntPtr CreateIconIndirect(ref IconInfo icon);

        /// <summary>
        /// The palettes must exist before CurrentPalette takes palette 0, and InitializeComponent
        /// must come first because CalculateBoardSize reads the panel and combo boxes it creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            DefaultPalettes();
            CurrentPalette = ColorPaletteList[0];
            SelectedColor = CurrentPalette.XEColor[0];
            CalculateBoardSize();
            InitDragVariables();
        }

        #region Start and drawing
        /// <summary>
        /// Works out the board bitmap size and lays out the nine notes from the current panel size
        /// and the note combo boxes; it must run again after those change.
        /// </summary>
        private void CalculateBoardSize()
        {
            // The board bitmaps cover the largest the board panel can be: the screen, in full screen.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            CalculatedBoardHeight = DrawingPanel1.Height;
            // Taking the larger of screen and panel means a board made at window size still covers
            // the panel when it grows to full screen.
            CalculatedActualBoardWidth = Math.Max(screen.Width, DrawingPanel1.Width);
            CalculatedActualBoardHeight = Math.Max(screen.Height, DrawingPanel1.Height);
            // Each step of the height combo adds 40 pixels: index 0 gives 40 and index 2 gives
            // 120, so on a 600-pixel panel the expanded top is 480.
            int noteboxHeight = (comboNoteboxHeightFactor.SelectedIndex + 1) * 40;
            NoteBoxExpandedVisibleHeight = CalculatedBoardHeight - noteboxHeight;
            // The font combo's items are parsed as numbers, so a combo entry that is not a number
            // throws here.
            float noteFontSize = float.Parse((string)comboNoteboxFontSize.SelectedItem);
            foreach (Notebox note in NoteBoxes())
            {
                note.Height = noteboxHeight;
                note.Width = DrawingPanel1.Width;
                // A new Font is made only when the size differs, so unchanged notes keep their
                // font object.
                if (note.Font.Size != noteFontSize)
                {
                    note.Font = new Font(Font.FontFamily, noteFontSize);
                }
            }
        }

        /// <summary>
        /// ColorPaletteList holds the PaletteMaximum + 1 default palettes.
        /// </summary>
        private void DefaultPalettes()
        {
            // Cleared first so a reload replaces the list instead of appending a second set of
            // ten.
            ColorPaletteList.Clear();
            for (int i = 0; i <= PaletteMaximum; i++)
            {
                ColorPaletteList.Add(new ColorPalette((byte)i));
            }
        }

        /// <summary>
        /// Fixed order: entry i is the note of tab index i, the same mapping GetCurrentNoteBox and
        /// the Settings Note1 to Note9 fields follow.
        /// </summary>
        private Notebox[] NoteBoxes()
        {
            return new Notebox[] { noteBox1, noteBox2, noteBox3, noteBox4, noteBox5, noteBox6, noteBox7, noteBox8, noteBox9 };
        }

        /// <summary>
        /// With overrideSettingsAndHide true, or the show-toolbox box unchecked, the toolbox is
        /// only hidden and keeps its earlier position and pen state.
        /// </summary>
        private void RefreshToolbox(bool overrideSettingsAndHide)
        {
            if (toolbox == null)
            {
                // Created once and kept; the event handlers are attached only here, so later calls
                // never subscribe them twice.
                toolbox = new Toolbox(this);
                toolbox.PenSelectionChanged += delegate { ChangePen(toolbox.ColorNumberSelection); };
                toolbox.NextPaletteSelectionClick += delegate { SelectNextPalette(); };
                toolbox.PreviousPaletteSelectionClick += delegate { SelectPreviousPalette(); };
                toolbox.ContextMenuSelectionClick += delegate { ShowContextMenu(); };
                Controls.Add(toolbox);
                toolbox.BringToFront();
            }
            if (overrideSettingsAndHide || !cbShowToolbox.Checked)
            {
                toolbox.Visible = false;
                return;
            }
            // Placed 4 pixels below the top of the tab page area, 4 pixels from the left edge or
            // from the right edge of the client area.
            toolbox.Top = WhiteBoardTabControl.DisplayRectangle.Top + 4;
            toolbox.Left = cbAlignToolboxLeft.Checked ? 4 : ClientSize.Width - toolbox.Width - 4;
            if (AutomaticToolboxColorization)
            {
                toolbox.BackColor = Color.FromArgb(224, 224, 224);
            }
            toolbox.SetSelectedPen(SelectedColor, CurrentPalette);
            toolbox.Visible = true;
            toolbox.Invalidate();
        }

        /// <summary>
        /// Widens the tab captions, so that renamed tabs stay readable.
        /// </summary>
        private void AddTabControlExtender()
        {
            WhiteBoardTabControl.Padding = new Point(12, 4);
        }

        /// <summary>
        /// Call before changing WorkingImage: it keeps one copy in BackupImage and puts a second,
        /// separate copy on UndoList, so later edits to BackupImage do not touch the undo step.
        /// </summary>
        private void SetUndoCache()
        {
            BackupImage = new Bitmap(WorkingImage);
            AddUndoStep(UndoList, WhiteBoardTabControl.SelectedIndex, new Bitmap(BackupImage));
            // A new edit ends the redo chain, because the stored redo images would skip over this
            // change.
            RedoList.Clear();
        }

        /// <summary>
        /// Appends and then drops the oldest entries until the list fits the undo-levels setting:
        /// with 3 levels, a fourth step removes the first; with 0 levels, every step is dropped at
        /// once.
        /// </summary>
        private void AddUndoStep(List<KeyValuePair<int, Bitmap>> steps, int index, Bitmap image)
        {
            steps.Add(new KeyValuePair<int, Bitmap>(index, image));
            while (steps.Count > numericUpDownUndoLevels.Value)
            {
                steps.RemoveAt(0);
            }
        }

        /// <summary>
        /// Records the board for undo before clearing it to the current background colour, so the
        /// blank page can be undone.
        /// </summary>
        private void GenerateBlankPage()
        {
            SetUndoCache();
            Graphics.FromImage(WorkingImage).Clear(BackgroundColorValue);
            SessionUnsaved = true;
            UpdateSettingsTab();
        }
        #endregion

        #region Projects
        /// <summary>
        /// Every project folder, and the startup file naming the last project, sit under this
        /// directory beside the executable.
        /// </summary>
        private static string DataPath()
        {
            return Path.Combine(Application.StartupPath, DataDirectoryName);
        }

        /// <summary>
        /// A project with an empty ID gets a new GUID on first use, so every project saves into a
        /// folder of its own; this changes Settings as a side effect.
        /// </summary>
        private static string ProjectPath()
        {
            if (Settings.ProjectID == "")
            {
                Settings.ProjectID = Guid.NewGuid().ToString();
            }
            return Path.Combine(DataPath(), Settings.ProjectID);
        }

        /// <summary>
        /// Opens the project whose ID the startup file holds; saveAll and loadProject write that
        /// file, so this reopens the project last saved or loaded.
        /// </summary>
        private bool LoadWhiteboards()
        {
            return LoadProject(ImportExport.LoadSetupFile(DataPath() + Path.DirectorySeparatorChar, StartupFileName));
        }

        /// <summary>
        /// Opens the project with that id; with no such project, or a broken one, a fresh project
        /// starts and the result is false.
        /// </summary>
        private bool LoadProject(string projectID)
        {
            // Settings and the palettes are reset before reading, so values missing from the file
            // keep their defaults instead of the previous project's.
            Settings = new Settings();
            DefaultPalettes();
            string directory = Path.Combine(DataPath(), projectID);
            if (projectID != "")
            {
                ImportExport.LoadSettings(Settings, ColorPaletteList, directory);
            }
            // Accepted only when the file names this very project and holds all ten palettes: an
            // empty ID, a mismatched ID or a wrong palette count all mean a fresh project, and the
            // half-read values are thrown away.
            bool loaded = projectID != "" && Settings.ProjectID == projectID && ColorPaletteList.Count == PaletteMaximum + 1;
            if (!loaded)
            {
                Settings = new Settings();
                DefaultPalettes();
            }
            CurrentPalette = ColorPaletteList[0];
            SelectedColor = CurrentPalette.XEColor[0];
            // Must come before the boards are cleared, because ApplySettings sets
            // BackgroundColorValue through the board mode and the clear below uses it.
            ApplySettings();
            for (int i = 0; i < 9; i++)
            {
                // Boards are always new bitmaps; a saved PNG is drawn onto one at 0,0 unscaled, so
                // a smaller file leaves the rest in the background colour.
                ImageCollection[i] = NewBitmap();
                Graphics g = Graphics.FromImage(ImageCollection[i]);
                g.Clear(BackgroundColorValue);
                string file = Path.Combine(directory, "board" + (i + 1) + ".png");
                if (loaded && File.Exists(file))
                {
                    // The file image is drawn and then disposed, so the PNG file is released again
                    // and the next save can overwrite it.
                    using (Image image = Image.FromFile(file))
                    {
                        g.DrawImageUnscaled(image, 0, 0);
                    }
                }
                g.Dispose();
            }
            // Undo, redo and tab history belong to the project that was loaded before, so they are
            // emptied here.
            UndoList.Clear();
            RedoList.Clear();
            TabIndexHistory.Clear();
            WhiteBoardTabControl.SelectedIndex = Settings.SelectedTab;
            // The history keeps at least the opening tab; it is only added here when the list is
            // still empty after the tab change.
            if (TabIndexHistory.Count == 0)
            {
                TabIndexHistory.Add((byte)WhiteBoardTabControl.SelectedIndex);
            }
            // Set after ApplySettings and the board setup, which can mark the session as changed,
            // so a fresh load starts out clean.
            SessionUnsaved = false;
            UpdateSettingsTab();
            SetFormCaption();
            Refresh();
            return loaded;
        }

        /// <summary>
        /// Puts every value of Settings into the control or field that holds it.
        /// </summary>
        private void ApplySettings()
        {
            // The order matters where values depend on each other: the fill tolerance is set after
            // its NumericUpDown and flag, and the board mode combo before SetBoardModes reads it.
            Settings s = Settings;
            ProjectName = s.ProjectName;
            cbAutoSave.Checked = s.AutoSave;
            cbShowToolbox.Checked = s.ShowToolbox;
            cbAlignToolboxLeft.Checked = s.AlignToolboxLeft;
            cbColorizeToolbox.Checked = s.ToolboxColorization;
            AutomaticToolboxColorization = s.ToolboxColorization;
            cbShowNotebox.Checked = s.ShowNotebox;
            cbAutoHideNotebox.Checked = s.AutoHideNotebox;
            AutoHideNotebox = s.AutoHideNotebox;
            comboNoteboxHeightFactor.SelectedIndex = s.NoteboxHeightSelection;
            comboNoteboxFontSize.SelectedIndex = s.NoteboxFontSelection;
            numericUpDownUndoLevels.Value = s.UndoLevels;
            cbLoopAnimation.Checked = s.LoopAnimation;
            cbReverseAnimationPlayback.Checked = s.ReverseAnimationPlayback;
            cbAnimationReturnToFirstBoard.Checked = s.AnimationReturnToFirstBoard;
            numericUpDownAnimationSpeed.Value = s.AnimationSpeed;
            comboFrameSelection.SelectedIndex = s.FrameSelectionIndex;
            numericUpDownFillTolerance.Value = s.FillTolerance;
            // The stored tolerance doubles as the on switch: a saved 20 turns the tolerance back
            // on at 20, and a saved 0 loads as off.
            LowFillTolerance = s.OldFillTolerance != 0;
            SetFillTolerance();
            cbConstrainProportions.Checked = s.ConstrainProportions;
            numericUpDownSelectorSize.Value = s.SelectorSize;
            comboSelectorColor.SelectedIndex = s.SelectorColorIndex;
            // SelectorColorIndex must be 0 to 4, or this indexing throws.
            SelectorColor = SelectorColors[s.SelectorColorIndex];
            cbDisplayNumerics.Checked = s.DisplayNumerics;
            cbShowProjectTime.Checked = s.ShowProjectTime;
            cbAutoStartProjectTimer.Checked = s.AutoStartProjectTimer;
            ProjectTime = s.ProjectTime;
            BoardLock1 = s.BoardLock1;
            BoardLock2 = s.BoardLock2;
            BoardLock3 = s.BoardLock3;
            BoardLock4 = s.BoardLock4;
            BoardLock5 = s.BoardLock5;
            BoardLock6 = s.BoardLock6;
            BoardLock7 = s.BoardLock7;
            BoardLock8 = s.BoardLock8;
            BoardLock9 = s.BoardLock9;
            tabPage1.Text = s.TabName1;
            tabPage2.Text = s.TabName2;
            tabPage3.Text = s.TabName3;
            tabPage4.Text = s.TabName4;
            tabPage5.Text = s.TabName5;
            tabPage6.Text = s.TabName6;
            tabPage7.Text = s.TabName7;
            tabPage8.Text = s.TabName8;
            tabPage9.Text = s.TabName9;
            noteBox1.NoteText = s.Note1;
            noteBox2.NoteText = s.Note2;
            noteBox3.NoteText = s.Note3;
            noteBox4.NoteText = s.Note4;
            noteBox5.NoteText = s.Note5;
            noteBox6.NoteText = s.Note6;
            noteBox7.NoteText = s.Note7;
            noteBox8.NoteText = s.Note8;
            noteBox9.NoteText = s.Note9;
            comboBoxBoardModes.SelectedIndex = s.BoardModeIndex;
            SetBoardModes();
            // SelectedPalette is the palette number as text, the form CollectSettings writes, and
            // it is parsed back to an int here.
            GotoPalette(int.Parse(s.SelectedPalette));
            ChangePen(s.SelectedPen);
            // ToggleProjectTime is called once when timerProjectTimer is running, and once more
            // when the project asks for an automatic start.
            if (timerProjectTimer.Enabled)
            {
                ToggleProjectTime(false);
            }
            ProjectLock = s.ProjectLock;
            UpdateProjectLockStatusText();
            if (s.AutoStartProjectTimer)
            {
                ToggleProjectTime(false);
            }
            // The saved bounds are set before cbFullscreen and ToggleFullScreen run, so the window
            // is sized from this project's values.
            SavedWindowXLocation = s.WindowXLocation;
            SavedWindowYLocation = s.WindowYLocation;
            SavedWindowWidth = s.WindowWidth;
            SavedWindowHeight = s.WindowHeight;
            cbFullscreen.Checked = s.FullScreen;
            ToggleFullScreen();
        }

        /// <summary>
        /// Puts every control and field that holds a setting back into Settings.
        /// </summary>
        private void CollectSettings()
        {
            // The mirror of ApplySettings; any new setting needs a line in both, or it is lost on
            // the next save or the next load.
            Settings s = Settings;
            s.ProjectName = ProjectName;
            s.AutoSave = cbAutoSave.Checked;
            s.FullScreen = cbFullscreen.Checked;
            s.WindowWidth = SavedWindowWidth;
            s.WindowHeight = SavedWindowHeight;
            s.WindowXLocation = SavedWindowXLocation;
            s.WindowYLocation = SavedWindowYLocation;
            s.SelectedTab = WhiteBoardTabControl.SelectedIndex;
            s.SelectedPen = SelectedPenType;
            s.SelectedPalette = CurrentPalette.PaletteNumber.ToString();
            s.ShowToolbox = cbShowToolbox.Checked;
            s.AlignToolboxLeft = cbAlignToolboxLeft.Checked;
            s.ToolboxColorization = cbColorizeToolbox.Checked;
            s.ShowNotebox = cbShowNotebox.Checked;
            s.AutoHideNotebox = cbAutoHideNotebox.Checked;
            s.NoteboxHeightSelection = comboNoteboxHeightFactor.SelectedIndex;
            s.NoteboxFontSelection = comboNoteboxFontSize.SelectedIndex;
            s.ContextMenuOpacity = (int)numericUpDownContextOpacity.Value;
            s.UndoLevels = (int)numericUpDownUndoLevels.Value;
            s.LoopAnimation = cbLoopAnimation.Checked;
            s.ReverseAnimationPlayback = cbReverseAnimationPlayback.Checked;
            s.AnimationReturnToFirstBoard = cbAnimationReturnToFirstBoard.Checked;
            s.AnimationSpeed = (int)numericUpDownAnimationSpeed.Value;
            s.FrameSelectionIndex = comboFrameSelection.SelectedIndex;
            s.FillTolerance = (int)numericUpDownFillTolerance.Value;
            // The active tolerance byte, 0 when the tolerance is off; ApplySettings reads it back
            // as the on or off state.
            s.OldFillTolerance = FillToleranceR;
            s.ConstrainProportions = cbConstrainProportions.Checked;
            s.SelectorSize = (int)numericUpDownSelectorSize.Value;
            s.SelectorColorIndex = comboSelectorColor.SelectedIndex;
            s.DisplayNumerics = cbDisplayNumerics.Checked;
            s.ShowProjectTime = cbShowProjectTime.Checked;
            s.AutoStartProjectTimer = cbAutoStartProjectTimer.Checked;
            s.ProjectTime = ProjectTime;
            s.ProjectLock = ProjectLock;
            // Stores the mode last applied by SetBoardModes, not the combo's current choice, so a
            // mode picked but not applied is not saved.
            s.BoardModeIndex = PreviousBoardModeIndex;
            s.BoardLock1 = BoardLock1;
            s.BoardLock2 = BoardLock2;
            s.BoardLock3 = BoardLock3;
            s.BoardLock4 = BoardLock4;
            s.BoardLock5 = BoardLock5;
            s.BoardLock6 = BoardLock6;
            s.BoardLock7 = BoardLock7;
            s.BoardLock8 = BoardLock8;
            s.BoardLock9 = BoardLock9;
            s.TabName1 = tabPage1.Text;
            s.TabName2 = tabPage2.Text;
            s.TabName3 = tabPage3.Text;
            s.TabName4 = tabPage4.Text;
            s.TabName5 = tabPage5.Text;
            s.TabName6 = tabPage6.Text;
            s.TabName7 = tabPage7.Text;
            s.TabName8 = tabPage8.Text;
            s.TabName9 = tabPage9.Text;
            s.Note1 = noteBox1.NoteText;
            s.Note2 = noteBox2.NoteText;
            s.Note3 = noteBox3.NoteText;
            s.Note4 = noteBox4.NoteText;
            s.Note5 = noteBox5.NoteText;
            s.Note6 = noteBox6.NoteText;
            s.Note7 = noteBox7.NoteText;
            s.Note8 = noteBox8.NoteText;
            s.Note9 = noteBox9.NoteText;
            // The change stamp is set on every collect, that is on every save.
            s.ProjectChangedTimeStamp = DateTime.Now;
        }

        /// <summary>
        /// Writes the board as boardN.png, N being index + 1, the name LoadProject reads; indices
        /// from 9 up are skipped, and the folder is created when missing.
        /// </summary>
        private void SaveSingleImage(int index)
        {
            if (index < 9)
            {
                Directory.CreateDirectory(ProjectPath());
                ImageCollection[index].Save(Path.Combine(ProjectPath(), "board" + (index + 1) + ".png"), ImageFormat.Png);
            }
        }

        /// <summary>
        /// The order matters: CollectSettings fills Settings first, and ProjectPath() assigns an ID
        /// to a new project before SaveSettings runs and before SaveSetupFile stores that ID for
        /// the next start.
        /// </summary>
        private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CollectSettings();
            ImportExport.SaveSettings(Settings, ColorPaletteList, ProjectPath());
            for (int i = 0; i < 9; i++)
            {
                SaveSingleImage(i);
            }
            ImportExport.SaveSetupFile(DataPath() + Path.DirectorySeparatorChar, StartupFileName, Settings.ProjectID);
            SessionUnsaved = false;
            UpdateSettingsTab();
            SetFormCaption();
        }

        /// <summary>
        /// With unsaved work, saves when AutoSave is set and otherwise asks; false when the user
        /// cancels, and then nothing may change. Project time counted since the last save is
        /// unsaved work too.
        /// </summary>
        private bool SaveUnsavedWork()
        {
            // Project time counted since the last save also makes the project unsaved, because
            // CollectSettings copies ProjectTime into Settings only on saving.
            if (SessionUnsaved || ProjectTime != Settings.ProjectTime)
            {
                if (!cbAutoSave.Checked)
                {
                    customMessageBox = new CustomMessageBox("Save the changes to " + ProjectName + "? (Cancel goes back)", "Attention", true);
                    if (customMessageBox.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                }
                // Reached either with AutoSave on, with no prompt, or after the user agreed in the
                // prompt.
                saveAllToolStripMenuItem_Click(this, null);
            }
            return true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancelled save prompt keeps the window open; saving or answering yes lets it
            // close.
            e.Cancel = !SaveUnsavedWork();
        }

        /// <summary>
        /// The format comes from the chosen filter, not from the typed file extension.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WhiteBoardTabControl.SelectedIndex < 9)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "PNG (*.png)|*.png|JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif|BMP (*.bmp)|*.bmp";
                dialog.Title = "Save Board As - Desktop Whiteboard";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex counts from 1 in filter order: choosing JPG gives 2 and so
                    // formats[1], Jpeg.
                    ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Tiff, ImageFormat.Bmp };
                    WorkingImage.Save(dialog.FileName, formats[dialog.FilterIndex - 1]);
                }
            }
        }

        /// <summary>
        /// LoadProject("") always starts a fresh project; the startup file still names the old
        /// project until the new one is saved.
        /// </summary>
        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveUnsavedWork())
            {
                LoadProject("");
            }
        }

        /// <summary>
        /// The user picks the settings file inside a project folder; unsaved work is handled only
        /// after the file is chosen, and a cancel there keeps the current project.
        /// </summary>
        private void loadProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Project settings (" + SettingsFileName + ")|" + SettingsFileName;
            dialog.Title = "Load Project - Desktop Whiteboard";
            dialog.InitialDirectory = DataPath();
            if (dialog.ShowDialog() == DialogResult.OK && SaveUnsavedWork())
            {
                // The project ID is the name of the folder that holds the chosen file: for
                // DataPath/abc/settings file, the ID is abc.
                LoadProject(Path.GetFileName(Path.GetDirectoryName(dialog.FileName)));
                // Written at once so the next start opens this project even if nothing is saved.
                ImportExport.SaveSetupFile(DataPath() + Path.DirectorySeparatorChar, StartupFileName, Settings.ProjectID);
            }
        }

        private void renameProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on Cancel, so Cancel and a blank name both leave
            // the name as it is.
            string name = Interaction.InputBox("Project name:", "Rename Project - Desktop Whiteboard", ProjectName).Trim();
            if (name != "")
            {
                ProjectName = name;
                SessionUnsaved = true;
                UpdateSettingsTab();
                SetFormCaption();
            }
        }

        /// <summary>
        /// A new GUID makes saveAll write a new folder and point the startup file at it; the
        /// original folder is left as it was saved.
        /// </summary>
        private void duplicateProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customMessageBox = new CustomMessageBox("Duplicate the project " + ProjectName + "?", "Attention", true);
            if (customMessageBox.ShowDialog() == DialogResult.OK)
            {
                Settings.ProjectID = Guid.NewGuid().ToString();
                Settings.ProjectCreatedTimeStamp = DateTime.Now;
                ProjectName += " (copy)";
                saveAllToolStripMenuItem_Click(this, null);
            }
        }
        #endregion

        #region Palettes and pens
        /// <summary>
        /// An enabled save button means an edit is pending: yes writes it to the palette, no
        /// restores the controls; either way the button ends disabled.
        /// </summary>
        private void SavePaletteDialog()
        {
            if (btnSavePalette.Enabled)
            {
                customMessageBox = new CustomMessageBox("Save the changes to the palette " + CurrentPalette.PaletteName + "?", "Attention", true);
                if (customMessageBox.ShowDialog() == DialogResult.OK)
                {
                    btnSavePalette_Click(this, null);
                }
                else
                {
                    // The controls show the palette's own values again, so the discarded edit
                    // is not written back by a later save.
                    UpdateVisuals();
                }
                btnSavePalette.Enabled = false;
            }
        }

        /// <summary>
        /// Writes every palette control into CurrentPalette and marks the project unsaved; the
        /// palette reaches disk only with the project's next save.
        /// </summary>
        private void btnSavePalette_Click(object sender, EventArgs e)
        {
            WriteValuesBackToCurrentPalette();
            btnSavePalette.Enabled = false;
            SessionUnsaved = true;
            UpdateVisuals();
        }

        /// <summary>
        /// UpdateVisuals writes the palette's own values into these controls; only a value that
        /// differs from the current palette is an edit.
        /// </summary>
        private void PaletteValue_Changed(object sender, EventArgs e)
        {
            bool edited;
            if (sender == tbPaletteName)
            {
                edited = tbPaletteName.Text.Trim() != CurrentPalette.PaletteName;
            }
            else if (sender == numericUpDownContextOpacity)
            {
                edited = numericUpDownContextOpacity.Value != CurrentPalette.MenuOpacity;
            }
            else
            {
                // A pen size control's Tag holds its index in CurrentPalette.XEColor.
                NumericUpDown size = (NumericUpDown)sender;
                edited = size.Value != CurrentPalette.XEColor[Convert.ToInt32(size.Tag)].PenSize;
            }
            // The save button is only ever switched on here: moving a value back to the stored one
            // does not switch it off again.
            if (edited)
            {
                btnSavePalette.Enabled = true;
            }
        }

        private void pnlColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = ((Panel)sender).BackColor;
            // Compared as ARGB values so the same colour reached by a name or by numbers is not
            // counted as an edit.
            if (dialog.ShowDialog() == DialogResult.OK && dialog.Color.ToArgb() != ((Panel)sender).BackColor.ToArgb())
            {
                ((Panel)sender).BackColor = dialog.Color;
                btnSavePalette.Enabled = true;
            }
        }

        private void btnNextPalette_Click(object sender, EventArgs e)
        {
            SelectNextPalette();
        }

        private void btnPreviousPalette_Click(object sender, EventArgs e)
        {
            SelectPreviousPalette();
        }

        /// <summary>
        /// The palette is reset first and then copied into ColorPaletteList, so the reset reaches
        /// the stored list.
        /// </summary>
        private void btnResetPalette_Click(object sender, EventArgs e)
        {
            ResetCurrentPalette();
            WriteCurrentPaletteBackToPaletteList();
            SessionUnsaved = true;
        }

        private void btnCopyPalette_Click(object sender, EventArgs e)
        {
            CopyValuesToCopyPalette();
        }

        private void btnPastePalette_Click(object sender, EventArgs e)
        {
            // Nothing happens until Copy has been used once, as CopyPalette starts out null.
            if (CopyPalette != null)
            {
                InsertValuesToCurrentPalette(CopyPalette);
                SessionUnsaved = true;
                UpdateVisuals();
            }
        }

        private void btnPenSelector_Click(object sender, EventArgs e)
        {
            // The pen control's Tag text tells ChangePen which pen to select.
            ChangePen(((PictureBox)sender).Tag.ToString());
        }

        private void nudgePenSizeUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NudgePenSize(1);
        }

        private void nudgePenSizeDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NudgePenSize(-1);
        }

        /// <summary>
        /// Changes the selected pen's size by the step, within its NumericUpDown's range.
        /// </summary>
        private void NudgePenSize(int step)
        {
            // Indices 0 to 6 are the seven pens and 7 is the eraser; a ColorNumber of 8 or more
            // has no size control and is ignored.
            NumericUpDown[] sizes = { penSize1, penSize2, penSize3, penSize4, penSize5, penSize6, penSize7, numericUpDownEraserSize };
            if (SelectedColor.ColorNumber < sizes.Length)
            {
                NumericUpDown size = sizes[SelectedColor.ColorNumber];
                // Clamped to the control's range: at a maximum of 50, a value of 50 nudged up
                // stays 50.
                size.Value = Math.Max(size.Minimum, Math.Min(size.Maximum, size.Value + step));
                // Committed through btnSavePalette_Click, as a press of the save button would, so
                // the new size reaches the palette without a prompt.
                btnSavePalette_Click(this, null);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // MenuOpacity is a percentage: 85 gives an opacity of 0.85.
            contextMenuStrip1.Opacity = (double)CurrentPalette.MenuOpacity / 100;
            // The check mark shows the current board's lock each time the menu opens.
            toggleBoardLockToolStripMenuItem.Checked = BoardLocked(WhiteBoardTabControl.SelectedIndex, false);
        }

        /// <summary>
        /// Shared by many settings controls: whichever one fired, every derived value is recomputed
        /// and the project is marked unsaved.
        /// </summary>
        private void SettingValue_Changed(object sender, EventArgs e)
        {
            SessionUnsaved = true;
            AutoHideNotebox = cbAutoHideNotebox.Checked;
            // Math.Max keeps the index at 0 when the combo has no selection and reports -1.
            SelectorColor = SelectorColors[Math.Max(0, comboSelectorColor.SelectedIndex)];
            SetFillTolerance();
            RefreshNotebox(true);
            UpdateVisuals();
        }
        #endregion

        #region Editing tools
        /// <summary>
        /// Undo takes from UndoList and keeps the replaced image on RedoList; redo below is the
        /// same call with the lists swapped.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StepBack(UndoList, RedoList);
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StepBack(RedoList, UndoList);
        }

        /// <summary>
        /// Puts the last image of one list back on its board, and the board's image on the other list.
        /// </summary>
        private void StepBack(List<KeyValuePair<int, Bitmap>> from, List<KeyValuePair<int, Bitmap>> to)
        {
            // Does nothing when the list is empty, the project is locked or the board of the
            // stored step is locked.
            if (from.Count > 0 && !ProjectLocked(true) && !BoardLocked(from[from.Count - 1].Key, true))
            {
                KeyValuePair<int, Bitmap> step = from[from.Count - 1];
                from.RemoveAt(from.Count - 1);
                // The board's current bitmap itself moves to the other list and the stored one
                // takes its slot; that list is trimmed to the undo levels as well.
                AddUndoStep(to, step.Key, ImageCollection[step.Key]);
                ImageCollection[step.Key] = step.Value;
                // The step's own tab is selected, so undoing a change on another board brings that
                // board into view.
                WhiteBoardTabControl.SelectedIndex = step.Key;
                SessionUnsaved = true;
                UpdateSettingsTab();
                Refresh();
            }
        }

        private void lineToPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ctrl+Alt+E reaches this after the lock item, so the lock is left in force.
            if (!MemoryDrawLock && !BoardOrProjectLocked(true, true))
            {
                MemoryDraw = !MemoryDraw;
                UpdateSettingsTab();
            }
        }

        /// <summary>
        /// The lock sets the tool to its own state: locking turns line-to-point on, unlocking turns
        /// it off.
        /// </summary>
        private void lineToPointLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BoardOrProjectLocked(true, true))
            {
                MemoryDrawLock = !MemoryDrawLock;
                MemoryDraw = MemoryDrawLock;
                UpdateSettingsTab();
            }
        }

        private void fillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ctrl+Alt+F reaches this after the lock item, so the lock is left in force.
            if (!FillDrawLock && !BoardOrProjectLocked(true, true))
            {
                FillDraw = !FillDraw;
                UpdateSettingsTab();
            }
        }

        /// <summary>
        /// As with line-to-point, locking turns fill on and unlocking turns it off.
        /// </summary>
        private void fillLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BoardOrProjectLocked(true, true))
            {
                FillDrawLock = !FillDrawLock;
                FillDraw = FillDrawLock;
                UpdateSettingsTab();
            }
        }

        /// <summary>
        /// Flips the tolerance on or off and recomputes the tolerance bytes from the current
        /// setting.
        /// </summary>
        private void toggleFillToleranceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LowFillTolerance = !LowFillTolerance;
            SetFillTolerance();
            UpdateSettingsTab();
        }

        /// <summary>
        /// With the fill tolerance on, each channel may differ by the FillTolerance setting.
        /// </summary>
        private void SetFillTolerance()
        {
            // Explicit decimal-to-byte conversion; with the tolerance off, all three channels get
            // 0.
            byte tolerance = LowFillTolerance ? (byte)numericUpDownFillTolerance.Value : (byte)0;
            FillToleranceR = tolerance;
            FillToleranceG = tolerance;
            FillToleranceB = tolerance;
        }

        private void pixelGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A menu item carries its grid type in Tag; any other sender gets the 10-pixel grid.
            GridTypes gridType = sender is ToolStripMenuItem ? (GridTypes)((ToolStripMenuItem)sender).Tag : GridTypes.PixelGrid10;
            if (WhiteBoardTabControl.SelectedIndex < 9 && !BoardOrProjectLocked(true, true))
            {
                DrawGridLines(gridType);
                UpdateSettingsTab();
                Refresh();
            }
        }

        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection is released first, even when the clear is then refused.
            ReleaseSelection();
            if (!ProjectOrAllBoardsLocked())
            {
                customMessageBox = new CustomMessageBox("Clear all boards? (notes will be preserved)", "Attention", true);
                if (customMessageBox.ShowDialog() == DialogResult.OK)
                {
                    // Each board gets its own undo step, so undoing the clear takes nine steps;
                    // with 5 undo levels only boards 5 to 9 can be restored.
                    for (int i = 0; i < 9; i++)
                    {
                        AddUndoStep(UndoList, i, new Bitmap(ImageCollection[i]));
                        Graphics.FromImage(ImageCollection[i]).Clear(BackgroundColorValue);
                    }
                    RedoList.Clear();
                    SessionUnsaved = true;
                    UpdateSettingsTab();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Copies the selected region to the clipboard unless deleteOnly, then clears it to the
        /// background colour.
        /// </summary>
        private void CutRegion(bool deleteOnly)
        {
            // Needs an active selection of nonzero size and an unlocked board and project.
            if (selectionEnabled && memoryWindow.Width > 0 && memoryWindow.Height > 0 && !BoardOrProjectLocked(true, true))
            {
                if (!deleteOnly)
                {
                    // The copy runs before the clear, so the clipboard gets the pixels as they
                    // were.
                    copyToolStripMenuItem_Click(this, null);
                }
                SetUndoCache();
                Graphics.FromImage(WorkingImage).FillRectangle(new SolidBrush(BackgroundColorValue), memoryWindow);
                SessionUnsaved = true;
                ReleaseSelection();
                Refresh();
            }
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CutRegion(false);
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectionEnabled && memoryWindow.Width > 0 && memoryWindow.Height > 0)
            {
                // The selection is clipped to the bitmap because Clone throws for a rectangle
                // outside it; the copy is 24-bit, so it has no alpha.
                CopiedImage = WorkingImage.Clone(Rectangle.Intersect(memoryWindow, new Rectangle(Point.Empty, WorkingImage.Size)), PixelFormat.Format24bppRgb);
                Clipboard.SetImage(CopiedImage);
            }
        }

        /// <summary>
        /// The clipboard's image; Mono's X11 clipboard gives none back, so the last copy stands in.
        /// </summary>
        private Image ClipboardImage()
        {
            return Clipboard.GetImage() ?? CopiedImage;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Image image = ClipboardImage();
            if (image != null && WhiteBoardTabControl.SelectedIndex < 9 && !BoardOrProjectLocked(true, true))
            {
                SetUndoCache();
                // The image goes to the selection's top-left corner when there is a selection, and
                // else to the mouse position inside the board, at its own pixel size.
                Point location = selectionEnabled ? memoryWindow.Location : GetInsideMouseLocation();
                Graphics.FromImage(WorkingImage).DrawImageUnscaled(image, location);
                SessionUnsaved = true;
                ReleaseSelection();
                Refresh();
            }
        }

        private void pasteToSelectionResizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Image image = ClipboardImage();
            if (image != null && selectionEnabled && memoryWindow.Width > 0 && memoryWindow.Height > 0 && !BoardOrProjectLocked(true, true))
            {
                SetUndoCache();
                // Resized into the selection, proportions kept when the constrain box is checked;
                // the clipboard image is first copied into a new Bitmap.
                WorkingImage = PasteImageOnImage(WorkingImage, new Bitmap(image), true, cbConstrainProportions.Checked);
                SessionUnsaved = true;
                ReleaseSelection();
                Refresh();
            }
        }

        /// <summary>
        /// Draws the image onto the board, into the selection when there is one and else over the
        /// whole board: at its own size, or resized to fill it (to fit it, keeping its proportions,
        /// when constrainProportions).
        /// </summary>
        private Bitmap PasteImageOnImage(Bitmap board, Bitmap image, bool resize, bool constrainProportions)
        {
            // With no selection the target is the whole area of GetCurrentSelectedBoard, starting
            // at 0,0.
            Rectangle target = selectionEnabled && memoryWindow.Width > 0 ? memoryWindow : new Rectangle(Point.Empty, GetCurrentSelectedBoard().Size);
            if (!resize)
            {
                target.Size = image.Size;
            }
            else if (constrainProportions)
            {
                // The smaller ratio makes it fit: target 400x300 and image 800x400 give min(0.5,
                // 0.75) = 0.5, so 400x200 at the target's top-left.
                float scale = Math.Min((float)target.Width / image.Width, (float)target.Height / image.Height);
                target.Size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
            }
            Graphics g = Graphics.FromImage(board);
            g.DrawImage(image, target);
            g.Dispose();
            return board;
        }
        #endregion

        #region Boards, notes, locks and modes
        /// <summary>
        /// Only works while notes are shown; the note is moved up to its expanded position before
        /// editing.
        /// </summary>
        private void writeNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Notebox note = GetCurrentNoteBox();
            if (note != null && cbShowNotebox.Checked)
            {
                note.Top = NoteBoxExpandedVisibleHeight;
                note.WriteNote();
            }
        }

        private void noteBox_ContextMenuSelectionClick(object sender, EventArgs e)
        {
            ShowContextMenu();
        }

        private void noteBox_TextChanged(object sender, EventArgs e)
        {
            SessionUnsaved = true;
            UpdateSettingsTab();
        }

        private void toggleNoteboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cbShowNotebox.Checked = !cbShowNotebox.Checked;
        }

        /// <summary>
        /// Only the nine board tabs can be renamed; a blank or cancelled name changes nothing.
        /// </summary>
        private void renameTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WhiteBoardTabControl.SelectedIndex < 9 && !ProjectLocked(true))
            {
                string name = Interaction.InputBox("Tab name:", "Rename Tab - Desktop Whiteboard", WhiteBoardTabControl.SelectedTab.Text).Trim();
                if (name != "")
                {
                    WhiteBoardTabControl.SelectedTab.Text = name;
                    SessionUnsaved = true;
                    UpdateSettingsTab();
                }
            }
        }

        /// <summary>
        /// The second-last entry is the tab shown before the current one.
        /// </summary>
        private void selectPreviousTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TabIndexHistory.Count > 1)
            {
                WhiteBoardTabControl.SelectedIndex = TabIndexHistory[TabIndexHistory.Count - 2];
            }
        }

        /// <summary>
        /// The boards take the chosen mode's background colour: their old background turns into it,
        /// and what was drawn in the new background's colour takes the old one, so it stays seen.
        /// </summary>
        private void SetBoardModes()
        {
            // Mode index comes from comboBoxBoardModes, which must be in 0 to 3; applying it also
            // clears the pending state of btnSetBoardMode.
            Color oldBackground = BackgroundColorValue;
            BackgroundColorValue = BoardModeColors[comboBoxBoardModes.SelectedIndex];
            PreviousBoardModeIndex = comboBoxBoardModes.SelectedIndex;
            Settings.BoardModeIndex = PreviousBoardModeIndex;
            btnSetBoardMode.Enabled = false;
            ImageAttributes remap = new ImageAttributes();
            // A swap: going from white to black, white pixels turn black and black pixels turn
            // white, so black ink stays seen as white ink.
            remap.SetRemapTable(new ColorMap[] { new ColorMap { OldColor = oldBackground, NewColor = BackgroundColorValue }, new ColorMap { OldColor = BackgroundColorValue, NewColor = oldBackground } });
            // Undo and redo images are remapped too, so a restored step matches the new
            // background.
            foreach (Bitmap image in ImageCollection.Concat(UndoList.Concat(RedoList).Select(step => step.Value)))
            {
                if (image != null)
                {
                    // The bitmap is drawn from a copy of itself, as it cannot be read and written
                    // by one DrawImage call.
                    Bitmap copy = new Bitmap(image);
                    Graphics g = Graphics.FromImage(image);
                    g.DrawImage(copy, new Rectangle(Point.Empty, image.Size), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, remap);
                    g.Dispose();
                    copy.Dispose();
                }
            }
            SessionUnsaved = true;
            UpdateVisuals();
            Refresh();
        }

        /// <summary>
        /// Editing items are switched off; with disableProjectItems, the lock and timer items too.
        /// </summary>
        private void DisableMenuItems(bool disableProjectItems)
        {
            SetMenuItemsEnabled(false, disableProjectItems);
        }

        private void EnableMenuItems()
        {
            SetMenuItemsEnabled(true, true);
        }

        /// <summary>
        /// The project items, the lock and timer entries, change only when projectItems is true;
        /// EnableMenuItems always includes them.
        /// </summary>
        private void SetMenuItemsEnabled(bool enabled, bool projectItems)
        {
            editToolStripMenuItem.Enabled = enabled;
            gridsToolStripMenuItem.Enabled = enabled;
            clearBoardToolStripMenuItem.Enabled = enabled;
            clearAllToolStripMenuItem.Enabled = enabled;
            loadImageToolStripMenuItem.Enabled = enabled;
            renameTabToolStripMenuItem.Enabled = enabled;
            if (projectItems)
            {
                lockProjectToolStripMenuItem.Enabled = enabled;
                toggleBoardLockToolStripMenuItem.Enabled = enabled;
                startProjectTimerToolStripMenuItem.Enabled = enabled;
                resetProjectTimerToolStripMenuItem.Enabled = enabled;
            }
        }

        /// <summary>
        /// Editing is not free while the animation plays.
        /// </summary>
        private bool IsEditingFreeToUse()
        {
            return !timerAnimation.Enabled;
        }
        #endregion

        #region Window, animation and printing
        /// <summary>
        /// The location is kept only in the normal, non-full-screen state, so leaving full screen
        /// or maximise restores the last normal place.
        /// </summary>
        private void Form1_Move(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal && !cbFullscreen.Checked)
            {
                SavedWindowXLocation = Location.X;
                SavedWindowYLocation = Location.Y;
            }
            UpdateSizeAndLocationVariables();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Only the side that changed is kept: ToggleFullScreen sets the height and then the width.
            if (WindowState == FormWindowState.Normal && !cbFullscreen.Checked)
            {
                SavedWindowWidth = Width != LastWindowSize.Width ? Width : SavedWindowWidth;
                SavedWindowHeight = Height != LastWindowSize.Height ? Height : SavedWindowHeight;
            }
            LastWindowSize = Size;
            // Resize events can come before LoadProject has made the boards; UpdateVisuals is
            // skipped until board 0 exists.
            if (ImageCollection[0] != null)
            {
                UpdateVisuals();
            }
        }

        /// <summary>
        /// The boards played as frames: those that FrameSelectionIndex picks, in reverse when set.
        /// </summary>
        private List<int> GetAnimationFrames()
        {
            // The frame-selection index picks how many boards play from board 1: index 0 plays all
            // nine, index 2 plays five; reversed, index 2 plays 4, 3, 2, 1, 0.
            int[] frameCounts = { 9, 3, 5, 7 };
            List<int> frames = new List<int>();
            for (int i = 0; i < frameCounts[comboFrameSelection.SelectedIndex]; i++)
            {
                frames.Add(i);
            }
            if (cbReverseAnimationPlayback.Checked)
            {
                frames.Reverse();
            }
            return frames;
        }

        private void startStopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While the animation plays, the boards take no mouse input.
            for (int i = 0; i < 9; i++)
            {
                // Read before the timer changes: while playing, Enabled is true and the boards are
                // switched back on; while stopped, they are switched off before play starts.
                WhiteBoardTabControl.TabPages[i].Controls[0].Enabled = timerAnimation.Enabled;
            }
            if (timerAnimation.Enabled)
            {
                timerAnimation.Enabled = false;
                EnableMenuItems();
                UpdateProjectLockStatusText();
                if (cbAnimationReturnToFirstBoard.Checked)
                {
                    WhiteBoardTabControl.SelectedIndex = 0;
                }
                SetFormCaption();
            }
            else
            {
                ReleaseSelection();
                // The frame list is built once at start, so frame settings changed during play
                // take effect on the next start.
                AnimationFrames = GetAnimationFrames();
                AnimationFrameIndex = 0;
                WhiteBoardTabControl.SelectedIndex = AnimationFrames[0];
                DisableMenuItems(true);
                // The speed setting is the timer interval, in milliseconds between frames.
                timerAnimation.Interval = (int)numericUpDownAnimationSpeed.Value;
                timerAnimation.Enabled = true;
            }
        }

        /// <summary>
        /// With 3 frames and no loop, the ticks show frames 1 and 2, then index 3 stops the
        /// animation; with loop on, index 3 wraps to frame 0.
        /// </summary>
        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            AnimationFrameIndex++;
            if (AnimationFrameIndex >= AnimationFrames.Count)
            {
                if (!cbLoopAnimation.Checked)
                {
                    startStopToolStripMenuItem_Click(this, null);
                    return;
                }
                AnimationFrameIndex = 0;
            }
            WhiteBoardTabControl.SelectedIndex = AnimationFrames[AnimationFrameIndex];
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WhiteBoardTabControl.SelectedIndex < 9)
            {
                PrintDocument document = new PrintDocument();
                document.DocumentName = ProjectName + " - " + WhiteBoardTabControl.SelectedTab.Text;
                // A 24-bit copy of the visible board area is taken before the dialog, so drawing
                // after this does not change what prints.
                Bitmap board = WorkingImage.Clone(new Rectangle(Point.Empty, GetCurrentSelectedBoard().Size), PixelFormat.Format24bppRgb);
                document.PrintPage += delegate (object s, PrintPageEventArgs p)
                {
                    // The visible board, fitted to the page's margins.
                    float scale = Math.Min((float)p.MarginBounds.Width / board.Width, (float)p.MarginBounds.Height / board.Height);
                    // Scaled to fit the margins, proportions kept: a 1600x900 board on a 650x900
                    // area gives min(0.40625, 1) = 0.40625, so 650x365.6; only one page is
                    // printed.
                    p.Graphics.DrawImage(board, p.MarginBounds.Left, p.MarginBounds.Top, board.Width * scale, board.Height * scale);
                };
                PrintDialog dialog = new PrintDialog();
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }
        #endregion
    }
}
