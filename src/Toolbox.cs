/*
 * A fixed 36×300 strip of controls for picking one of seven pen colors, the eraser or the
 * selection tool, and for stepping between palettes or opening a menu. Pen buttons and color
 * swatches carry a string Tag holding an index: 0–6 for pens, 7 for the eraser and 8 for the
 * selection tool. A click copies that tag into ColorNumberSelection and raises
 * PenSelectionChanged, and subscribers act on the choice. The highlighted button and swatch colors
 * change only when SetSelectedPen is called. The palette and menu buttons raise their own events
 * and swap between pressed, hover and idle images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WhiteboardXE
{
    // Defines the user control that appears on the left hand side of the app
    public class Toolbox : UserControl
    {
        /// <summary>
        /// Returns the number of the selected pen or tool (pens, eraser, selection tool)
        /// </summary>
        public string ColorNumberSelection { get; set; }

        #region Events

        #region Selection changed event

        /// <summary>
        /// Declares the type of event handler that will be used to allow observers to respond to a selection change event
        /// </summary>
        public delegate void EventHandler(object obj, EventArgs e);

        /// <summary>
        /// Holds the pen selection changed event
        /// </summary>
        public event EventHandler PenSelectionChanged;

        /// <summary>
        /// Handles the firing of the pen selection changed event
        /// </summary>
        protected void OnPenSelectionChanged()
        {
            if (PenSelectionChanged != null)   // Checks for observers
                PenSelectionChanged(this, new EventArgs());
        }

        #endregion

        #region Next/Previous Palette event

        /// <summary>
        /// Raised by the up-arrow button; no palette index is passed, so subscribers decide which
        /// palette comes next.
        /// </summary>
        public event EventHandler NextPaletteSelectionClick;

        protected void OnNextPaletteSelectionClick()
        {
            if (NextPaletteSelectionClick != null)
                NextPaletteSelectionClick(this, new EventArgs());
        }

        /// <summary>
        /// Raised by the down-arrow button, with no palette information, like the next-palette
        /// event.
        /// </summary>
        public event EventHandler PreviousPaletteSelectionClick;

        protected void OnPreviousPaletteSelectionClick()
        {
            if (PreviousPaletteSelectionClick != null)
                PreviousPaletteSelectionClick(this, new EventArgs());
        }

        #endregion

        #region Context menu selection event

        /// <summary>
        /// Raised by the menu button; the toolbox opens no menu itself and leaves that to
        /// subscribers.
        /// </summary>
        public event EventHandler ContextMenuSelectionClick;

        protected void OnContextMenuSelectionClick()
        {
            if (ContextMenuSelectionClick != null)
                ContextMenuSelectionClick(this, new EventArgs());
        }

        #endregion

        #endregion

        #region Variables

        /// <summary>
        /// Holds the tooltip created in InitializeComponent, so that Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox btnPenSelector7;
        private PictureBox btnPenSelector6;
        private PictureBox btnPenSelector5;
        private PictureBox btnPenSelector4;
        private PictureBox btnPenSelector3;
        private PictureBox btnPenSelector2;
        private PictureBox btnPenSelector1;
        private PictureBox btnEraser;
        private ToolTip toolTip1;
        private Panel pnlColor1;
        private Panel pnlColor2;
        private Panel pnlColor3;
        private Panel pnlColor4;
        private Panel pnlColor7;
        private Panel pnlColor5;
        private Panel pnlColor6;
        private PictureBox btnNextPalette;
        private PictureBox btnPreviousPalette;
        private PictureBox btnOpenContextMenu;
        private PictureBox btnSelectionTool;
        /// <summary>
        /// Last value passed to SetSelectedPen; only its ColorNumber is read here, to choose which
        /// button shows the active image.
        /// </summary>
        private XEPenColor SelectedColor;
        private Form parent;

        #endregion

        // Adds automatic disposal
        protected override void Dispose(bool disposing)
        {
            // Child controls in Controls are disposed by base.Dispose, so only the container needs
            // handling here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Initializes this UserControl, as well as its child controls
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toolbox));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOpenContextMenu = new System.Windows.Forms.PictureBox();
            this.btnPreviousPalette = new System.Windows.Forms.PictureBox();
            this.btnNextPalette = new System.Windows.Forms.PictureBox();
            this.btnEraser = new System.Windows.Forms.PictureBox();
            this.btnPenSelector7 = new System.Windows.Forms.PictureBox();
            this.btnPenSelector6 = new System.Windows.Forms.PictureBox();
            this.btnPenSelector5 = new System.Windows.Forms.PictureBox();
            this.btnPenSelector4 = new System.Windows.Forms.PictureBox();
            this.btnPenSelector3 = new System.Windows.Forms.PictureBox();
            this.btnPenSelector2 = new System.Windows.Forms.PictureBox();
            this.btnPenSelector1 = new System.Windows.Forms.PictureBox();
            this.pnlColor1 = new System.Windows.Forms.Panel();
            this.pnlColor2 = new System.Windows.Forms.Panel();
            this.pnlColor3 = new System.Windows.Forms.Panel();
            this.pnlColor4 = new System.Windows.Forms.Panel();
            this.pnlColor7 = new System.Windows.Forms.Panel();
            this.pnlColor5 = new System.Windows.Forms.Panel();
            this.pnlColor6 = new System.Windows.Forms.Panel();
            this.btnSelectionTool = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPalette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPalette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEraser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectionTool)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOpenContextMenu
            // 
            this.btnOpenContextMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOpenContextMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenContextMenu.Image = global::WhiteboardXE.Properties.Resources.SelectorButtonContextMenu;
            this.btnOpenContextMenu.Location = new System.Drawing.Point(12, 276);
            this.btnOpenContextMenu.Name = "btnOpenContextMenu";
            this.btnOpenContextMenu.Size = new System.Drawing.Size(23, 23);
            this.btnOpenContextMenu.TabIndex = 92;
            this.btnOpenContextMenu.TabStop = false;
            this.btnOpenContextMenu.Tag = "7";
            this.toolTip1.SetToolTip(this.btnOpenContextMenu, "Ctrl+I");
            this.btnOpenContextMenu.MouseLeave += new System.EventHandler(this.btnOpenContextMenu_MouseLeave);
            this.btnOpenContextMenu.Click += new System.EventHandler(this.btnOpenContextMenu_Click);
            this.btnOpenContextMenu.MouseHover += new System.EventHandler(this.btnOpenContextMenu_MouseHover);
            // 
            // btnPreviousPalette
            // 
            this.btnPreviousPalette.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPreviousPalette.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreviousPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonDown;
            this.btnPreviousPalette.Location = new System.Drawing.Point(12, 251);
            this.btnPreviousPalette.Name = "btnPreviousPalette";
            this.btnPreviousPalette.Size = new System.Drawing.Size(23, 23);
            this.btnPreviousPalette.TabIndex = 91;
            this.btnPreviousPalette.TabStop = false;
            this.btnPreviousPalette.Tag = "7";
            this.toolTip1.SetToolTip(this.btnPreviousPalette, "Ctrl+W");
            this.btnPreviousPalette.Click += new System.EventHandler(this.btnPreviousPalette_Click);
            this.btnPreviousPalette.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPreviousPalette_MouseDown);
            this.btnPreviousPalette.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPreviousPalette_MouseUp);
            // 
            // btnNextPalette
            // 
            this.btnNextPalette.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNextPalette.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonUp;
            this.btnNextPalette.Location = new System.Drawing.Point(12, 226);
            this.btnNextPalette.Name = "btnNextPalette";
            this.btnNextPalette.Size = new System.Drawing.Size(23, 23);
            this.btnNextPalette.TabIndex = 90;
            this.btnNextPalette.TabStop = false;
            this.btnNextPalette.Tag = "7";
            this.toolTip1.SetToolTip(this.btnNextPalette, "Ctrl+D");
            this.btnNextPalette.Click += new System.EventHandler(this.btnNextPalette_Click);
            this.btnNextPalette.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNextPalette_MouseDown);
            this.btnNextPalette.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNextPalette_MouseUp);
            // 
            // btnEraser
            // 
            this.btnEraser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEraser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraser.Image = ((System.Drawing.Image)(resources.GetObject("btnEraser.Image")));
            this.btnEraser.Location = new System.Drawing.Point(12, 176);
            this.btnEraser.Name = "btnEraser";
            this.btnEraser.Size = new System.Drawing.Size(23, 23);
            this.btnEraser.TabIndex = 81;
            this.btnEraser.TabStop = false;
            this.btnEraser.Tag = "7";
            this.toolTip1.SetToolTip(this.btnEraser, "F8");
            this.btnEraser.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector7
            // 
            this.btnPenSelector7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector7.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF7;
            this.btnPenSelector7.Location = new System.Drawing.Point(12, 151);
            this.btnPenSelector7.Name = "btnPenSelector7";
            this.btnPenSelector7.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector7.TabIndex = 74;
            this.btnPenSelector7.TabStop = false;
            this.btnPenSelector7.Tag = "6";
            this.toolTip1.SetToolTip(this.btnPenSelector7, "F7");
            this.btnPenSelector7.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector6
            // 
            this.btnPenSelector6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector6.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF6;
            this.btnPenSelector6.Location = new System.Drawing.Point(12, 126);
            this.btnPenSelector6.Name = "btnPenSelector6";
            this.btnPenSelector6.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector6.TabIndex = 73;
            this.btnPenSelector6.TabStop = false;
            this.btnPenSelector6.Tag = "5";
            this.toolTip1.SetToolTip(this.btnPenSelector6, "F6");
            this.btnPenSelector6.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector5
            // 
            this.btnPenSelector5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector5.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF5;
            this.btnPenSelector5.Location = new System.Drawing.Point(12, 101);
            this.btnPenSelector5.Name = "btnPenSelector5";
            this.btnPenSelector5.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector5.TabIndex = 72;
            this.btnPenSelector5.TabStop = false;
            this.btnPenSelector5.Tag = "4";
            this.toolTip1.SetToolTip(this.btnPenSelector5, "F5");
            this.btnPenSelector5.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector4
            // 
            this.btnPenSelector4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector4.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF4;
            this.btnPenSelector4.Location = new System.Drawing.Point(12, 76);
            this.btnPenSelector4.Name = "btnPenSelector4";
            this.btnPenSelector4.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector4.TabIndex = 71;
            this.btnPenSelector4.TabStop = false;
            this.btnPenSelector4.Tag = "3";
            this.toolTip1.SetToolTip(this.btnPenSelector4, "F4");
            this.btnPenSelector4.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector3
            // 
            this.btnPenSelector3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector3.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF3;
            this.btnPenSelector3.Location = new System.Drawing.Point(12, 51);
            this.btnPenSelector3.Name = "btnPenSelector3";
            this.btnPenSelector3.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector3.TabIndex = 70;
            this.btnPenSelector3.TabStop = false;
            this.btnPenSelector3.Tag = "2";
            this.toolTip1.SetToolTip(this.btnPenSelector3, "F3");
            this.btnPenSelector3.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector2
            // 
            this.btnPenSelector2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector2.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF2;
            this.btnPenSelector2.Location = new System.Drawing.Point(12, 26);
            this.btnPenSelector2.Name = "btnPenSelector2";
            this.btnPenSelector2.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector2.TabIndex = 69;
            this.btnPenSelector2.TabStop = false;
            this.btnPenSelector2.Tag = "1";
            this.toolTip1.SetToolTip(this.btnPenSelector2, "F2");
            this.btnPenSelector2.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // btnPenSelector1
            // 
            this.btnPenSelector1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPenSelector1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenSelector1.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF1;
            this.btnPenSelector1.Location = new System.Drawing.Point(12, 1);
            this.btnPenSelector1.Name = "btnPenSelector1";
            this.btnPenSelector1.Size = new System.Drawing.Size(23, 23);
            this.btnPenSelector1.TabIndex = 68;
            this.btnPenSelector1.TabStop = false;
            this.btnPenSelector1.Tag = "0";
            this.toolTip1.SetToolTip(this.btnPenSelector1, "F1");
            this.btnPenSelector1.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // pnlColor1
            // 
            this.pnlColor1.BackColor = System.Drawing.Color.Black;
            this.pnlColor1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor1.Location = new System.Drawing.Point(0, 1);
            this.pnlColor1.Name = "pnlColor1";
            this.pnlColor1.Size = new System.Drawing.Size(10, 23);
            this.pnlColor1.TabIndex = 82;
            this.pnlColor1.Tag = "0";
            this.pnlColor1.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // pnlColor2
            // 
            this.pnlColor2.BackColor = System.Drawing.Color.DimGray;
            this.pnlColor2.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor2.Location = new System.Drawing.Point(0, 26);
            this.pnlColor2.Name = "pnlColor2";
            this.pnlColor2.Size = new System.Drawing.Size(10, 23);
            this.pnlColor2.TabIndex = 83;
            this.pnlColor2.Tag = "1";
            this.pnlColor2.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // pnlColor3
            // 
            this.pnlColor3.BackColor = System.Drawing.Color.Gray;
            this.pnlColor3.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor3.Location = new System.Drawing.Point(0, 51);
            this.pnlColor3.Name = "pnlColor3";
            this.pnlColor3.Size = new System.Drawing.Size(10, 23);
            this.pnlColor3.TabIndex = 87;
            this.pnlColor3.Tag = "2";
            this.pnlColor3.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // pnlColor4
            // 
            this.pnlColor4.BackColor = System.Drawing.Color.DarkGray;
            this.pnlColor4.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor4.Location = new System.Drawing.Point(0, 76);
            this.pnlColor4.Name = "pnlColor4";
            this.pnlColor4.Size = new System.Drawing.Size(10, 23);
            this.pnlColor4.TabIndex = 88;
            this.pnlColor4.Tag = "3";
            this.pnlColor4.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // pnlColor7
            // 
            this.pnlColor7.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlColor7.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor7.Location = new System.Drawing.Point(0, 151);
            this.pnlColor7.Name = "pnlColor7";
            this.pnlColor7.Size = new System.Drawing.Size(10, 23);
            this.pnlColor7.TabIndex = 86;
            this.pnlColor7.Tag = "6";
            this.pnlColor7.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // pnlColor5
            // 
            this.pnlColor5.BackColor = System.Drawing.Color.Silver;
            this.pnlColor5.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor5.Location = new System.Drawing.Point(0, 101);
            this.pnlColor5.Name = "pnlColor5";
            this.pnlColor5.Size = new System.Drawing.Size(10, 23);
            this.pnlColor5.TabIndex = 84;
            this.pnlColor5.Tag = "4";
            this.pnlColor5.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // pnlColor6
            // 
            this.pnlColor6.BackColor = System.Drawing.Color.LightGray;
            this.pnlColor6.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlColor6.Location = new System.Drawing.Point(0, 126);
            this.pnlColor6.Name = "pnlColor6";
            this.pnlColor6.Size = new System.Drawing.Size(10, 23);
            this.pnlColor6.TabIndex = 85;
            this.pnlColor6.Tag = "5";
            this.pnlColor6.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // btnSelectionTool
            // 
            this.btnSelectionTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectionTool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectionTool.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF9;
            this.btnSelectionTool.Location = new System.Drawing.Point(12, 201);
            this.btnSelectionTool.Name = "btnSelectionTool";
            this.btnSelectionTool.Size = new System.Drawing.Size(23, 23);
            this.btnSelectionTool.TabIndex = 93;
            this.btnSelectionTool.TabStop = false;
            this.btnSelectionTool.Tag = "8";
            this.toolTip1.SetToolTip(this.btnSelectionTool, "F9");
            this.btnSelectionTool.Click += new System.EventHandler(this.btnPenSelector_Click);
            // 
            // Toolbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.btnSelectionTool);
            this.Controls.Add(this.btnOpenContextMenu);
            this.Controls.Add(this.btnPreviousPalette);
            this.Controls.Add(this.btnNextPalette);
            this.Controls.Add(this.pnlColor1);
            this.Controls.Add(this.pnlColor2);
            this.Controls.Add(this.pnlColor3);
            this.Controls.Add(this.pnlColor4);
            this.Controls.Add(this.pnlColor7);
            this.Controls.Add(this.pnlColor5);
            this.Controls.Add(this.pnlColor6);
            this.Controls.Add(this.btnEraser);
            this.Controls.Add(this.btnPenSelector7);
            this.Controls.Add(this.btnPenSelector6);
            this.Controls.Add(this.btnPenSelector5);
            this.Controls.Add(this.btnPenSelector4);
            this.Controls.Add(this.btnPenSelector3);
            this.Controls.Add(this.btnPenSelector2);
            this.Controls.Add(this.btnPenSelector1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(36, 300);
            this.MinimumSize = new System.Drawing.Size(36, 300);
            this.Name = "Toolbox";
            this.Size = new System.Drawing.Size(36, 300);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Toolbox_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPalette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPalette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEraser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenSelector1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectionTool)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The color override comes after InitializeComponent, so it replaces the designer's light
        /// gray (224,224,224) background.
        /// </summary>
        public Toolbox(Form1 parentForm)
        {
            parent = parentForm;
            InitializeComponent();

            // Inherit the main form's background color
            if (!Form1.AutomaticToolboxColorization)
                this.BackColor = Form1.BackgroundColorValue;
        }
        /// <summary>
        /// Sets the selected pen
        /// </summary>
        /// <param name="currentColor">The currently selected pen</param>
        /// <param name="currentPalette">The current color pallete</param>
        public void SetSelectedPen(XEPenColor currentColor, ColorPalette currentPalette)
        {
            // Set the local variable to the value that was passed
            SelectedColor = currentColor;

            // Update the colors for each palette item
            // The colors that are displayed to the user are taken from the currently selected palette
            pnlColor1.BackColor = currentPalette.XEColor[0].PenColor;
            // The palette needs at least seven XEColor entries, in swatch order: the swatch with
            // Tag "3" (pnlColor4) shows XEColor[3].
            pnlColor2.BackColor = currentPalette.XEColor[1].PenColor;
            pnlColor3.BackColor = currentPalette.XEColor[2].PenColor;
            pnlColor4.BackColor = currentPalette.XEColor[3].PenColor;
            pnlColor5.BackColor = currentPalette.XEColor[4].PenColor;
            pnlColor6.BackColor = currentPalette.XEColor[5].PenColor;
            pnlColor7.BackColor = currentPalette.XEColor[6].PenColor;

            // Update the images for each control
            btnPenSelector1.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF1;
            // All nine buttons go back to their idle images first, so a button highlighted on an
            // earlier call doesn't stay highlighted next to the new one.
            btnPenSelector2.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF2;
            btnPenSelector3.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF3;
            btnPenSelector4.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF4;
            btnPenSelector5.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF5;
            btnPenSelector6.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF6;
            btnPenSelector7.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF7;
            btnEraser.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF8;
            btnSelectionTool.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonF9;

            // The next step is to check what the user selected.
            // If the user selected the eraser or the selection tool, they have to be handled differently.
            // Otherwise, the user selected one of the 7 different pen color buttons, and it can be displayed
            switch (this.SelectedColor.ColorNumber)
            {
                // Each case number matches the Tag of the button it highlights. Clicking
                // btnPenSelector4 (Tag "3") and then passing back a color with ColorNumber 3 shows
                // the active image on that same button. A number outside 0–8 matches no case and
                // leaves every button idle.
                case 0:
                    btnPenSelector1.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                case 1:
                    btnPenSelector2.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                case 2:
                    btnPenSelector3.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                case 3:
                    btnPenSelector4.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                case 4:
                    btnPenSelector5.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                case 5:
                    btnPenSelector6.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                case 6:
                    btnPenSelector7.Image = global::WhiteboardXE.Properties.Resources.PenSelectorButtonActive;
                    break;
                // The eraser and the selection tool have their own active images in place of the
                // shared pen image.
                case 7:
                    btnEraser.Image = global::WhiteboardXE.Properties.Resources.SelectorButtonEraserActive;
                    break;
                case 8:
                    btnSelectionTool.Image = global::WhiteboardXE.Properties.Resources.SelectorButtonSelectionToolActive;
                    break;
            }
        }
        /// <summary>
        /// Shared by the seven pen buttons, the eraser and the selection tool. The Tag string is
        /// stored as-is, for example "7" for the eraser. The button image doesn't change here, only
        /// when SetSelectedPen runs.
        /// </summary>
        void btnPenSelector_Click(object sender, EventArgs e)
        {
            this.ColorNumberSelection = ((PictureBox)sender).Tag.ToString();
            this.OnPenSelectionChanged();
        }
        /// <summary>
        /// Each swatch has the same Tag as the pen button beside it: pnlColor3 and btnPenSelector3
        /// both carry "2". Clicking either one gives the same ColorNumberSelection and the same
        /// event.
        /// </summary>
        void pnlColor_Click(object sender, EventArgs e)
        {
            this.ColorNumberSelection = ((Panel)sender).Tag.ToString();
            this.OnPenSelectionChanged();
        }

        /// <summary>
        /// Only forwards the click; the arrow image is handled by the MouseDown and MouseUp
        /// handlers.
        /// </summary>
        private void btnNextPalette_Click(object sender, EventArgs e)
        {
            this.OnNextPaletteSelectionClick();
        }

        private void btnPreviousPalette_Click(object sender, EventArgs e)
        {
            this.OnPreviousPaletteSelectionClick();
        }

        /// <summary>
        /// The pressed image shows only between MouseDown and MouseUp, which gives visual feedback
        /// apart from the Click handler.
        /// </summary>
        private void btnNextPalette_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnNextPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonUpActive;
        }

        private void btnNextPalette_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnNextPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonUp;
        }

        /// <summary>
        /// Mirrors the next-palette pair for the down arrow, using the ButtonDown images.
        /// </summary>
        private void btnPreviousPalette_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnPreviousPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonDownActive;
        }

        private void btnPreviousPalette_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnPreviousPalette.Image = global::WhiteboardXE.Properties.Resources.ButtonDown;
        }

        private void btnOpenContextMenu_Click(object sender, EventArgs e)
        {
            this.OnContextMenuSelectionClick();
        }

        /// <summary>
        /// Hover and leave swap the menu button's image, so it looks active while the pointer stays
        /// over it.
        /// </summary>
        private void btnOpenContextMenu_MouseHover(object sender, EventArgs e)
        {
            this.btnOpenContextMenu.Image = global::WhiteboardXE.Properties.Resources.SelectorButtonContextMenuActive;
        }

        private void btnOpenContextMenu_MouseLeave(object sender, EventArgs e)
        {
            this.btnOpenContextMenu.Image = global::WhiteboardXE.Properties.Resources.SelectorButtonContextMenu;
        }

        /// <summary>
        /// Supports updating the toolbox color if the value is changed
        /// </summary>
        private void Toolbox_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint, so a change to Form1.BackgroundColorValue made after
            // construction appears the next time this control paints.
            if (!Form1.AutomaticToolboxColorization)
                this.BackColor = Form1.BackgroundColorValue;
        }
    }
}
