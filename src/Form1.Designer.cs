using System;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteboardXE
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.timerProjectTimer = new Timer(this.components);
            this.timerAnimation = new Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.WhiteBoardTabControl = new TabControl();
            this.pensToolStripMenuItem = new ToolStripMenuItem();
            this.color1ToolStripMenuItem = new ToolStripMenuItem();
            this.color2ToolStripMenuItem = new ToolStripMenuItem();
            this.color3ToolStripMenuItem = new ToolStripMenuItem();
            this.color4ToolStripMenuItem = new ToolStripMenuItem();
            this.color5ToolStripMenuItem = new ToolStripMenuItem();
            this.color6ToolStripMenuItem = new ToolStripMenuItem();
            this.color7ToolStripMenuItem = new ToolStripMenuItem();
            this.eraserToolStripMenuItem = new ToolStripMenuItem();
            this.selectorToolStripMenuItem = new ToolStripMenuItem();
            this.previousPenToolStripMenuItem = new ToolStripMenuItem();
            this.nextPenToolStripMenuItem = new ToolStripMenuItem();
            this.nudgePenSizeUpToolStripMenuItem = new ToolStripMenuItem();
            this.nudgePenSizeDownToolStripMenuItem = new ToolStripMenuItem();
            this.eyedropperToolStripMenuItem = new ToolStripMenuItem();
            this.paletteToolStripMenuItem = new ToolStripMenuItem();
            this.previousPaletteToolStripMenuItem = new ToolStripMenuItem();
            this.nextPaletteToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.undoToolStripMenuItem = new ToolStripMenuItem();
            this.redoToolStripMenuItem = new ToolStripMenuItem();
            this.releaseSelectionToolStripMenuItem = new ToolStripMenuItem();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToSelectionResizeToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.lineToPointToolStripMenuItem = new ToolStripMenuItem();
            this.lineToPointLockToolStripMenuItem = new ToolStripMenuItem();
            this.fillToolStripMenuItem = new ToolStripMenuItem();
            this.fillLockToolStripMenuItem = new ToolStripMenuItem();
            this.toggleFillToleranceToolStripMenuItem = new ToolStripMenuItem();
            this.gridsToolStripMenuItem = new ToolStripMenuItem();
            this.pixelGridToolStripMenuItem = new ToolStripMenuItem();
            this.pixelGrid20ToolStripMenuItem = new ToolStripMenuItem();
            this.pixelGrid50ToolStripMenuItem = new ToolStripMenuItem();
            this.invertedPixelGrid10ToolStripMenuItem = new ToolStripMenuItem();
            this.invertedPixelGrid20ToolStripMenuItem = new ToolStripMenuItem();
            this.horizontalLines10ToolStripMenuItem = new ToolStripMenuItem();
            this.horizontalLines20ToolStripMenuItem = new ToolStripMenuItem();
            this.invertedHorizontalLines10ToolStripMenuItem = new ToolStripMenuItem();
            this.invertedHorizontalLines20ToolStripMenuItem = new ToolStripMenuItem();
            this.verticalLines10ToolStripMenuItem = new ToolStripMenuItem();
            this.verticalLines20ToolStripMenuItem = new ToolStripMenuItem();
            this.invertedVerticalLines10ToolStripMenuItem = new ToolStripMenuItem();
            this.invertedVerticalLines20ToolStripMenuItem = new ToolStripMenuItem();
            this.boardToolStripMenuItem = new ToolStripMenuItem();
            this.clearBoardToolStripMenuItem = new ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new ToolStripMenuItem();
            this.loadImageToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.printToolStripMenuItem = new ToolStripMenuItem();
            this.renameTabToolStripMenuItem = new ToolStripMenuItem();
            this.selectPreviousTabToolStripMenuItem = new ToolStripMenuItem();
            this.writeNoteToolStripMenuItem = new ToolStripMenuItem();
            this.toggleNoteboxToolStripMenuItem = new ToolStripMenuItem();
            this.toggleBoardLockToolStripMenuItem = new ToolStripMenuItem();
            this.projectToolStripMenuItem = new ToolStripMenuItem();
            this.saveAllToolStripMenuItem = new ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new ToolStripMenuItem();
            this.loadProjectToolStripMenuItem = new ToolStripMenuItem();
            this.renameProjectToolStripMenuItem = new ToolStripMenuItem();
            this.duplicateProjectToolStripMenuItem = new ToolStripMenuItem();
            this.lockProjectToolStripMenuItem = new ToolStripMenuItem();
            this.startProjectTimerToolStripMenuItem = new ToolStripMenuItem();
            this.resetProjectTimerToolStripMenuItem = new ToolStripMenuItem();
            this.windowToolStripMenuItem = new ToolStripMenuItem();
            this.fullScreenToolStripMenuItem = new ToolStripMenuItem();
            this.startStopToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.tabPage9 = new TabPage();
            this.tabPage10 = new TabPage();
            this.DrawingPanel1 = new Panel();
            this.noteBox1 = new WhiteboardXE.Notebox();
            this.DrawingPanel2 = new Panel();
            this.noteBox2 = new WhiteboardXE.Notebox();
            this.DrawingPanel3 = new Panel();
            this.noteBox3 = new WhiteboardXE.Notebox();
            this.DrawingPanel4 = new Panel();
            this.noteBox4 = new WhiteboardXE.Notebox();
            this.DrawingPanel5 = new Panel();
            this.noteBox5 = new WhiteboardXE.Notebox();
            this.DrawingPanel6 = new Panel();
            this.noteBox6 = new WhiteboardXE.Notebox();
            this.DrawingPanel7 = new Panel();
            this.noteBox7 = new WhiteboardXE.Notebox();
            this.DrawingPanel8 = new Panel();
            this.noteBox8 = new WhiteboardXE.Notebox();
            this.DrawingPanel9 = new Panel();
            this.noteBox9 = new WhiteboardXE.Notebox();
            this.label1 = new Label();
            this.btnPreviousPalette = new PictureBox();
            this.lbCurrentPalette = new Label();
            this.btnNextPalette = new PictureBox();
            this.tbPaletteName = new TextBox();
            this.btnPenSelector1 = new PictureBox();
            this.pnlColor1 = new Panel();
            this.penSize1 = new NumericUpDown();
            this.btnPenSelector2 = new PictureBox();
            this.pnlColor2 = new Panel();
            this.penSize2 = new NumericUpDown();
            this.btnPenSelector3 = new PictureBox();
            this.pnlColor3 = new Panel();
            this.penSize3 = new NumericUpDown();
            this.btnPenSelector4 = new PictureBox();
            this.pnlColor4 = new Panel();
            this.penSize4 = new NumericUpDown();
            this.btnPenSelector5 = new PictureBox();
            this.pnlColor5 = new Panel();
            this.penSize5 = new NumericUpDown();
            this.btnPenSelector6 = new PictureBox();
            this.pnlColor6 = new Panel();
            this.penSize6 = new NumericUpDown();
            this.btnPenSelector7 = new PictureBox();
            this.pnlColor7 = new Panel();
            this.penSize7 = new NumericUpDown();
            this.btnEraser = new PictureBox();
            this.label2 = new Label();
            this.numericUpDownEraserSize = new NumericUpDown();
            this.label3 = new Label();
            this.numericUpDownContextOpacity = new NumericUpDown();
            this.btnSavePalette = new Button();
            this.btnResetPalette = new Button();
            this.btnCopyPalette = new Button();
            this.btnPastePalette = new Button();
            this.cbFullscreen = new CheckBox();
            this.cbShowToolbox = new CheckBox();
            this.cbAlignToolboxLeft = new CheckBox();
            this.cbColorizeToolbox = new CheckBox();
            this.cbShowNotebox = new CheckBox();
            this.cbAutoHideNotebox = new CheckBox();
            this.label4 = new Label();
            this.comboNoteboxHeightFactor = new ComboBox();
            this.label5 = new Label();
            this.comboNoteboxFontSize = new ComboBox();
            this.cbDisplayNumerics = new CheckBox();
            this.cbAutoSave = new CheckBox();
            this.label6 = new Label();
            this.numericUpDownUndoLevels = new NumericUpDown();
            this.lbWindowLocation = new Label();
            this.lbWindowSize = new Label();
            this.lbScreenResolution = new Label();
            this.cbConstrainProportions = new CheckBox();
            this.label7 = new Label();
            this.numericUpDownFillTolerance = new NumericUpDown();
            this.label8 = new Label();
            this.numericUpDownSelectorSize = new NumericUpDown();
            this.label9 = new Label();
            this.comboSelectorColor = new ComboBox();
            this.label10 = new Label();
            this.numericUpDownAnimationSpeed = new NumericUpDown();
            this.lbFPSCalculation = new Label();
            this.label11 = new Label();
            this.comboFrameSelection = new ComboBox();
            this.cbLoopAnimation = new CheckBox();
            this.cbReverseAnimationPlayback = new CheckBox();
            this.cbAnimationReturnToFirstBoard = new CheckBox();
            this.cbShowProjectTime = new CheckBox();
            this.cbAutoStartProjectTimer = new CheckBox();
            this.lbProjectTime = new Label();
            this.label12 = new Label();
            this.comboBoxBoardModes = new ComboBox();
            this.btnSetBoardMode = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.penSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraserSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownContextOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUndoLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFillTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelectorSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnimationSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPalette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPalette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEraser)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.WhiteBoardTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // color1ToolStripMenuItem
            // 
            this.color1ToolStripMenuItem.Name = "color1ToolStripMenuItem";
            this.color1ToolStripMenuItem.Text = "1";
            this.color1ToolStripMenuItem.ShortcutKeyDisplayString = "F1";
            this.color1ToolStripMenuItem.Tag = "1";
            this.color1ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // color2ToolStripMenuItem
            // 
            this.color2ToolStripMenuItem.Name = "color2ToolStripMenuItem";
            this.color2ToolStripMenuItem.Text = "2";
            this.color2ToolStripMenuItem.ShortcutKeyDisplayString = "F2";
            this.color2ToolStripMenuItem.Tag = "2";
            this.color2ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // color3ToolStripMenuItem
            // 
            this.color3ToolStripMenuItem.Name = "color3ToolStripMenuItem";
            this.color3ToolStripMenuItem.Text = "3";
            this.color3ToolStripMenuItem.ShortcutKeyDisplayString = "F3";
            this.color3ToolStripMenuItem.Tag = "3";
            this.color3ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // color4ToolStripMenuItem
            // 
            this.color4ToolStripMenuItem.Name = "color4ToolStripMenuItem";
            this.color4ToolStripMenuItem.Text = "4";
            this.color4ToolStripMenuItem.ShortcutKeyDisplayString = "F4";
            this.color4ToolStripMenuItem.Tag = "4";
            this.color4ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // color5ToolStripMenuItem
            // 
            this.color5ToolStripMenuItem.Name = "color5ToolStripMenuItem";
            this.color5ToolStripMenuItem.Text = "5";
            this.color5ToolStripMenuItem.ShortcutKeyDisplayString = "F5";
            this.color5ToolStripMenuItem.Tag = "5";
            this.color5ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // color6ToolStripMenuItem
            // 
            this.color6ToolStripMenuItem.Name = "color6ToolStripMenuItem";
            this.color6ToolStripMenuItem.Text = "6";
            this.color6ToolStripMenuItem.ShortcutKeyDisplayString = "F6";
            this.color6ToolStripMenuItem.Tag = "6";
            this.color6ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // color7ToolStripMenuItem
            // 
            this.color7ToolStripMenuItem.Name = "color7ToolStripMenuItem";
            this.color7ToolStripMenuItem.Text = "7";
            this.color7ToolStripMenuItem.ShortcutKeyDisplayString = "F7";
            this.color7ToolStripMenuItem.Tag = "7";
            this.color7ToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // eraserToolStripMenuItem
            // 
            this.eraserToolStripMenuItem.Name = "eraserToolStripMenuItem";
            this.eraserToolStripMenuItem.Text = "Eraser";
            this.eraserToolStripMenuItem.ShortcutKeyDisplayString = "F8";
            this.eraserToolStripMenuItem.Tag = "eraser";
            this.eraserToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // selectorToolStripMenuItem
            // 
            this.selectorToolStripMenuItem.Name = "selectorToolStripMenuItem";
            this.selectorToolStripMenuItem.Text = "Selector";
            this.selectorToolStripMenuItem.ShortcutKeyDisplayString = "F9";
            this.selectorToolStripMenuItem.Tag = "selector";
            this.selectorToolStripMenuItem.Click += new EventHandler(this.SelectColor_Click);
            // 
            // previousPenToolStripMenuItem
            // 
            this.previousPenToolStripMenuItem.Name = "previousPenToolStripMenuItem";
            this.previousPenToolStripMenuItem.Text = "Previous Pen";
            this.previousPenToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+R";
            this.previousPenToolStripMenuItem.Click += new EventHandler(this.previousPenToolStripMenuItem_Click);
            // 
            // nextPenToolStripMenuItem
            // 
            this.nextPenToolStripMenuItem.Name = "nextPenToolStripMenuItem";
            this.nextPenToolStripMenuItem.Text = "Next Pen";
            this.nextPenToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+G";
            this.nextPenToolStripMenuItem.Click += new EventHandler(this.nextPenToolStripMenuItem_Click);
            // 
            // nudgePenSizeUpToolStripMenuItem
            // 
            this.nudgePenSizeUpToolStripMenuItem.Name = "nudgePenSizeUpToolStripMenuItem";
            this.nudgePenSizeUpToolStripMenuItem.Text = "Pen Size Up";
            this.nudgePenSizeUpToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Up";
            this.nudgePenSizeUpToolStripMenuItem.Click += new EventHandler(this.nudgePenSizeUpToolStripMenuItem_Click);
            // 
            // nudgePenSizeDownToolStripMenuItem
            // 
            this.nudgePenSizeDownToolStripMenuItem.Name = "nudgePenSizeDownToolStripMenuItem";
            this.nudgePenSizeDownToolStripMenuItem.Text = "Pen Size Down";
            this.nudgePenSizeDownToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Down";
            this.nudgePenSizeDownToolStripMenuItem.Click += new EventHandler(this.nudgePenSizeDownToolStripMenuItem_Click);
            // 
            // eyedropperToolStripMenuItem
            // 
            this.eyedropperToolStripMenuItem.Name = "eyedropperToolStripMenuItem";
            this.eyedropperToolStripMenuItem.Text = "Eyedropper";
            this.eyedropperToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.eyedropperToolStripMenuItem.Click += new EventHandler(this.eyedropperToolStripMenuItem_Click);
            // 
            // pensToolStripMenuItem
            // 
            this.pensToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.color1ToolStripMenuItem,
            this.color2ToolStripMenuItem,
            this.color3ToolStripMenuItem,
            this.color4ToolStripMenuItem,
            this.color5ToolStripMenuItem,
            this.color6ToolStripMenuItem,
            this.color7ToolStripMenuItem,
            this.eraserToolStripMenuItem,
            this.selectorToolStripMenuItem,
            this.previousPenToolStripMenuItem,
            this.nextPenToolStripMenuItem,
            this.nudgePenSizeUpToolStripMenuItem,
            this.nudgePenSizeDownToolStripMenuItem,
            this.eyedropperToolStripMenuItem});
            this.pensToolStripMenuItem.Name = "pensToolStripMenuItem";
            this.pensToolStripMenuItem.Text = "Pens";
            // 
            // previousPaletteToolStripMenuItem
            // 
            this.previousPaletteToolStripMenuItem.Name = "previousPaletteToolStripMenuItem";
            this.previousPaletteToolStripMenuItem.Text = "Previous Palette";
            this.previousPaletteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+W";
            this.previousPaletteToolStripMenuItem.Click += new EventHandler(this.previousPaletteToolStripMenuItem_Click);
            // 
            // nextPaletteToolStripMenuItem
            // 
            this.nextPaletteToolStripMenuItem.Name = "nextPaletteToolStripMenuItem";
            this.nextPaletteToolStripMenuItem.Text = "Next Palette";
            this.nextPaletteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+D";
            this.nextPaletteToolStripMenuItem.Click += new EventHandler(this.nextPaletteToolStripMenuItem_Click);
            // 
            // paletteToolStripMenuItem
            // 
            this.paletteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.previousPaletteToolStripMenuItem,
            this.nextPaletteToolStripMenuItem});
            this.paletteToolStripMenuItem.Name = "paletteToolStripMenuItem";
            this.paletteToolStripMenuItem.Text = "Palette";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoToolStripMenuItem.Click += new EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+Z";
            this.redoToolStripMenuItem.Click += new EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // releaseSelectionToolStripMenuItem
            // 
            this.releaseSelectionToolStripMenuItem.Name = "releaseSelectionToolStripMenuItem";
            this.releaseSelectionToolStripMenuItem.Text = "Release Selection";
            this.releaseSelectionToolStripMenuItem.ShortcutKeyDisplayString = "Esc";
            this.releaseSelectionToolStripMenuItem.Click += new EventHandler(this.releaseSelectionToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.cutToolStripMenuItem.Click += new EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.pasteToolStripMenuItem.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // pasteToSelectionResizeToolStripMenuItem
            // 
            this.pasteToSelectionResizeToolStripMenuItem.Name = "pasteToSelectionResizeToolStripMenuItem";
            this.pasteToSelectionResizeToolStripMenuItem.Text = "Paste Resized Into Selection";
            this.pasteToSelectionResizeToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+V";
            this.pasteToSelectionResizeToolStripMenuItem.Click += new EventHandler(this.pasteToSelectionResizeToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.ShortcutKeyDisplayString = "Del";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // lineToPointToolStripMenuItem
            // 
            this.lineToPointToolStripMenuItem.Name = "lineToPointToolStripMenuItem";
            this.lineToPointToolStripMenuItem.Text = "Line To Point";
            this.lineToPointToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+E";
            this.lineToPointToolStripMenuItem.Click += new EventHandler(this.lineToPointToolStripMenuItem_Click);
            // 
            // lineToPointLockToolStripMenuItem
            // 
            this.lineToPointLockToolStripMenuItem.Name = "lineToPointLockToolStripMenuItem";
            this.lineToPointLockToolStripMenuItem.Text = "Line To Point Lock";
            this.lineToPointLockToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+E";
            this.lineToPointLockToolStripMenuItem.Click += new EventHandler(this.lineToPointLockToolStripMenuItem_Click);
            // 
            // fillToolStripMenuItem
            // 
            this.fillToolStripMenuItem.Name = "fillToolStripMenuItem";
            this.fillToolStripMenuItem.Text = "Fill";
            this.fillToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+F";
            this.fillToolStripMenuItem.Click += new EventHandler(this.fillToolStripMenuItem_Click);
            // 
            // fillLockToolStripMenuItem
            // 
            this.fillLockToolStripMenuItem.Name = "fillLockToolStripMenuItem";
            this.fillLockToolStripMenuItem.Text = "Fill Lock";
            this.fillLockToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+F";
            this.fillLockToolStripMenuItem.Click += new EventHandler(this.fillLockToolStripMenuItem_Click);
            // 
            // toggleFillToleranceToolStripMenuItem
            // 
            this.toggleFillToleranceToolStripMenuItem.Name = "toggleFillToleranceToolStripMenuItem";
            this.toggleFillToleranceToolStripMenuItem.Text = "Fill Tolerance";
            this.toggleFillToleranceToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+U";
            this.toggleFillToleranceToolStripMenuItem.Click += new EventHandler(this.toggleFillToleranceToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.releaseSelectionToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.pasteToSelectionResizeToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.lineToPointToolStripMenuItem,
            this.lineToPointLockToolStripMenuItem,
            this.fillToolStripMenuItem,
            this.fillLockToolStripMenuItem,
            this.toggleFillToleranceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // pixelGridToolStripMenuItem
            // 
            this.pixelGridToolStripMenuItem.Name = "pixelGridToolStripMenuItem";
            this.pixelGridToolStripMenuItem.Text = "Pixel Grid 10";
            this.pixelGridToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+U";
            this.pixelGridToolStripMenuItem.Tag = GridTypes.PixelGrid10;
            this.pixelGridToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // pixelGrid20ToolStripMenuItem
            // 
            this.pixelGrid20ToolStripMenuItem.Name = "pixelGrid20ToolStripMenuItem";
            this.pixelGrid20ToolStripMenuItem.Text = "Pixel Grid 20";
            this.pixelGrid20ToolStripMenuItem.Tag = GridTypes.PixelGrid20;
            this.pixelGrid20ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // pixelGrid50ToolStripMenuItem
            // 
            this.pixelGrid50ToolStripMenuItem.Name = "pixelGrid50ToolStripMenuItem";
            this.pixelGrid50ToolStripMenuItem.Text = "Pixel Grid 50";
            this.pixelGrid50ToolStripMenuItem.Tag = GridTypes.PixelGrid50;
            this.pixelGrid50ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // invertedPixelGrid10ToolStripMenuItem
            // 
            this.invertedPixelGrid10ToolStripMenuItem.Name = "invertedPixelGrid10ToolStripMenuItem";
            this.invertedPixelGrid10ToolStripMenuItem.Text = "Inverted Pixel Grid 10";
            this.invertedPixelGrid10ToolStripMenuItem.Tag = GridTypes.InvertedPixelGrid10;
            this.invertedPixelGrid10ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // invertedPixelGrid20ToolStripMenuItem
            // 
            this.invertedPixelGrid20ToolStripMenuItem.Name = "invertedPixelGrid20ToolStripMenuItem";
            this.invertedPixelGrid20ToolStripMenuItem.Text = "Inverted Pixel Grid 20";
            this.invertedPixelGrid20ToolStripMenuItem.Tag = GridTypes.InvertedPixelGrid20;
            this.invertedPixelGrid20ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // horizontalLines10ToolStripMenuItem
            // 
            this.horizontalLines10ToolStripMenuItem.Name = "horizontalLines10ToolStripMenuItem";
            this.horizontalLines10ToolStripMenuItem.Text = "Horizontal Lines 10";
            this.horizontalLines10ToolStripMenuItem.Tag = GridTypes.HorizontalLines10;
            this.horizontalLines10ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // horizontalLines20ToolStripMenuItem
            // 
            this.horizontalLines20ToolStripMenuItem.Name = "horizontalLines20ToolStripMenuItem";
            this.horizontalLines20ToolStripMenuItem.Text = "Horizontal Lines 20";
            this.horizontalLines20ToolStripMenuItem.Tag = GridTypes.HorizontalLines20;
            this.horizontalLines20ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // invertedHorizontalLines10ToolStripMenuItem
            // 
            this.invertedHorizontalLines10ToolStripMenuItem.Name = "invertedHorizontalLines10ToolStripMenuItem";
            this.invertedHorizontalLines10ToolStripMenuItem.Text = "Inverted Horizontal Lines 10";
            this.invertedHorizontalLines10ToolStripMenuItem.Tag = GridTypes.InvertedHorizontalLines10;
            this.invertedHorizontalLines10ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // invertedHorizontalLines20ToolStripMenuItem
            // 
            this.invertedHorizontalLines20ToolStripMenuItem.Name = "invertedHorizontalLines20ToolStripMenuItem";
            this.invertedHorizontalLines20ToolStripMenuItem.Text = "Inverted Horizontal Lines 20";
            this.invertedHorizontalLines20ToolStripMenuItem.Tag = GridTypes.InvertedHorizontalLines20;
            this.invertedHorizontalLines20ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // verticalLines10ToolStripMenuItem
            // 
            this.verticalLines10ToolStripMenuItem.Name = "verticalLines10ToolStripMenuItem";
            this.verticalLines10ToolStripMenuItem.Text = "Vertical Lines 10";
            this.verticalLines10ToolStripMenuItem.Tag = GridTypes.VerticalLines10;
            this.verticalLines10ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // verticalLines20ToolStripMenuItem
            // 
            this.verticalLines20ToolStripMenuItem.Name = "verticalLines20ToolStripMenuItem";
            this.verticalLines20ToolStripMenuItem.Text = "Vertical Lines 20";
            this.verticalLines20ToolStripMenuItem.Tag = GridTypes.VerticalLines20;
            this.verticalLines20ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // invertedVerticalLines10ToolStripMenuItem
            // 
            this.invertedVerticalLines10ToolStripMenuItem.Name = "invertedVerticalLines10ToolStripMenuItem";
            this.invertedVerticalLines10ToolStripMenuItem.Text = "Inverted Vertical Lines 10";
            this.invertedVerticalLines10ToolStripMenuItem.Tag = GridTypes.InvertedVerticalLines10;
            this.invertedVerticalLines10ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // invertedVerticalLines20ToolStripMenuItem
            // 
            this.invertedVerticalLines20ToolStripMenuItem.Name = "invertedVerticalLines20ToolStripMenuItem";
            this.invertedVerticalLines20ToolStripMenuItem.Text = "Inverted Vertical Lines 20";
            this.invertedVerticalLines20ToolStripMenuItem.Tag = GridTypes.InvertedVerticalLines20;
            this.invertedVerticalLines20ToolStripMenuItem.Click += new EventHandler(this.pixelGridToolStripMenuItem_Click);
            // 
            // gridsToolStripMenuItem
            // 
            this.gridsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.pixelGridToolStripMenuItem,
            this.pixelGrid20ToolStripMenuItem,
            this.pixelGrid50ToolStripMenuItem,
            this.invertedPixelGrid10ToolStripMenuItem,
            this.invertedPixelGrid20ToolStripMenuItem,
            this.horizontalLines10ToolStripMenuItem,
            this.horizontalLines20ToolStripMenuItem,
            this.invertedHorizontalLines10ToolStripMenuItem,
            this.invertedHorizontalLines20ToolStripMenuItem,
            this.verticalLines10ToolStripMenuItem,
            this.verticalLines20ToolStripMenuItem,
            this.invertedVerticalLines10ToolStripMenuItem,
            this.invertedVerticalLines20ToolStripMenuItem});
            this.gridsToolStripMenuItem.Name = "gridsToolStripMenuItem";
            this.gridsToolStripMenuItem.Text = "Grids";
            // 
            // clearBoardToolStripMenuItem
            // 
            this.clearBoardToolStripMenuItem.Name = "clearBoardToolStripMenuItem";
            this.clearBoardToolStripMenuItem.Text = "Clear Board";
            this.clearBoardToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+L";
            this.clearBoardToolStripMenuItem.Click += new EventHandler(this.ClearWhiteBoard_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Text = "Clear All Boards";
            this.clearAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+L";
            this.clearAllToolStripMenuItem.Click += new EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // loadImageToolStripMenuItem
            // 
            this.loadImageToolStripMenuItem.Name = "loadImageToolStripMenuItem";
            this.loadImageToolStripMenuItem.Text = "Load Image";
            this.loadImageToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+O";
            this.loadImageToolStripMenuItem.Click += new EventHandler(this.loadImageToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save Board As Image";
            this.saveAsToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+S";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+P";
            this.printToolStripMenuItem.Click += new EventHandler(this.printToolStripMenuItem_Click);
            // 
            // renameTabToolStripMenuItem
            // 
            this.renameTabToolStripMenuItem.Name = "renameTabToolStripMenuItem";
            this.renameTabToolStripMenuItem.Text = "Rename Tab";
            this.renameTabToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+T";
            this.renameTabToolStripMenuItem.Click += new EventHandler(this.renameTabToolStripMenuItem_Click);
            // 
            // selectPreviousTabToolStripMenuItem
            // 
            this.selectPreviousTabToolStripMenuItem.Name = "selectPreviousTabToolStripMenuItem";
            this.selectPreviousTabToolStripMenuItem.Text = "Select Previous Tab";
            this.selectPreviousTabToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+B";
            this.selectPreviousTabToolStripMenuItem.Click += new EventHandler(this.selectPreviousTabToolStripMenuItem_Click);
            // 
            // writeNoteToolStripMenuItem
            // 
            this.writeNoteToolStripMenuItem.Name = "writeNoteToolStripMenuItem";
            this.writeNoteToolStripMenuItem.Text = "Write Note";
            this.writeNoteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+N";
            this.writeNoteToolStripMenuItem.Click += new EventHandler(this.writeNoteToolStripMenuItem_Click);
            // 
            // toggleNoteboxToolStripMenuItem
            // 
            this.toggleNoteboxToolStripMenuItem.Name = "toggleNoteboxToolStripMenuItem";
            this.toggleNoteboxToolStripMenuItem.Text = "Hide Notebox";
            this.toggleNoteboxToolStripMenuItem.Click += new EventHandler(this.toggleNoteboxToolStripMenuItem_Click);
            // 
            // toggleBoardLockToolStripMenuItem
            // 
            this.toggleBoardLockToolStripMenuItem.Name = "toggleBoardLockToolStripMenuItem";
            this.toggleBoardLockToolStripMenuItem.Text = "Board Lock";
            this.toggleBoardLockToolStripMenuItem.Click += new EventHandler(this.toggleBoardLockToolStripMenuItem_Click);
            // 
            // boardToolStripMenuItem
            // 
            this.boardToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.clearBoardToolStripMenuItem,
            this.clearAllToolStripMenuItem,
            this.loadImageToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.printToolStripMenuItem,
            this.renameTabToolStripMenuItem,
            this.selectPreviousTabToolStripMenuItem,
            this.writeNoteToolStripMenuItem,
            this.toggleNoteboxToolStripMenuItem,
            this.toggleBoardLockToolStripMenuItem});
            this.boardToolStripMenuItem.Name = "boardToolStripMenuItem";
            this.boardToolStripMenuItem.Text = "Board";
            // 
            // saveAllToolStripMenuItem
            // 
            this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            this.saveAllToolStripMenuItem.Text = "Save All";
            this.saveAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+S";
            this.saveAllToolStripMenuItem.Click += new EventHandler(this.saveAllToolStripMenuItem_Click);
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+N";
            this.newProjectToolStripMenuItem.Click += new EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // loadProjectToolStripMenuItem
            // 
            this.loadProjectToolStripMenuItem.Name = "loadProjectToolStripMenuItem";
            this.loadProjectToolStripMenuItem.Text = "Load Project";
            this.loadProjectToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+O";
            this.loadProjectToolStripMenuItem.Click += new EventHandler(this.loadProjectToolStripMenuItem_Click);
            // 
            // renameProjectToolStripMenuItem
            // 
            this.renameProjectToolStripMenuItem.Name = "renameProjectToolStripMenuItem";
            this.renameProjectToolStripMenuItem.Text = "Rename Project";
            this.renameProjectToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+T";
            this.renameProjectToolStripMenuItem.Click += new EventHandler(this.renameProjectToolStripMenuItem_Click);
            // 
            // duplicateProjectToolStripMenuItem
            // 
            this.duplicateProjectToolStripMenuItem.Name = "duplicateProjectToolStripMenuItem";
            this.duplicateProjectToolStripMenuItem.Text = "Duplicate Project";
            this.duplicateProjectToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+D";
            this.duplicateProjectToolStripMenuItem.Click += new EventHandler(this.duplicateProjectToolStripMenuItem_Click);
            // 
            // lockProjectToolStripMenuItem
            // 
            this.lockProjectToolStripMenuItem.Name = "lockProjectToolStripMenuItem";
            this.lockProjectToolStripMenuItem.Text = "Enable Project Lock";
            this.lockProjectToolStripMenuItem.Click += new EventHandler(this.lockProjectToolStripMenuItem_Click);
            // 
            // startProjectTimerToolStripMenuItem
            // 
            this.startProjectTimerToolStripMenuItem.Name = "startProjectTimerToolStripMenuItem";
            this.startProjectTimerToolStripMenuItem.Text = "Start Project Timer";
            this.startProjectTimerToolStripMenuItem.ShortcutKeyDisplayString = "F10";
            this.startProjectTimerToolStripMenuItem.Click += new EventHandler(this.startProjectTimerToolStripMenuItem_Click);
            // 
            // resetProjectTimerToolStripMenuItem
            // 
            this.resetProjectTimerToolStripMenuItem.Name = "resetProjectTimerToolStripMenuItem";
            this.resetProjectTimerToolStripMenuItem.Text = "Reset Project Timer";
            this.resetProjectTimerToolStripMenuItem.Click += new EventHandler(this.resetProjectTimerToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.saveAllToolStripMenuItem,
            this.newProjectToolStripMenuItem,
            this.loadProjectToolStripMenuItem,
            this.renameProjectToolStripMenuItem,
            this.duplicateProjectToolStripMenuItem,
            this.lockProjectToolStripMenuItem,
            this.startProjectTimerToolStripMenuItem,
            this.resetProjectTimerToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.Text = "Full Screen";
            this.fullScreenToolStripMenuItem.ShortcutKeyDisplayString = "F11";
            this.fullScreenToolStripMenuItem.Click += new EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // startStopToolStripMenuItem
            // 
            this.startStopToolStripMenuItem.Name = "startStopToolStripMenuItem";
            this.startStopToolStripMenuItem.Text = "Start/Stop Animation";
            this.startStopToolStripMenuItem.ShortcutKeyDisplayString = "F12";
            this.startStopToolStripMenuItem.Click += new EventHandler(this.startStopToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.fullScreenToolStripMenuItem,
            this.startStopToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Q";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.pensToolStripMenuItem,
            this.paletteToolStripMenuItem,
            this.editToolStripMenuItem,
            this.gridsToolStripMenuItem,
            this.boardToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // timerProjectTimer
            // 
            this.timerProjectTimer.Interval = 1000;
            this.timerProjectTimer.Tick += new EventHandler(this.timerProjectTimer_Tick);
            // 
            // timerAnimation
            // 
            this.timerAnimation.Interval = 500;
            this.timerAnimation.Tick += new EventHandler(this.timerAnimation_Tick);
            // 
            // WhiteBoardTabControl
            // 
            this.WhiteBoardTabControl.Controls.Add(this.tabPage1);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage2);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage3);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage4);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage5);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage6);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage7);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage8);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage9);
            this.WhiteBoardTabControl.Controls.Add(this.tabPage10);
            this.WhiteBoardTabControl.Dock = DockStyle.Fill;
            this.WhiteBoardTabControl.Name = "WhiteBoardTabControl";
            this.WhiteBoardTabControl.SelectedIndex = 0;
            this.WhiteBoardTabControl.SelectedIndexChanged += new EventHandler(this.WhiteBoardTabControl_SelectedIndexChanged);
            this.WhiteBoardTabControl.KeyDown += new KeyEventHandler(this.WhiteBoardTabControl_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DrawingPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "1";
            // 
            // DrawingPanel1
            // 
            this.DrawingPanel1.Controls.Add(this.noteBox1);
            this.DrawingPanel1.BackColor = Color.White;
            this.DrawingPanel1.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel1.Dock = DockStyle.Fill;
            this.DrawingPanel1.Name = "DrawingPanel1";
            this.DrawingPanel1.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel1.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel1.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel1.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox1
            // 
            this.noteBox1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox1.Name = "noteBox1";
            this.noteBox1.Size = new Size(1016, 100);
            this.noteBox1.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox1.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox1.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DrawingPanel2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "2";
            // 
            // DrawingPanel2
            // 
            this.DrawingPanel2.Controls.Add(this.noteBox2);
            this.DrawingPanel2.BackColor = Color.White;
            this.DrawingPanel2.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel2.Dock = DockStyle.Fill;
            this.DrawingPanel2.Name = "DrawingPanel2";
            this.DrawingPanel2.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel2.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel2.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel2.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox2
            // 
            this.noteBox2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox2.Name = "noteBox2";
            this.noteBox2.Size = new Size(1016, 100);
            this.noteBox2.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox2.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox2.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DrawingPanel3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "3";
            // 
            // DrawingPanel3
            // 
            this.DrawingPanel3.Controls.Add(this.noteBox3);
            this.DrawingPanel3.BackColor = Color.White;
            this.DrawingPanel3.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel3.Dock = DockStyle.Fill;
            this.DrawingPanel3.Name = "DrawingPanel3";
            this.DrawingPanel3.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel3.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel3.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel3.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox3
            // 
            this.noteBox3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox3.Name = "noteBox3";
            this.noteBox3.Size = new Size(1016, 100);
            this.noteBox3.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox3.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox3.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.DrawingPanel4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "4";
            // 
            // DrawingPanel4
            // 
            this.DrawingPanel4.Controls.Add(this.noteBox4);
            this.DrawingPanel4.BackColor = Color.White;
            this.DrawingPanel4.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel4.Dock = DockStyle.Fill;
            this.DrawingPanel4.Name = "DrawingPanel4";
            this.DrawingPanel4.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel4.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel4.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel4.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox4
            // 
            this.noteBox4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox4.Name = "noteBox4";
            this.noteBox4.Size = new Size(1016, 100);
            this.noteBox4.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox4.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox4.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DrawingPanel5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "5";
            // 
            // DrawingPanel5
            // 
            this.DrawingPanel5.Controls.Add(this.noteBox5);
            this.DrawingPanel5.BackColor = Color.White;
            this.DrawingPanel5.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel5.Dock = DockStyle.Fill;
            this.DrawingPanel5.Name = "DrawingPanel5";
            this.DrawingPanel5.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel5.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel5.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel5.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox5
            // 
            this.noteBox5.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox5.Name = "noteBox5";
            this.noteBox5.Size = new Size(1016, 100);
            this.noteBox5.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox5.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox5.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.DrawingPanel6);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "6";
            // 
            // DrawingPanel6
            // 
            this.DrawingPanel6.Controls.Add(this.noteBox6);
            this.DrawingPanel6.BackColor = Color.White;
            this.DrawingPanel6.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel6.Dock = DockStyle.Fill;
            this.DrawingPanel6.Name = "DrawingPanel6";
            this.DrawingPanel6.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel6.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel6.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel6.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox6
            // 
            this.noteBox6.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox6.Name = "noteBox6";
            this.noteBox6.Size = new Size(1016, 100);
            this.noteBox6.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox6.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox6.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.DrawingPanel7);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "7";
            // 
            // DrawingPanel7
            // 
            this.DrawingPanel7.Controls.Add(this.noteBox7);
            this.DrawingPanel7.BackColor = Color.White;
            this.DrawingPanel7.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel7.Dock = DockStyle.Fill;
            this.DrawingPanel7.Name = "DrawingPanel7";
            this.DrawingPanel7.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel7.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel7.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel7.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox7
            // 
            this.noteBox7.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox7.Name = "noteBox7";
            this.noteBox7.Size = new Size(1016, 100);
            this.noteBox7.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox7.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox7.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.DrawingPanel8);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "8";
            // 
            // DrawingPanel8
            // 
            this.DrawingPanel8.Controls.Add(this.noteBox8);
            this.DrawingPanel8.BackColor = Color.White;
            this.DrawingPanel8.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel8.Dock = DockStyle.Fill;
            this.DrawingPanel8.Name = "DrawingPanel8";
            this.DrawingPanel8.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel8.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel8.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel8.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox8
            // 
            this.noteBox8.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox8.Name = "noteBox8";
            this.noteBox8.Size = new Size(1016, 100);
            this.noteBox8.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox8.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox8.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.DrawingPanel9);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "9";
            // 
            // DrawingPanel9
            // 
            this.DrawingPanel9.Controls.Add(this.noteBox9);
            this.DrawingPanel9.BackColor = Color.White;
            this.DrawingPanel9.ContextMenuStrip = this.contextMenuStrip1;
            this.DrawingPanel9.Dock = DockStyle.Fill;
            this.DrawingPanel9.Name = "DrawingPanel9";
            this.DrawingPanel9.MouseDown += new MouseEventHandler(this.DrawingPanel_MouseDown);
            this.DrawingPanel9.MouseMove += new MouseEventHandler(this.DrawingPanel_MouseMove);
            this.DrawingPanel9.MouseUp += new MouseEventHandler(this.DrawingPanel_MouseUp);
            this.DrawingPanel9.Paint += new PaintEventHandler(this.DrawingPanel_Paint);
            // 
            // noteBox9
            // 
            this.noteBox9.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.noteBox9.Name = "noteBox9";
            this.noteBox9.Size = new Size(1016, 100);
            this.noteBox9.KeyDown += new KeyEventHandler(this.noteBox_KeyDown);
            this.noteBox9.TextChanged += new EventHandler(this.noteBox_TextChanged);
            this.noteBox9.ContextMenuSelectionClick += new EventHandler(this.noteBox_ContextMenuSelectionClick);
            // 
            // label1
            // 
            this.label1.Location = new Point(50, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 18);
            this.label1.Text = "Palette";
            // 
            // btnPreviousPalette
            // 
            this.btnPreviousPalette.Location = new Point(110, 12);
            this.btnPreviousPalette.Name = "btnPreviousPalette";
            this.btnPreviousPalette.Size = new Size(23, 23);
            this.btnPreviousPalette.Cursor = Cursors.Hand;
            this.btnPreviousPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonDown;
            this.btnPreviousPalette.Tag = "";
            this.btnPreviousPalette.TabStop = false;
            this.btnPreviousPalette.Click += new EventHandler(this.btnPreviousPalette_Click);
            this.toolTip1.SetToolTip(this.btnPreviousPalette, "Ctrl+W");
            // 
            // lbCurrentPalette
            // 
            this.lbCurrentPalette.Location = new Point(138, 15);
            this.lbCurrentPalette.Name = "lbCurrentPalette";
            this.lbCurrentPalette.Size = new Size(30, 18);
            this.lbCurrentPalette.Text = "1";
            // 
            // btnNextPalette
            // 
            this.btnNextPalette.Location = new Point(170, 12);
            this.btnNextPalette.Name = "btnNextPalette";
            this.btnNextPalette.Size = new Size(23, 23);
            this.btnNextPalette.Cursor = Cursors.Hand;
            this.btnNextPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonUp;
            this.btnNextPalette.Tag = "";
            this.btnNextPalette.TabStop = false;
            this.btnNextPalette.Click += new EventHandler(this.btnNextPalette_Click);
            this.toolTip1.SetToolTip(this.btnNextPalette, "Ctrl+D");
            // 
            // tbPaletteName
            // 
            this.tbPaletteName.Location = new Point(200, 12);
            this.tbPaletteName.Name = "tbPaletteName";
            this.tbPaletteName.Size = new Size(120, 22);
            this.tbPaletteName.TextChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector1
            // 
            this.btnPenSelector1.Location = new Point(50, 44);
            this.btnPenSelector1.Name = "btnPenSelector1";
            this.btnPenSelector1.Size = new Size(23, 23);
            this.btnPenSelector1.Cursor = Cursors.Hand;
            this.btnPenSelector1.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF1;
            this.btnPenSelector1.Tag = "0";
            this.btnPenSelector1.TabStop = false;
            this.btnPenSelector1.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector1, "F1");
            // 
            // pnlColor1
            // 
            this.pnlColor1.Location = new Point(80, 44);
            this.pnlColor1.Name = "pnlColor1";
            this.pnlColor1.Size = new Size(60, 23);
            this.pnlColor1.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor1.Cursor = Cursors.Hand;
            this.pnlColor1.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize1
            // 
            this.penSize1.Location = new Point(150, 44);
            this.penSize1.Name = "penSize1";
            this.penSize1.Size = new Size(60, 22);
            this.penSize1.Tag = "0";
            this.penSize1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize1.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize1.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector2
            // 
            this.btnPenSelector2.Location = new Point(50, 72);
            this.btnPenSelector2.Name = "btnPenSelector2";
            this.btnPenSelector2.Size = new Size(23, 23);
            this.btnPenSelector2.Cursor = Cursors.Hand;
            this.btnPenSelector2.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF2;
            this.btnPenSelector2.Tag = "1";
            this.btnPenSelector2.TabStop = false;
            this.btnPenSelector2.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector2, "F2");
            // 
            // pnlColor2
            // 
            this.pnlColor2.Location = new Point(80, 72);
            this.pnlColor2.Name = "pnlColor2";
            this.pnlColor2.Size = new Size(60, 23);
            this.pnlColor2.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor2.Cursor = Cursors.Hand;
            this.pnlColor2.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize2
            // 
            this.penSize2.Location = new Point(150, 72);
            this.penSize2.Name = "penSize2";
            this.penSize2.Size = new Size(60, 22);
            this.penSize2.Tag = "1";
            this.penSize2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize2.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize2.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize2.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector3
            // 
            this.btnPenSelector3.Location = new Point(50, 100);
            this.btnPenSelector3.Name = "btnPenSelector3";
            this.btnPenSelector3.Size = new Size(23, 23);
            this.btnPenSelector3.Cursor = Cursors.Hand;
            this.btnPenSelector3.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF3;
            this.btnPenSelector3.Tag = "2";
            this.btnPenSelector3.TabStop = false;
            this.btnPenSelector3.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector3, "F3");
            // 
            // pnlColor3
            // 
            this.pnlColor3.Location = new Point(80, 100);
            this.pnlColor3.Name = "pnlColor3";
            this.pnlColor3.Size = new Size(60, 23);
            this.pnlColor3.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor3.Cursor = Cursors.Hand;
            this.pnlColor3.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize3
            // 
            this.penSize3.Location = new Point(150, 100);
            this.penSize3.Name = "penSize3";
            this.penSize3.Size = new Size(60, 22);
            this.penSize3.Tag = "2";
            this.penSize3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize3.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize3.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector4
            // 
            this.btnPenSelector4.Location = new Point(50, 128);
            this.btnPenSelector4.Name = "btnPenSelector4";
            this.btnPenSelector4.Size = new Size(23, 23);
            this.btnPenSelector4.Cursor = Cursors.Hand;
            this.btnPenSelector4.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF4;
            this.btnPenSelector4.Tag = "3";
            this.btnPenSelector4.TabStop = false;
            this.btnPenSelector4.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector4, "F4");
            // 
            // pnlColor4
            // 
            this.pnlColor4.Location = new Point(80, 128);
            this.pnlColor4.Name = "pnlColor4";
            this.pnlColor4.Size = new Size(60, 23);
            this.pnlColor4.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor4.Cursor = Cursors.Hand;
            this.pnlColor4.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize4
            // 
            this.penSize4.Location = new Point(150, 128);
            this.penSize4.Name = "penSize4";
            this.penSize4.Size = new Size(60, 22);
            this.penSize4.Tag = "3";
            this.penSize4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize4.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize4.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize4.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector5
            // 
            this.btnPenSelector5.Location = new Point(50, 156);
            this.btnPenSelector5.Name = "btnPenSelector5";
            this.btnPenSelector5.Size = new Size(23, 23);
            this.btnPenSelector5.Cursor = Cursors.Hand;
            this.btnPenSelector5.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF5;
            this.btnPenSelector5.Tag = "4";
            this.btnPenSelector5.TabStop = false;
            this.btnPenSelector5.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector5, "F5");
            // 
            // pnlColor5
            // 
            this.pnlColor5.Location = new Point(80, 156);
            this.pnlColor5.Name = "pnlColor5";
            this.pnlColor5.Size = new Size(60, 23);
            this.pnlColor5.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor5.Cursor = Cursors.Hand;
            this.pnlColor5.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize5
            // 
            this.penSize5.Location = new Point(150, 156);
            this.penSize5.Name = "penSize5";
            this.penSize5.Size = new Size(60, 22);
            this.penSize5.Tag = "4";
            this.penSize5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize5.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize5.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize5.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector6
            // 
            this.btnPenSelector6.Location = new Point(50, 184);
            this.btnPenSelector6.Name = "btnPenSelector6";
            this.btnPenSelector6.Size = new Size(23, 23);
            this.btnPenSelector6.Cursor = Cursors.Hand;
            this.btnPenSelector6.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF6;
            this.btnPenSelector6.Tag = "5";
            this.btnPenSelector6.TabStop = false;
            this.btnPenSelector6.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector6, "F6");
            // 
            // pnlColor6
            // 
            this.pnlColor6.Location = new Point(80, 184);
            this.pnlColor6.Name = "pnlColor6";
            this.pnlColor6.Size = new Size(60, 23);
            this.pnlColor6.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor6.Cursor = Cursors.Hand;
            this.pnlColor6.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize6
            // 
            this.penSize6.Location = new Point(150, 184);
            this.penSize6.Name = "penSize6";
            this.penSize6.Size = new Size(60, 22);
            this.penSize6.Tag = "5";
            this.penSize6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize6.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize6.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize6.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnPenSelector7
            // 
            this.btnPenSelector7.Location = new Point(50, 212);
            this.btnPenSelector7.Name = "btnPenSelector7";
            this.btnPenSelector7.Size = new Size(23, 23);
            this.btnPenSelector7.Cursor = Cursors.Hand;
            this.btnPenSelector7.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF7;
            this.btnPenSelector7.Tag = "6";
            this.btnPenSelector7.TabStop = false;
            this.btnPenSelector7.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnPenSelector7, "F7");
            // 
            // pnlColor7
            // 
            this.pnlColor7.Location = new Point(80, 212);
            this.pnlColor7.Name = "pnlColor7";
            this.pnlColor7.Size = new Size(60, 23);
            this.pnlColor7.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor7.Cursor = Cursors.Hand;
            this.pnlColor7.Click += new EventHandler(this.pnlColor_Click);
            // 
            // penSize7
            // 
            this.penSize7.Location = new Point(150, 212);
            this.penSize7.Name = "penSize7";
            this.penSize7.Size = new Size(60, 22);
            this.penSize7.Tag = "6";
            this.penSize7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.penSize7.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.penSize7.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.penSize7.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnEraser
            // 
            this.btnEraser.Location = new Point(50, 240);
            this.btnEraser.Name = "btnEraser";
            this.btnEraser.Size = new Size(23, 23);
            this.btnEraser.Cursor = Cursors.Hand;
            this.btnEraser.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF8;
            this.btnEraser.Tag = "7";
            this.btnEraser.TabStop = false;
            this.btnEraser.Click += new EventHandler(this.btnPenSelector_Click);
            this.toolTip1.SetToolTip(this.btnEraser, "F8");
            // 
            // label2
            // 
            this.label2.Location = new Point(80, 243);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 18);
            this.label2.Text = "Eraser size";
            // 
            // numericUpDownEraserSize
            // 
            this.numericUpDownEraserSize.Location = new Point(150, 240);
            this.numericUpDownEraserSize.Name = "numericUpDownEraserSize";
            this.numericUpDownEraserSize.Size = new Size(60, 22);
            this.numericUpDownEraserSize.Tag = "7";
            this.numericUpDownEraserSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownEraserSize.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDownEraserSize.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownEraserSize.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // label3
            // 
            this.label3.Location = new Point(50, 271);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 18);
            this.label3.Text = "Menu opacity %";
            // 
            // numericUpDownContextOpacity
            // 
            this.numericUpDownContextOpacity.Location = new Point(150, 268);
            this.numericUpDownContextOpacity.Name = "numericUpDownContextOpacity";
            this.numericUpDownContextOpacity.Size = new Size(60, 22);
            this.numericUpDownContextOpacity.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownContextOpacity.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownContextOpacity.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownContextOpacity.ValueChanged += new EventHandler(this.PaletteValue_Changed);
            // 
            // btnSavePalette
            // 
            this.btnSavePalette.Location = new Point(50, 300);
            this.btnSavePalette.Name = "btnSavePalette";
            this.btnSavePalette.Size = new Size(110, 25);
            this.btnSavePalette.Text = "Save Palette";
            this.btnSavePalette.Enabled = false;
            this.btnSavePalette.Click += new EventHandler(this.btnSavePalette_Click);
            // 
            // btnResetPalette
            // 
            this.btnResetPalette.Location = new Point(170, 300);
            this.btnResetPalette.Name = "btnResetPalette";
            this.btnResetPalette.Size = new Size(110, 25);
            this.btnResetPalette.Text = "Reset Palette";
            this.btnResetPalette.Click += new EventHandler(this.btnResetPalette_Click);
            // 
            // btnCopyPalette
            // 
            this.btnCopyPalette.Location = new Point(50, 330);
            this.btnCopyPalette.Name = "btnCopyPalette";
            this.btnCopyPalette.Size = new Size(110, 25);
            this.btnCopyPalette.Text = "Copy Palette";
            this.btnCopyPalette.Click += new EventHandler(this.btnCopyPalette_Click);
            // 
            // btnPastePalette
            // 
            this.btnPastePalette.Location = new Point(170, 330);
            this.btnPastePalette.Name = "btnPastePalette";
            this.btnPastePalette.Size = new Size(110, 25);
            this.btnPastePalette.Text = "Paste Palette";
            this.btnPastePalette.Click += new EventHandler(this.btnPastePalette_Click);
            // 
            // cbFullscreen
            // 
            this.cbFullscreen.Location = new Point(345, 12);
            this.cbFullscreen.Name = "cbFullscreen";
            this.cbFullscreen.Size = new Size(220, 22);
            this.cbFullscreen.Text = "Full screen";
            this.cbFullscreen.AutoCheck = false;
            this.cbFullscreen.Click += new EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // cbShowToolbox
            // 
            this.cbShowToolbox.Location = new Point(345, 36);
            this.cbShowToolbox.Name = "cbShowToolbox";
            this.cbShowToolbox.Size = new Size(220, 22);
            this.cbShowToolbox.Text = "Show toolbox";
            this.cbShowToolbox.Checked = true;
            this.cbShowToolbox.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbAlignToolboxLeft
            // 
            this.cbAlignToolboxLeft.Location = new Point(345, 60);
            this.cbAlignToolboxLeft.Name = "cbAlignToolboxLeft";
            this.cbAlignToolboxLeft.Size = new Size(220, 22);
            this.cbAlignToolboxLeft.Text = "Align toolbox left";
            this.cbAlignToolboxLeft.Checked = true;
            this.cbAlignToolboxLeft.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbColorizeToolbox
            // 
            this.cbColorizeToolbox.Location = new Point(345, 84);
            this.cbColorizeToolbox.Name = "cbColorizeToolbox";
            this.cbColorizeToolbox.Size = new Size(220, 22);
            this.cbColorizeToolbox.Text = "Colorize toolbox";
            this.cbColorizeToolbox.CheckedChanged += new EventHandler(this.cbColorizeToolbox_CheckedChanged);
            this.cbColorizeToolbox.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbShowNotebox
            // 
            this.cbShowNotebox.Location = new Point(345, 108);
            this.cbShowNotebox.Name = "cbShowNotebox";
            this.cbShowNotebox.Size = new Size(220, 22);
            this.cbShowNotebox.Text = "Show notebox";
            this.cbShowNotebox.Checked = true;
            this.cbShowNotebox.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbAutoHideNotebox
            // 
            this.cbAutoHideNotebox.Location = new Point(345, 132);
            this.cbAutoHideNotebox.Name = "cbAutoHideNotebox";
            this.cbAutoHideNotebox.Size = new Size(220, 22);
            this.cbAutoHideNotebox.Text = "Auto-hide notebox";
            this.cbAutoHideNotebox.Checked = true;
            this.cbAutoHideNotebox.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label4
            // 
            this.label4.Location = new Point(345, 159);
            this.label4.Name = "label4";
            this.label4.Size = new Size(110, 18);
            this.label4.Text = "Notebox height";
            // 
            // comboNoteboxHeightFactor
            // 
            this.comboNoteboxHeightFactor.Location = new Point(455, 156);
            this.comboNoteboxHeightFactor.Name = "comboNoteboxHeightFactor";
            this.comboNoteboxHeightFactor.Size = new Size(80, 22);
            this.comboNoteboxHeightFactor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboNoteboxHeightFactor.Items.AddRange(new object[] {"1", "2", "3", "4", "5"});
            this.comboNoteboxHeightFactor.SelectedIndex = 1;
            this.comboNoteboxHeightFactor.SelectedIndexChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label5
            // 
            this.label5.Location = new Point(345, 187);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 18);
            this.label5.Text = "Notebox font size";
            // 
            // comboNoteboxFontSize
            // 
            this.comboNoteboxFontSize.Location = new Point(455, 184);
            this.comboNoteboxFontSize.Name = "comboNoteboxFontSize";
            this.comboNoteboxFontSize.Size = new Size(80, 22);
            this.comboNoteboxFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboNoteboxFontSize.Items.AddRange(new object[] {"8", "10", "12", "14", "16", "20"});
            this.comboNoteboxFontSize.SelectedIndex = 1;
            this.comboNoteboxFontSize.SelectedIndexChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbDisplayNumerics
            // 
            this.cbDisplayNumerics.Location = new Point(345, 212);
            this.cbDisplayNumerics.Name = "cbDisplayNumerics";
            this.cbDisplayNumerics.Size = new Size(220, 22);
            this.cbDisplayNumerics.Text = "Display numerics";
            this.cbDisplayNumerics.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbAutoSave
            // 
            this.cbAutoSave.Location = new Point(345, 236);
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Size = new Size(220, 22);
            this.cbAutoSave.Text = "Auto save";
            this.cbAutoSave.Checked = true;
            this.cbAutoSave.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label6
            // 
            this.label6.Location = new Point(345, 263);
            this.label6.Name = "label6";
            this.label6.Size = new Size(110, 18);
            this.label6.Text = "Undo levels";
            // 
            // numericUpDownUndoLevels
            // 
            this.numericUpDownUndoLevels.Location = new Point(455, 260);
            this.numericUpDownUndoLevels.Name = "numericUpDownUndoLevels";
            this.numericUpDownUndoLevels.Size = new Size(60, 22);
            this.numericUpDownUndoLevels.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownUndoLevels.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownUndoLevels.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownUndoLevels.ValueChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // lbWindowLocation
            // 
            this.lbWindowLocation.Location = new Point(345, 288);
            this.lbWindowLocation.Name = "lbWindowLocation";
            this.lbWindowLocation.Size = new Size(270, 18);
            this.lbWindowLocation.Text = "Location:";
            // 
            // lbWindowSize
            // 
            this.lbWindowSize.Location = new Point(345, 308);
            this.lbWindowSize.Name = "lbWindowSize";
            this.lbWindowSize.Size = new Size(270, 18);
            this.lbWindowSize.Text = "Window:";
            // 
            // lbScreenResolution
            // 
            this.lbScreenResolution.Location = new Point(345, 328);
            this.lbScreenResolution.Name = "lbScreenResolution";
            this.lbScreenResolution.Size = new Size(270, 36);
            this.lbScreenResolution.Text = "Board:";
            // 
            // cbConstrainProportions
            // 
            this.cbConstrainProportions.Location = new Point(630, 12);
            this.cbConstrainProportions.Name = "cbConstrainProportions";
            this.cbConstrainProportions.Size = new Size(220, 22);
            this.cbConstrainProportions.Text = "Constrain proportions";
            this.cbConstrainProportions.Checked = true;
            this.cbConstrainProportions.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label7
            // 
            this.label7.Location = new Point(630, 39);
            this.label7.Name = "label7";
            this.label7.Size = new Size(110, 18);
            this.label7.Text = "Fill tolerance";
            // 
            // numericUpDownFillTolerance
            // 
            this.numericUpDownFillTolerance.Location = new Point(740, 36);
            this.numericUpDownFillTolerance.Name = "numericUpDownFillTolerance";
            this.numericUpDownFillTolerance.Size = new Size(60, 22);
            this.numericUpDownFillTolerance.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownFillTolerance.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownFillTolerance.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownFillTolerance.ValueChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label8
            // 
            this.label8.Location = new Point(630, 67);
            this.label8.Name = "label8";
            this.label8.Size = new Size(110, 18);
            this.label8.Text = "Selector size";
            // 
            // numericUpDownSelectorSize
            // 
            this.numericUpDownSelectorSize.Location = new Point(740, 64);
            this.numericUpDownSelectorSize.Name = "numericUpDownSelectorSize";
            this.numericUpDownSelectorSize.Size = new Size(60, 22);
            this.numericUpDownSelectorSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSelectorSize.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownSelectorSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSelectorSize.ValueChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label9
            // 
            this.label9.Location = new Point(630, 95);
            this.label9.Name = "label9";
            this.label9.Size = new Size(110, 18);
            this.label9.Text = "Selector color";
            // 
            // comboSelectorColor
            // 
            this.comboSelectorColor.Location = new Point(740, 92);
            this.comboSelectorColor.Name = "comboSelectorColor";
            this.comboSelectorColor.Size = new Size(100, 22);
            this.comboSelectorColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSelectorColor.Items.AddRange(new object[] {"Black", "Red", "Blue", "Green", "Gray"});
            this.comboSelectorColor.SelectedIndex = 0;
            this.comboSelectorColor.SelectedIndexChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // label10
            // 
            this.label10.Location = new Point(630, 123);
            this.label10.Name = "label10";
            this.label10.Size = new Size(110, 18);
            this.label10.Text = "Animation speed (ms)";
            // 
            // numericUpDownAnimationSpeed
            // 
            this.numericUpDownAnimationSpeed.Location = new Point(740, 120);
            this.numericUpDownAnimationSpeed.Name = "numericUpDownAnimationSpeed";
            this.numericUpDownAnimationSpeed.Size = new Size(70, 22);
            this.numericUpDownAnimationSpeed.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownAnimationSpeed.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownAnimationSpeed.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDownAnimationSpeed.ValueChanged += new EventHandler(this.numericUpDownAnimationSpeed_ValueChanged);
            this.numericUpDownAnimationSpeed.ValueChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // lbFPSCalculation
            // 
            this.lbFPSCalculation.Location = new Point(815, 123);
            this.lbFPSCalculation.Name = "lbFPSCalculation";
            this.lbFPSCalculation.Size = new Size(90, 18);
            this.lbFPSCalculation.Text = "(2.0 FPS)";
            // 
            // label11
            // 
            this.label11.Location = new Point(630, 151);
            this.label11.Name = "label11";
            this.label11.Size = new Size(110, 18);
            this.label11.Text = "Frames";
            // 
            // comboFrameSelection
            // 
            this.comboFrameSelection.Location = new Point(740, 148);
            this.comboFrameSelection.Name = "comboFrameSelection";
            this.comboFrameSelection.Size = new Size(100, 22);
            this.comboFrameSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFrameSelection.Items.AddRange(new object[] {"All boards", "Boards 1-3", "Boards 1-5", "Boards 1-7"});
            this.comboFrameSelection.SelectedIndex = 0;
            this.comboFrameSelection.SelectedIndexChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbLoopAnimation
            // 
            this.cbLoopAnimation.Location = new Point(630, 176);
            this.cbLoopAnimation.Name = "cbLoopAnimation";
            this.cbLoopAnimation.Size = new Size(220, 22);
            this.cbLoopAnimation.Text = "Loop animation";
            this.cbLoopAnimation.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbReverseAnimationPlayback
            // 
            this.cbReverseAnimationPlayback.Location = new Point(630, 200);
            this.cbReverseAnimationPlayback.Name = "cbReverseAnimationPlayback";
            this.cbReverseAnimationPlayback.Size = new Size(220, 22);
            this.cbReverseAnimationPlayback.Text = "Reverse playback";
            this.cbReverseAnimationPlayback.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbAnimationReturnToFirstBoard
            // 
            this.cbAnimationReturnToFirstBoard.Location = new Point(630, 224);
            this.cbAnimationReturnToFirstBoard.Name = "cbAnimationReturnToFirstBoard";
            this.cbAnimationReturnToFirstBoard.Size = new Size(220, 22);
            this.cbAnimationReturnToFirstBoard.Text = "Return to first board";
            this.cbAnimationReturnToFirstBoard.Checked = true;
            this.cbAnimationReturnToFirstBoard.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // cbShowProjectTime
            // 
            this.cbShowProjectTime.Location = new Point(630, 248);
            this.cbShowProjectTime.Name = "cbShowProjectTime";
            this.cbShowProjectTime.Size = new Size(220, 22);
            this.cbShowProjectTime.Text = "Show project time";
            this.cbShowProjectTime.CheckedChanged += new EventHandler(this.cbShowProjectTime_CheckedChanged);
            // 
            // cbAutoStartProjectTimer
            // 
            this.cbAutoStartProjectTimer.Location = new Point(630, 272);
            this.cbAutoStartProjectTimer.Name = "cbAutoStartProjectTimer";
            this.cbAutoStartProjectTimer.Size = new Size(220, 22);
            this.cbAutoStartProjectTimer.Text = "Auto-start project timer";
            this.cbAutoStartProjectTimer.CheckedChanged += new EventHandler(this.SettingValue_Changed);
            // 
            // lbProjectTime
            // 
            this.lbProjectTime.Location = new Point(630, 296);
            this.lbProjectTime.Name = "lbProjectTime";
            this.lbProjectTime.Size = new Size(250, 18);
            this.lbProjectTime.Text = "Project time:";
            // 
            // label12
            // 
            this.label12.Location = new Point(630, 323);
            this.label12.Name = "label12";
            this.label12.Size = new Size(110, 18);
            this.label12.Text = "Board mode";
            // 
            // comboBoxBoardModes
            // 
            this.comboBoxBoardModes.Location = new Point(740, 320);
            this.comboBoxBoardModes.Name = "comboBoxBoardModes";
            this.comboBoxBoardModes.Size = new Size(100, 22);
            this.comboBoxBoardModes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBoardModes.Items.AddRange(new object[] {"Whiteboard", "Blackboard", "Greenboard", "Paper"});
            this.comboBoxBoardModes.SelectedIndex = 0;
            this.comboBoxBoardModes.SelectedIndexChanged += new EventHandler(this.comboBoxBoardModes_SelectedIndexChanged);
            // 
            // btnSetBoardMode
            // 
            this.btnSetBoardMode.Location = new Point(740, 348);
            this.btnSetBoardMode.Name = "btnSetBoardMode";
            this.btnSetBoardMode.Size = new Size(100, 25);
            this.btnSetBoardMode.Text = "Set";
            this.btnSetBoardMode.Enabled = false;
            this.btnSetBoardMode.Click += new EventHandler(this.btnSetBoardMode_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label1);
            this.tabPage10.Controls.Add(this.btnPreviousPalette);
            this.tabPage10.Controls.Add(this.lbCurrentPalette);
            this.tabPage10.Controls.Add(this.btnNextPalette);
            this.tabPage10.Controls.Add(this.tbPaletteName);
            this.tabPage10.Controls.Add(this.btnPenSelector1);
            this.tabPage10.Controls.Add(this.pnlColor1);
            this.tabPage10.Controls.Add(this.penSize1);
            this.tabPage10.Controls.Add(this.btnPenSelector2);
            this.tabPage10.Controls.Add(this.pnlColor2);
            this.tabPage10.Controls.Add(this.penSize2);
            this.tabPage10.Controls.Add(this.btnPenSelector3);
            this.tabPage10.Controls.Add(this.pnlColor3);
            this.tabPage10.Controls.Add(this.penSize3);
            this.tabPage10.Controls.Add(this.btnPenSelector4);
            this.tabPage10.Controls.Add(this.pnlColor4);
            this.tabPage10.Controls.Add(this.penSize4);
            this.tabPage10.Controls.Add(this.btnPenSelector5);
            this.tabPage10.Controls.Add(this.pnlColor5);
            this.tabPage10.Controls.Add(this.penSize5);
            this.tabPage10.Controls.Add(this.btnPenSelector6);
            this.tabPage10.Controls.Add(this.pnlColor6);
            this.tabPage10.Controls.Add(this.penSize6);
            this.tabPage10.Controls.Add(this.btnPenSelector7);
            this.tabPage10.Controls.Add(this.pnlColor7);
            this.tabPage10.Controls.Add(this.penSize7);
            this.tabPage10.Controls.Add(this.btnEraser);
            this.tabPage10.Controls.Add(this.label2);
            this.tabPage10.Controls.Add(this.numericUpDownEraserSize);
            this.tabPage10.Controls.Add(this.label3);
            this.tabPage10.Controls.Add(this.numericUpDownContextOpacity);
            this.tabPage10.Controls.Add(this.btnSavePalette);
            this.tabPage10.Controls.Add(this.btnResetPalette);
            this.tabPage10.Controls.Add(this.btnCopyPalette);
            this.tabPage10.Controls.Add(this.btnPastePalette);
            this.tabPage10.Controls.Add(this.cbFullscreen);
            this.tabPage10.Controls.Add(this.cbShowToolbox);
            this.tabPage10.Controls.Add(this.cbAlignToolboxLeft);
            this.tabPage10.Controls.Add(this.cbColorizeToolbox);
            this.tabPage10.Controls.Add(this.cbShowNotebox);
            this.tabPage10.Controls.Add(this.cbAutoHideNotebox);
            this.tabPage10.Controls.Add(this.label4);
            this.tabPage10.Controls.Add(this.comboNoteboxHeightFactor);
            this.tabPage10.Controls.Add(this.label5);
            this.tabPage10.Controls.Add(this.comboNoteboxFontSize);
            this.tabPage10.Controls.Add(this.cbDisplayNumerics);
            this.tabPage10.Controls.Add(this.cbAutoSave);
            this.tabPage10.Controls.Add(this.label6);
            this.tabPage10.Controls.Add(this.numericUpDownUndoLevels);
            this.tabPage10.Controls.Add(this.lbWindowLocation);
            this.tabPage10.Controls.Add(this.lbWindowSize);
            this.tabPage10.Controls.Add(this.lbScreenResolution);
            this.tabPage10.Controls.Add(this.cbConstrainProportions);
            this.tabPage10.Controls.Add(this.label7);
            this.tabPage10.Controls.Add(this.numericUpDownFillTolerance);
            this.tabPage10.Controls.Add(this.label8);
            this.tabPage10.Controls.Add(this.numericUpDownSelectorSize);
            this.tabPage10.Controls.Add(this.label9);
            this.tabPage10.Controls.Add(this.comboSelectorColor);
            this.tabPage10.Controls.Add(this.label10);
            this.tabPage10.Controls.Add(this.numericUpDownAnimationSpeed);
            this.tabPage10.Controls.Add(this.lbFPSCalculation);
            this.tabPage10.Controls.Add(this.label11);
            this.tabPage10.Controls.Add(this.comboFrameSelection);
            this.tabPage10.Controls.Add(this.cbLoopAnimation);
            this.tabPage10.Controls.Add(this.cbReverseAnimationPlayback);
            this.tabPage10.Controls.Add(this.cbAnimationReturnToFirstBoard);
            this.tabPage10.Controls.Add(this.cbShowProjectTime);
            this.tabPage10.Controls.Add(this.cbAutoStartProjectTimer);
            this.tabPage10.Controls.Add(this.lbProjectTime);
            this.tabPage10.Controls.Add(this.label12);
            this.tabPage10.Controls.Add(this.comboBoxBoardModes);
            this.tabPage10.Controls.Add(this.btnSetBoardMode);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = " ";
            this.tabPage10.AutoScroll = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 740);
            this.Controls.Add(this.WhiteBoardTabControl);
            this.Icon = global::WhiteboardXE.Properties.Resources.icon;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Desktop Whiteboard";
            this.Load += new EventHandler(this.Form1_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Move += new EventHandler(this.Form1_Move);
            this.Resize += new EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.penSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penSize7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraserSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownContextOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUndoLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFillTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSelectorSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnimationSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPalette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPalette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEraser)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.WhiteBoardTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ContextMenuStrip contextMenuStrip1;
        private Timer timerProjectTimer;
        private Timer timerAnimation;
        private ToolTip toolTip1;
        private TabControl WhiteBoardTabControl;
        private ToolStripMenuItem pensToolStripMenuItem;
        private ToolStripMenuItem color1ToolStripMenuItem;
        private ToolStripMenuItem color2ToolStripMenuItem;
        private ToolStripMenuItem color3ToolStripMenuItem;
        private ToolStripMenuItem color4ToolStripMenuItem;
        private ToolStripMenuItem color5ToolStripMenuItem;
        private ToolStripMenuItem color6ToolStripMenuItem;
        private ToolStripMenuItem color7ToolStripMenuItem;
        private ToolStripMenuItem eraserToolStripMenuItem;
        private ToolStripMenuItem selectorToolStripMenuItem;
        private ToolStripMenuItem previousPenToolStripMenuItem;
        private ToolStripMenuItem nextPenToolStripMenuItem;
        private ToolStripMenuItem nudgePenSizeUpToolStripMenuItem;
        private ToolStripMenuItem nudgePenSizeDownToolStripMenuItem;
        private ToolStripMenuItem eyedropperToolStripMenuItem;
        private ToolStripMenuItem paletteToolStripMenuItem;
        private ToolStripMenuItem previousPaletteToolStripMenuItem;
        private ToolStripMenuItem nextPaletteToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem releaseSelectionToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem pasteToSelectionResizeToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem lineToPointToolStripMenuItem;
        private ToolStripMenuItem lineToPointLockToolStripMenuItem;
        private ToolStripMenuItem fillToolStripMenuItem;
        private ToolStripMenuItem fillLockToolStripMenuItem;
        private ToolStripMenuItem toggleFillToleranceToolStripMenuItem;
        private ToolStripMenuItem gridsToolStripMenuItem;
        private ToolStripMenuItem pixelGridToolStripMenuItem;
        private ToolStripMenuItem pixelGrid20ToolStripMenuItem;
        private ToolStripMenuItem pixelGrid50ToolStripMenuItem;
        private ToolStripMenuItem invertedPixelGrid10ToolStripMenuItem;
        private ToolStripMenuItem invertedPixelGrid20ToolStripMenuItem;
        private ToolStripMenuItem horizontalLines10ToolStripMenuItem;
        private ToolStripMenuItem horizontalLines20ToolStripMenuItem;
        private ToolStripMenuItem invertedHorizontalLines10ToolStripMenuItem;
        private ToolStripMenuItem invertedHorizontalLines20ToolStripMenuItem;
        private ToolStripMenuItem verticalLines10ToolStripMenuItem;
        private ToolStripMenuItem verticalLines20ToolStripMenuItem;
        private ToolStripMenuItem invertedVerticalLines10ToolStripMenuItem;
        private ToolStripMenuItem invertedVerticalLines20ToolStripMenuItem;
        private ToolStripMenuItem boardToolStripMenuItem;
        private ToolStripMenuItem clearBoardToolStripMenuItem;
        private ToolStripMenuItem clearAllToolStripMenuItem;
        private ToolStripMenuItem loadImageToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem renameTabToolStripMenuItem;
        private ToolStripMenuItem selectPreviousTabToolStripMenuItem;
        private ToolStripMenuItem writeNoteToolStripMenuItem;
        private ToolStripMenuItem toggleNoteboxToolStripMenuItem;
        private ToolStripMenuItem toggleBoardLockToolStripMenuItem;
        private ToolStripMenuItem projectToolStripMenuItem;
        private ToolStripMenuItem saveAllToolStripMenuItem;
        private ToolStripMenuItem newProjectToolStripMenuItem;
        private ToolStripMenuItem loadProjectToolStripMenuItem;
        private ToolStripMenuItem renameProjectToolStripMenuItem;
        private ToolStripMenuItem duplicateProjectToolStripMenuItem;
        private ToolStripMenuItem lockProjectToolStripMenuItem;
        private ToolStripMenuItem startProjectTimerToolStripMenuItem;
        private ToolStripMenuItem resetProjectTimerToolStripMenuItem;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem fullScreenToolStripMenuItem;
        private ToolStripMenuItem startStopToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private Panel DrawingPanel1;
        private WhiteboardXE.Notebox noteBox1;
        private Panel DrawingPanel2;
        private WhiteboardXE.Notebox noteBox2;
        private Panel DrawingPanel3;
        private WhiteboardXE.Notebox noteBox3;
        private Panel DrawingPanel4;
        private WhiteboardXE.Notebox noteBox4;
        private Panel DrawingPanel5;
        private WhiteboardXE.Notebox noteBox5;
        private Panel DrawingPanel6;
        private WhiteboardXE.Notebox noteBox6;
        private Panel DrawingPanel7;
        private WhiteboardXE.Notebox noteBox7;
        private Panel DrawingPanel8;
        private WhiteboardXE.Notebox noteBox8;
        private Panel DrawingPanel9;
        private WhiteboardXE.Notebox noteBox9;
        private Label label1;
        private PictureBox btnPreviousPalette;
        private Label lbCurrentPalette;
        private PictureBox btnNextPalette;
        private TextBox tbPaletteName;
        private PictureBox btnPenSelector1;
        private Panel pnlColor1;
        private NumericUpDown penSize1;
        private PictureBox btnPenSelector2;
        private Panel pnlColor2;
        private NumericUpDown penSize2;
        private PictureBox btnPenSelector3;
        private Panel pnlColor3;
        private NumericUpDown penSize3;
        private PictureBox btnPenSelector4;
        private Panel pnlColor4;
        private NumericUpDown penSize4;
        private PictureBox btnPenSelector5;
        private Panel pnlColor5;
        private NumericUpDown penSize5;
        private PictureBox btnPenSelector6;
        private Panel pnlColor6;
        private NumericUpDown penSize6;
        private PictureBox btnPenSelector7;
        private Panel pnlColor7;
        private NumericUpDown penSize7;
        private PictureBox btnEraser;
        private Label label2;
        private NumericUpDown numericUpDownEraserSize;
        private Label label3;
        private NumericUpDown numericUpDownContextOpacity;
        private Button btnSavePalette;
        private Button btnResetPalette;
        private Button btnCopyPalette;
        private Button btnPastePalette;
        private CheckBox cbFullscreen;
        private CheckBox cbShowToolbox;
        private CheckBox cbAlignToolboxLeft;
        private CheckBox cbColorizeToolbox;
        private CheckBox cbShowNotebox;
        private CheckBox cbAutoHideNotebox;
        private Label label4;
        private ComboBox comboNoteboxHeightFactor;
        private Label label5;
        private ComboBox comboNoteboxFontSize;
        private CheckBox cbDisplayNumerics;
        private CheckBox cbAutoSave;
        private Label label6;
        private NumericUpDown numericUpDownUndoLevels;
        private Label lbWindowLocation;
        private Label lbWindowSize;
        private Label lbScreenResolution;
        private CheckBox cbConstrainProportions;
        private Label label7;
        private NumericUpDown numericUpDownFillTolerance;
        private Label label8;
        private NumericUpDown numericUpDownSelectorSize;
        private Label label9;
        private ComboBox comboSelectorColor;
        private Label label10;
        private NumericUpDown numericUpDownAnimationSpeed;
        private Label lbFPSCalculation;
        private Label label11;
        private ComboBox comboFrameSelection;
        private CheckBox cbLoopAnimation;
        private CheckBox cbReverseAnimationPlayback;
        private CheckBox cbAnimationReturnToFirstBoard;
        private CheckBox cbShowProjectTime;
        private CheckBox cbAutoStartProjectTimer;
        private Label lbProjectTime;
        private Label label12;
        private ComboBox comboBoxBoardModes;
        private Button btnSetBoardMode;
    }
}
