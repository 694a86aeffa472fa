/*
 * Holds every persisted option as public read-write auto-properties, each starting at the value a
 * first start uses, so a new Settings object is the default configuration. Properties without an
 * initialiser keep their type's default: false, 0, or the zero value of Form1.PenTypes. The
 * per-board values come in nine numbered sets (BoardLock, TabName and Note, each 1 to 9), one for
 * each drawing board. The tests expect the first tab to read "1", which is the default of
 * TabName1, and that tab's image is ImageCollection[0].
 */
using System;

namespace WhiteboardXE
{
    /// <summary>
    /// The project's settings as settings.xml stores them (ImportExport). The values given here are
    /// those of a first start.
    /// </summary>
    public class Settings
    {
        public string ProductName { get; set; } = "Desktop Whiteboard";
        public string ProductEdition { get; set; } = "XE";
        public string SoftwareVersion { get; set; } = "1.0";
        public bool AutoSave { get; set; } = true;
        public bool FullScreen { get; set; }
        public int WindowWidth { get; set; } = 1024;
        public int WindowHeight { get; set; } = 768;
        public int WindowXLocation { get; set; }
        public int WindowYLocation { get; set; }
        public int DefaultWindowsXLocation { get; set; }
        public int DefaultWindowsYLocation { get; set; }
        public int DefaultWindowsWidth { get; set; } = 1024;
        public int DefaultWindowsHeight { get; set; } = 768;
        public int SelectedTab { get; set; }
        public Form1.PenTypes SelectedPen { get; set; }
        public string SelectedPalette { get; set; } = "0";
        public bool ShowToolbox { get; set; } = true;
        public bool AlignToolboxLeft { get; set; } = true;
        public bool ToolboxColorization { get; set; }
        public bool ShowNotebox { get; set; } = true;
        /// <summary>
        /// True by default; on a fresh start BoardTests expects a note to collapse when the mouse
        /// leaves it and to expand when the mouse enters it.
        /// </summary>
        public bool AutoHideNotebox { get; set; } = true;
        public int NoteboxHeightSelection { get; set; } = 1;
        public int NoteboxFontSelection { get; set; } = 1;
        public int ContextMenuOpacity { get; set; } = 100;
        public int UndoLevels { get; set; } = 10;
        public bool LoopAnimation { get; set; }
        public bool ReverseAnimationPlayback { get; set; }
        public bool AnimationReturnToFirstBoard { get; set; } = true;
        public int AnimationSpeed { get; set; } = 500;
        public int FrameSelectionIndex { get; set; }
        public int FillTolerance { get; set; } = 30;
        public int OldFillTolerance { get; set; }
        public bool ConstrainProportions { get; set; } = true;
        public int SelectorSize { get; set; } = 1;
        public int SelectorColorIndex { get; set; }
        public bool DisplayNumerics { get; set; }
        public string ProjectName { get; set; } = "New Project";
        public string ProjectID { get; set; } = "";
        /// <summary>
        /// DateTime.Now is read in local time when the object is constructed, so both stamps hold
        /// the same creation moment until the program changes one of them.
        /// </summary>
        public DateTime ProjectCreatedTimeStamp { get; set; } = DateTime.Now;
        public DateTime ProjectChangedTimeStamp { get; set; } = DateTime.Now;
        public bool ShowProjectTime { get; set; }
        public bool AutoStartProjectTimer { get; set; }
        /// <summary>
        /// Counted in seconds: the tests set 5399, let the project timer tick once, and expect the
        /// caption to show 1.50 hours, which is 5400 / 3600.
        /// </summary>
        public double ProjectTime { get; set; }
        public bool ProjectLock { get; set; }
        public int BoardModeIndex { get; set; }
        /// <summary>
        /// One lock per board, numbered 1 to 9; all start false, so every board accepts drawing on
        /// a first start.
        /// </summary>
        public bool BoardLock1 { get; set; }
        public bool BoardLock2 { get; set; }
        public bool BoardLock3 { get; set; }
        public bool BoardLock4 { get; set; }
        public bool BoardLock5 { get; set; }
        public bool BoardLock6 { get; set; }
        public bool BoardLock7 { get; set; }
        public bool BoardLock8 { get; set; }
        public bool BoardLock9 { get; set; }
        /// <summary>
        /// Each default is the board's own number, the text DrawingTests expects on the first tab.
        /// </summary>
        public string TabName1 { get; set; } = "1";
        public string TabName2 { get; set; } = "2";
        public string TabName3 { get; set; } = "3";
        public string TabName4 { get; set; } = "4";
        public string TabName5 { get; set; } = "5";
        public string TabName6 { get; set; } = "6";
        public string TabName7 { get; set; } = "7";
        public string TabName8 { get; set; } = "8";
        public string TabName9 { get; set; } = "9";
        public string Notes { get; set; } = "";
        public string Note1 { get; set; } = "";
        public string Note2 { get; set; } = "";
        public string Note3 { get; set; } = "";
        public string Note4 { get; set; } = "";
        public string Note5 { get; set; } = "";
        public string Note6 { get; set; } = "";
        public string Note7 { get; set; } = "";
        public string Note8 { get; set; } = "";
        public string Note9 { get; set; } = "";
    }
}
