/*
 * Keeps the whiteboard window's palettes, pens, cursor, noteboxes, caption and drawing surface in
 * step with each other. The current palette is an object taken from ColorPaletteList by its
 * PaletteNumber. Palette moves first call SavePaletteDialog, then swap CurrentPalette, reapply the
 * pen through ChangePen and call UpdateVisuals. UpdateVisuals copies palette values into the
 * controls and then refreshes the settings tab, toolbox and noteboxes.
 * WriteValuesBackToCurrentPalette goes the other way, from the controls back into the palette and
 * the list. Mouse moves draw each stroke segment into WorkingImage, repaint the panel from it, and
 * restore it from BackupImage if drawing throws.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
//Support external IDE libraries
using ColorPickerWV;
using SearchableControls;

using WhiteboardXE.Properties;

namespace WhiteboardXE
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows, hides and places the nine notebox controls. With overrideSettingsAndHide true,
        /// all nine are hidden whatever cbShowNotebox says, and the menu caption is left as it was.
        /// Otherwise the checkbox decides. noteBox1's visibility stands for all nine: when it is
        /// already visible, the show step is skipped but the auto-hide and position steps below
        /// still run on each call.
        /// </summary>
        private void RefreshNotebox(Boolean overrideSettingsAndHide)
        {
            // Override Visibility off and exit sub
            if (overrideSettingsAndHide)
            {
                this.noteBox1.Visible = false;
                this.noteBox2.Visible = false;
                this.noteBox3.Visible = false;
                this.noteBox4.Visible = false;
                this.noteBox5.Visible = false;
                this.noteBox6.Visible = false;
                this.noteBox7.Visible = false;
                this.noteBox8.Visible = false;
                this.noteBox9.Visible = false;
                return;
            }

            // Turn off only if visible
            if (!cbShowNotebox.Checked)
            {
                this.noteBox1.Visible = false;
                this.noteBox2.Visible = false;
                this.noteBox3.Visible = false;
                this.noteBox4.Visible = false;
                this.noteBox5.Visible = false;
                this.noteBox6.Visible = false;
                this.noteBox7.Visible = false;
                this.noteBox8.Visible = false;
                this.noteBox9.Visible = false;
                // The menu caption names the opposite action, so the same item toggles back.
                toggleNoteboxToolStripMenuItem.Text = "Show Notebox";
                return;
            }
            // Turn on only if not visible
            else if (!noteBox1.Visible)
            {
                this.noteBox1.Visible = true;
                this.noteBox2.Visible = true;
                this.noteBox3.Visible = true;
                this.noteBox4.Visible = true;
                this.noteBox5.Visible = true;
                this.noteBox6.Visible = true;
                this.noteBox7.Visible = true;
                this.noteBox8.Visible = true;
                this.noteBox9.Visible = true;
                toggleNoteboxToolStripMenuItem.Text = "Hide Notebox";
            }

            // Set auto hide
            this.noteBox1.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox2.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox3.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox4.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox5.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox6.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox7.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox8.AutoHideNotebox = this.AutoHideNotebox;
            this.noteBox9.AutoHideNotebox = this.AutoHideNotebox;

            // Reset left position
            this.noteBox1.Left = 0;
            this.noteBox2.Left = 0;
            this.noteBox3.Left = 0;
            this.noteBox4.Left = 0;
            this.noteBox5.Left = 0;
            this.noteBox6.Left = 0;
            this.noteBox7.Left = 0;
            this.noteBox8.Left = 0;
            this.noteBox9.Left = 0;       

            // Auto Hide or not
            if (this.AutoHideNotebox)
            {
                // Yes Auto Hide
                this.noteBox1.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox2.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox3.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox4.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox5.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox6.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox7.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox8.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
                this.noteBox9.Top = this.CalculatedBoardHeight - Form1.NoteBoxCollapsedVisibleHeight;
            }
            else
            {
                // No Auto Hide
                this.noteBox1.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox2.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox3.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox4.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox5.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox6.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox7.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox8.Top = Form1.NoteBoxExpandedVisibleHeight;
                this.noteBox9.Top = Form1.NoteBoxExpandedVisibleHeight;                
            }

            return;
        }

        /// <summary>
        /// Steps to the next palette and stops at PaletteMaximum without wrapping. At the last
        /// palette only the save runs, and the display stays as it is. It relies on
        /// ColorPaletteList being indexed by PaletteNumber, which
        /// WriteCurrentPaletteBackToPaletteList keeps by storing each palette at its own number.
        /// </summary>
        private void SelectNextPalette()
        {
            // Save the current palette to array
            this.SavePaletteDialog();

            // Toogle between between 0-PaletteMaximum
            if (this.CurrentPalette.PaletteNumber < Form1.PaletteMaximum)
            {
                this.CurrentPalette = this.ColorPaletteList[(this.CurrentPalette.PaletteNumber + 1)];
                // Passes the number of the pen already in use, as text, so the same pen slot is
                // applied against the newly current palette.
                ChangePen(this.SelectedColor.ColorNumber.ToString());
                // The label is one-based: PaletteNumber 0 is shown as "1".
                this.lbCurrentPalette.Text = (this.CurrentPalette.PaletteNumber + 1).ToString();
                this.UpdateVisuals();
            }
            return;
        }

        /// <summary>
        /// Mirror of SelectNextPalette: it stops at palette 0, and at that point only the save
        /// runs.
        /// </summary>
        private void SelectPreviousPalette()
        {
            // Save the current palette to array
            this.SavePaletteDialog();

            // Toogle between between 0-PaletteMaximum
            if (this.CurrentPalette.PaletteNumber > 0)
            {
                this.CurrentPalette = this.ColorPaletteList[(this.CurrentPalette.PaletteNumber - 1)];
                ChangePen(this.SelectedColor.ColorNumber.ToString());
                this.lbCurrentPalette.Text = (this.CurrentPalette.PaletteNumber + 1).ToString();
                this.UpdateVisuals();
            }
            return;
        }

        /// <summary>
        /// Unlike the step methods, this applies the pen and visuals even when paletteNumber equals
        /// the current palette.
        /// </summary>
        private void GotoPalette(int paletteNumber)
        {
            // Save the current palette to array
            this.SavePaletteDialog();

            // There is no range check here: paletteNumber must be between 0 and PaletteMaximum.
            this.CurrentPalette = this.ColorPaletteList[paletteNumber];
            ChangePen(this.SelectedColor.ColorNumber.ToString());
            this.lbCurrentPalette.Text = (this.CurrentPalette.PaletteNumber + 1).ToString();
            this.UpdateVisuals();
            return;
        }

        /// <summary>
        /// Forwards the pen number in the same string form that the palette switches pass to
        /// ChangePen.
        /// </summary>
        private void GotoPen(int penNumber)
        {
            this.ChangePen(penNumber.ToString());
            return;
        }

        /// <summary>
        /// Fallback used when ToggleFullScreen throws. It unchecks full screen, returns to the
        /// normal window state, and applies the default location and size from Settings before
        /// selecting the first board tab.
        /// </summary>
        private void ResetSizeAndLocation()
        {
            this.cbFullscreen.Checked = false;
            this.WindowState = FormWindowState.Normal;
            this.SetDesktopLocation(Form1.Settings.DefaultWindowsXLocation, Form1.Settings.DefaultWindowsYLocation);
            this.Width = Form1.Settings.DefaultWindowsWidth;
            this.Height = Form1.Settings.DefaultWindowsHeight;
            this.WhiteBoardTabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Refreshes the caption and the three status labels from the form's current bounds and
        /// calculated board size.
        /// </summary>
        private void UpdateSizeAndLocationVariables()
        {
            this.SetFormCaption();
            this.lbWindowLocation.Text = "Location: X=" + this.Location.X + ", Y=" + this.Location.Y;
            this.lbWindowSize.Text = "Window: " + this.Width + "x" + this.Height;
            // "Board" shows the calculated bitmap dimensions, and "Visible" shows the size of the
            // selected tab's first control, so the two can differ.
            this.lbScreenResolution.Text = "Board: " + this.CalculatedActualBoardWidth + "x" + this.CalculatedActualBoardHeight + " Visible: " + this.GetCurrentBoardSize().Width + "x" + this.GetCurrentBoardSize().Height;
            return;
        }

        /// <summary>
        /// Does nothing while timerAnimation is enabled. It compares before assigning, so the title
        /// is only rewritten when its text changes; this matters because mouse moves call it on
        /// every event.
        /// </summary>
        private void SetFormCaption()
        {
            if ((this.timerAnimation.Enabled != true) && (this.Text != this.GetFormCaption()))
            {
                this.Text = this.GetFormCaption();
            }
            return;
        }

        /// <summary>
        /// Builds the caption in the TempFormCaption field, in the order name, time or timer
        /// marker, lock marker, product suffix, then optional numerics. For example, name "Plan"
        /// with the time shown, the timer running and the project locked gives "Plan
        /// (&lt;time&gt;*) [Locked] - Desktop Whiteboard".
        /// </summary>
        private string GetFormCaption()
        {
            this.TempFormCaption = ProjectName;

            // Project Time Stuff
            if (this.cbShowProjectTime.Checked == true)
            {
                this.TempFormCaption += " (" + this.GetProjectTime();
                if (this.timerProjectTimer.Enabled == true)
                {
                    this.TempFormCaption += "*)";
                }
                else
                {
                    this.TempFormCaption += ")";
                }
            }
            else
            {
                // With the time hidden, a running project timer is still flagged, as " (timer)".
                if (this.timerProjectTimer.Enabled == true)
                {
                    this.TempFormCaption += " (timer)";
                }
            }

            // Protection Stuff
            if (this.ProjectLock == true)
            {
                this.TempFormCaption += " [Locked]";
            }

            // Default Stuff
            this.TempFormCaption += " - Desktop Whiteboard";

            // Numeric readout of the cursor and PointStart, each made form-relative by subtracting
            // the form location plus the same fixed 8 and 59 offsets that GetInsideMouseLocation
            // uses.
            if (this.cbDisplayNumerics.Checked == true)
            {
                this.TempFormCaption += "      Cursor: X=" + (Cursor.Position.X - (this.Location.X + 8)) + ", Y=" + (Cursor.Position.Y - (this.Location.Y + 59)) + " (X=" + (this.PointStart.X - (this.Location.X + 8)) + ", Y=" + (this.PointStart.Y - (this.Location.Y + 59)) + ")   Board: " + this.GetCurrentBoardSize().Width + "x" + this.GetCurrentBoardSize().Height;
            }
            return TempFormCaption;
        }

        /// <summary>
        /// Converts the screen cursor position to form-relative coordinates. For example, a cursor
        /// at (500, 400) with the form at (100, 100) gives (392, 241).
        /// </summary>
        private Point GetInsideMouseLocation()
        {
            int insideMouseX = Cursor.Position.X - (this.Location.X + 8);
            int insideMouseY = Cursor.Position.Y - (this.Location.Y + 59);
            return new Point (insideMouseX, insideMouseY);
        }

        /// <summary>
        /// Reads the size of the first control on the selected tab. This needs a selected tab with
        /// at least one child control; otherwise SelectedTab is null or Controls[0] throws.
        /// </summary>
        public Size GetCurrentBoardSize()
        {
            return WhiteBoardTabControl.SelectedTab.Controls[0].Size;
        }

        private void UpdateVisuals()
        {
            // CalculateBoardSize runs before anything below reads CalculatedBoardHeight or the
            // CalculatedActualBoard values for labels and notebox positions.
            this.CalculateBoardSize();
            this.UpdateSizeAndLocationVariables();

            // Align left criteria
            if (this.cbShowToolbox.Checked == false)
            {
                this.cbAlignToolboxLeft.Enabled = false;
            }
            else
            {
                this.cbAlignToolboxLeft.Enabled = true;
            }

            // Notebox visual requirements
            if (this.cbShowNotebox.Checked == false)
            {
                this.cbAutoHideNotebox.Enabled = false;
                this.comboNoteboxHeightFactor.Enabled = false;
                this.comboNoteboxFontSize.Enabled = false;
            }
            else
            {
                this.cbAutoHideNotebox.Enabled = true;
                this.comboNoteboxHeightFactor.Enabled = true;
                this.comboNoteboxFontSize.Enabled = true;
            }

            // Update Name
            this.tbPaletteName.Text = this.CurrentPalette.PaletteName;

            // Update PEN Size numbers
            this.penSize1.Value = this.CurrentPalette.XEColor[0].PenSize;
            this.penSize2.Value = this.CurrentPalette.XEColor[1].PenSize;
            this.penSize3.Value = this.CurrentPalette.XEColor[2].PenSize;
            this.penSize4.Value = this.CurrentPalette.XEColor[3].PenSize;
            this.penSize5.Value = this.CurrentPalette.XEColor[4].PenSize;
            this.penSize6.Value = this.CurrentPalette.XEColor[5].PenSize;
            this.penSize7.Value = this.CurrentPalette.XEColor[6].PenSize;
            this.numericUpDownEraserSize.Value = this.CurrentPalette.XEColor[7].PenSize;

            // Update context menu opacity
            this.numericUpDownContextOpacity.Value = this.CurrentPalette.MenuOpacity;

            // Update PEN Color boxes
            this.pnlColor1.BackColor = this.CurrentPalette.XEColor[0].PenColor;
            this.pnlColor2.BackColor = this.CurrentPalette.XEColor[1].PenColor;
            this.pnlColor3.BackColor = this.CurrentPalette.XEColor[2].PenColor;
            this.pnlColor4.BackColor = this.CurrentPalette.XEColor[3].PenColor;
            this.pnlColor5.BackColor = this.CurrentPalette.XEColor[4].PenColor;
            this.pnlColor6.BackColor = this.CurrentPalette.XEColor[5].PenColor;
            this.pnlColor7.BackColor = this.CurrentPalette.XEColor[6].PenColor;

            // Update menu items
            this.color1ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[0].PenColor;
            this.color2ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[1].PenColor;
            this.color3ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[2].PenColor;
            this.color4ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[3].PenColor;
            this.color5ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[4].PenColor;
            this.color6ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[5].PenColor;
            this.color7ToolStripMenuItem.ForeColor = this.CurrentPalette.XEColor[6].PenColor;
            // Each item reads like "3 (<rgb name>, Size: 5)", so the menu shows the color and
            // width of every pen slot.
            this.color1ToolStripMenuItem.Text = "1 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[0].PenColor) + ", Size: " + CurrentPalette.XEColor[0].PenSize + ")";
            this.color2ToolStripMenuItem.Text = "2 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[1].PenColor) + ", Size: " + CurrentPalette.XEColor[1].PenSize + ")";
            this.color3ToolStripMenuItem.Text = "3 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[2].PenColor) + ", Size: " + CurrentPalette.XEColor[2].PenSize + ")";
            this.color4ToolStripMenuItem.Text = "4 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[3].PenColor) + ", Size: " + CurrentPalette.XEColor[3].PenSize + ")";
            this.color5ToolStripMenuItem.Text = "5 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[4].PenColor) + ", Size: " + CurrentPalette.XEColor[4].PenSize + ")";
            this.color6ToolStripMenuItem.Text = "6 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[5].PenColor) + ", Size: " + CurrentPalette.XEColor[5].PenSize + ")";
            this.color7ToolStripMenuItem.Text = "7 (" + ColorPalette.GetColorRGBName(this.CurrentPalette.XEColor[6].PenColor) + ", Size: " + CurrentPalette.XEColor[6].PenSize + ")";

            // Reset First
            btnPenSelector1.Image = Resources.PenSelectorButtonF1;
            this.btnPenSelector2.Image = Resources.PenSelectorButtonF2;
            this.btnPenSelector3.Image = Resources.PenSelectorButtonF3;
            this.btnPenSelector4.Image = Resources.PenSelectorButtonF4;
            this.btnPenSelector5.Image = Resources.PenSelectorButtonF5;
            this.btnPenSelector6.Image = Resources.PenSelectorButtonF6;
            this.btnPenSelector7.Image = Resources.PenSelectorButtonF7;
            this.btnEraser.Image = Resources.PenSelectorButtonF8;

            // Set an active image based on currently selected pen
            switch (SelectedColor.ColorNumber)
            {
                case 0: // PenSelector 1
                    btnPenSelector1.Image = Resources.PenSelectorButtonActive;
                    break;
                case 1: // PenSelector 2
                    btnPenSelector2.Image = Resources.PenSelectorButtonActive;
                    break;
                case 2: // PenSelector 3
                    btnPenSelector3.Image = Resources.PenSelectorButtonActive;
                    break;
                case 3: // PenSelector 4
                    btnPenSelector4.Image = Resources.PenSelectorButtonActive;
                    break;
                case 4: // PenSelector 5
                    btnPenSelector5.Image = Resources.PenSelectorButtonActive;
                    break;
                case 5: // PenSelector 6
                    btnPenSelector6.Image = Resources.PenSelectorButtonActive;
                    break;
                case 6: // PenSelector 7
                    btnPenSelector7.Image = Resources.PenSelectorButtonActive;
                    break;
                case 7: // Eraser
                    btnEraser.Image = Resources.SelectorButtonEraserActive;
                    break;

                // Any other ColorNumber, such as a slot beyond the eraser, leaves every button in
                // its normal image.
                default:
                    break;
            }
            // Passing false lets cbShowNotebox govern notebox visibility instead of forcing the
            // boxes hidden.
            this.UpdateSettingsTab();
            this.RefreshToolbox(false);
            this.RefreshNotebox(false);
            return;
        }

        /// <summary>
        /// Reverse of UpdateVisuals: it reads the controls into CurrentPalette and then stores that
        /// palette in the list. Pen sizes, colors and the trimmed name change only the current
        /// palette. Eraser size and menu opacity are written into every palette in
        /// ColorPaletteList, which makes them global settings.
        /// </summary>
        private void WriteValuesBackToCurrentPalette()
        {
            // Write PEN intensity (strange way to avoid reference coping between CurrentPalette.XEColor.PenSize & did not want to make public)
            this.CurrentPalette.XEColor[0].PenSize = (int)this.penSize1.Value;
            this.CurrentPalette.XEColor[1].PenSize = (int)this.penSize2.Value;
            this.CurrentPalette.XEColor[2].PenSize = (int)this.penSize3.Value;
            this.CurrentPalette.XEColor[3].PenSize = (int)this.penSize4.Value;
            this.CurrentPalette.XEColor[4].PenSize = (int)this.penSize5.Value;
            this.CurrentPalette.XEColor[5].PenSize = (int)this.penSize6.Value;
            this.CurrentPalette.XEColor[6].PenSize = (int)this.penSize7.Value;
            this.CurrentPalette.XEColor[0].PenColor = this.pnlColor1.BackColor;
            this.CurrentPalette.XEColor[1].PenColor = this.pnlColor2.BackColor;
            this.CurrentPalette.XEColor[2].PenColor = this.pnlColor3.BackColor;
            this.CurrentPalette.XEColor[3].PenColor = this.pnlColor4.BackColor;
            this.CurrentPalette.XEColor[4].PenColor = this.pnlColor5.BackColor;
            this.CurrentPalette.XEColor[5].PenColor = this.pnlColor6.BackColor;
            this.CurrentPalette.XEColor[6].PenColor = this.pnlColor7.BackColor;
            this.CurrentPalette.PaletteName = this.tbPaletteName.Text.Trim();
            this.CurrentPalette.MenuOpacity = this.numericUpDownContextOpacity.Value;

            // Global Eraser size
            this.CurrentPalette.XEColor[7].PenSize = (int)this.numericUpDownEraserSize.Value;
            // The loop also covers the list's own entry for the current palette, so those two
            // values agree everywhere once it has run.
            foreach (ColorPalette item in this.ColorPaletteList)
            {
                item.XEColor[7].PenSize = (int)this.numericUpDownEraserSize.Value;
                item.MenuOpacity = this.numericUpDownContextOpacity.Value;
            }

            // Store this back to the palette list
            WriteCurrentPaletteBackToPaletteList();

            return;
        }

        /// <summary>
        /// Copies newPalette field by field into CurrentPalette and then stores it in the list.
        /// PaletteNumber is not copied, so pasted values land in the current slot. Unlike the
        /// write-back, eraser size and opacity change only this palette here. The controls are not
        /// refreshed by this method.
        /// </summary>
        private void InsertValuesToCurrentPalette(ColorPalette newPalette)
        {
            // Write PEN intensity (strange way to avoid reference coping between CurrentPalette.XEColor.PenSize & did not want to make public)
            this.CurrentPalette.XEColor[0].PenSize = newPalette.XEColor[0].PenSize;
            this.CurrentPalette.XEColor[1].PenSize = newPalette.XEColor[1].PenSize;
            this.CurrentPalette.XEColor[2].PenSize = newPalette.XEColor[2].PenSize;
            this.CurrentPalette.XEColor[3].PenSize = newPalette.XEColor[3].PenSize;
            this.CurrentPalette.XEColor[4].PenSize = newPalette.XEColor[4].PenSize;
            this.CurrentPalette.XEColor[5].PenSize = newPalette.XEColor[5].PenSize;
            this.CurrentPalette.XEColor[6].PenSize = newPalette.XEColor[6].PenSize;
            this.CurrentPalette.XEColor[0].PenColor = newPalette.XEColor[0].PenColor;
            this.CurrentPalette.XEColor[1].PenColor = newPalette.XEColor[1].PenColor;
            this.CurrentPalette.XEColor[2].PenColor = newPalette.XEColor[2].PenColor;
            this.CurrentPalette.XEColor[3].PenColor = newPalette.XEColor[3].PenColor;
            this.CurrentPalette.XEColor[4].PenColor = newPalette.XEColor[4].PenColor;
            this.CurrentPalette.XEColor[5].PenColor = newPalette.XEColor[5].PenColor;
            this.CurrentPalette.XEColor[6].PenColor = newPalette.XEColor[6].PenColor;
            this.CurrentPalette.PaletteName = newPalette.PaletteName;
            this.CurrentPalette.MenuOpacity = newPalette.MenuOpacity;
            this.CurrentPalette.XEColor[7].PenSize = newPalette.XEColor[7].PenSize;

            WriteCurrentPaletteBackToPaletteList();

            return;
        }

        private void CopyValuesToCopyPalette()
        {
            // A fresh ColorPalette is made on each copy, so later edits to CurrentPalette do not
            // reach CopyPalette through a shared object; sizes and colors are copied as values.
            this.CopyPalette = new ColorPalette(0);
            this.CopyPalette.XEColor[0].PenSize = this.CurrentPalette.XEColor[0].PenSize;
            this.CopyPalette.XEColor[1].PenSize = this.CurrentPalette.XEColor[1].PenSize;
            this.CopyPalette.XEColor[2].PenSize = this.CurrentPalette.XEColor[2].PenSize;
            this.CopyPalette.XEColor[3].PenSize = this.CurrentPalette.XEColor[3].PenSize;
            this.CopyPalette.XEColor[4].PenSize = this.CurrentPalette.XEColor[4].PenSize;
            this.CopyPalette.XEColor[5].PenSize = this.CurrentPalette.XEColor[5].PenSize;
            this.CopyPalette.XEColor[6].PenSize = this.CurrentPalette.XEColor[6].PenSize;
            this.CopyPalette.XEColor[0].PenColor = this.CurrentPalette.XEColor[0].PenColor;
            this.CopyPalette.XEColor[1].PenColor= this.CurrentPalette.XEColor[1].PenColor;
            this.CopyPalette.XEColor[2].PenColor = this.CurrentPalette.XEColor[2].PenColor;
            this.CopyPalette.XEColor[3].PenColor = this.CurrentPalette.XEColor[3].PenColor;
            this.CopyPalette.XEColor[4].PenColor = this.CurrentPalette.XEColor[4].PenColor;
            this.CopyPalette.XEColor[5].PenColor = this.CurrentPalette.XEColor[5].PenColor;
            this.CopyPalette.XEColor[6].PenColor = this.CurrentPalette.XEColor[6].PenColor;
            this.CopyPalette.PaletteName = this.CurrentPalette.PaletteName;
            this.CopyPalette.MenuOpacity = this.CurrentPalette.MenuOpacity;
            this.CopyPalette.XEColor[7].PenSize = this.CurrentPalette.XEColor[7].PenSize;

            return;
        }

        /// <summary>
        /// Replaces CurrentPalette with a new palette of the same number. The list entry still
        /// holds the previous object until WriteCurrentPaletteBackToPaletteList runs. UpdateVisuals
        /// runs before ChangePen, so the controls show the new palette when the pen is reapplied.
        /// </summary>
        private void ResetCurrentPalette()
        {
            this.CurrentPalette = new ColorPalette(this.CurrentPalette.PaletteNumber);

            UpdateVisuals();
            ChangePen(this.SelectedColor.ColorNumber.ToString());

            return;
        }

        private void WriteCurrentPaletteBackToPaletteList()
        {
            // Stores a reference, not a copy: after this call the list entry and CurrentPalette
            // are the same object.
            this.ColorPaletteList[this.CurrentPalette.PaletteNumber] = this.CurrentPalette;
            return;
        }

        /// <summary>
        /// Flips the full screen checkbox, applies the new state, and persists it by calling the
        /// save handler directly with null event arguments.
        /// </summary>
        private void ToggleFullScreenVsResetScreen()
        {
            // Toggle the full screen check mark
            this.cbFullscreen.Checked = !this.cbFullscreen.Checked;
            this.ToggleFullScreen();

            // Save the setting
            this.saveAllToolStripMenuItem_Click(this, null);
            return;
        }

        /// <summary>
        /// Both branches first move the window to the saved location. Full screen removes the
        /// border and maximizes the window; windowed mode restores a sizable border and the saved
        /// size. Any exception falls back to ResetSizeAndLocation, which also unchecks
        /// cbFullscreen, and then shows a notice.
        /// </summary>
        private void ToggleFullScreen()
        {
            // Toggle full screen
            if (this.cbFullscreen.Checked)
            {
                try
                {
                    // Set the size and position of the window to saved settings
                    this.SetDesktopLocation(this.SavedWindowXLocation, this.SavedWindowYLocation);

                    // Fill the entire screen
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.WindowState = FormWindowState.Maximized;

                    // Bring the form back the foreground
                    this.Activate();
                    this.BringToFront();
                    this.Refresh();
                }
                catch
                {
                    this.ResetSizeAndLocation();
                    customMessageBox = new CustomMessageBox("Desktop Whiteboard was unable to use the saved window state (full screen).\nResetting to default window state.", "Attention", false);
                    customMessageBox.ShowDialog();
                }                
            }
            else
            {
                try
                {
                    // Set the size and position of the window to saved settings
                    this.SetDesktopLocation(this.SavedWindowXLocation, this.SavedWindowYLocation);

                    // Show the standard frame
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    this.WindowState = FormWindowState.Normal;
                    // Height and Width are set after the state returns to Normal, so they apply to
                    // the restored window.
                    this.Height = SavedWindowHeight;
                    this.Width = SavedWindowWidth;
                }
                catch
                {
                    this.ResetSizeAndLocation();
                    customMessageBox = new CustomMessageBox("Desktop Whiteboard was unable to use the saved window state (custom window state).\nResetting to default window state.", "Attention", false);
                    customMessageBox.ShowDialog();
                }
            }
            return;
        }

        /// <summary>
        /// Maps SelectedPenType to a 64x64 cursor image and its palette slot: slots 0 to 6 for
        /// pens, 7 for the eraser and 8 for the selector, with unknown types falling back to pen 1.
        /// Errors are reported in a message box. UpdateVisuals runs in finally, so the button
        /// highlight follows the new SelectedColor even if building the cursor failed.
        /// </summary>
        private void SetCursor()
        {
            // Remove any selection that is active
            this.ReleaseSelection();

            // Declared outside the try so the finally block can dispose it.
            Bitmap cursor = null;
            try
            {
                switch (SelectedPenType)
                {
                    case PenTypes.XE1:
                        cursor = new Bitmap(Resources.Pen_XE1, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[0];
                        break;
                    case PenTypes.XE2:
                        cursor = new Bitmap(Resources.Pen_XE2, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[1];
                        break;
                    case PenTypes.XE3:
                        cursor = new Bitmap(Resources.Pen_XE3, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[2];
                        break;
                    case PenTypes.XE4:
                        cursor = new Bitmap(Resources.Pen_XE4, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[3];
                        break;
                    case PenTypes.XE5:
                        cursor = new Bitmap(Resources.Pen_XE5, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[4];
                        break;
                    case PenTypes.XE6:
                        cursor = new Bitmap(Resources.Pen_XE6, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[5];
                        break;
                    case PenTypes.XE7:
                        cursor = new Bitmap(Resources.Pen_XE7, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[6];
                        break;
                    case PenTypes.Eraser:
                        cursor = new Bitmap(Resources.Eraser, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[7];
                        break;
                    case PenTypes.Selector:
                        cursor = new Bitmap(Resources.Selector, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[8];
                        break;
                    // Empty or undefined
                    default:
                        cursor = new Bitmap(Resources.Pen_XE1, 64, 64);
                        SelectedColor = this.CurrentPalette.XEColor[0];
                        break;
                }

                Graphics g = Graphics.FromImage(cursor);
                // Draw the image
                g.DrawImage(cursor, new Point(0, 0));
                g.Dispose();
                // The eraser's hotspot at (30, 30) lies near the middle of the 64x64 image; pens
                // use (5, 3), near the top-left corner.
                if (SelectedPenType == PenTypes.Eraser)
                {
                    this.Cursor = CreateCursor(cursor, 30, 30);
                }
                else
                {
                    this.Cursor = CreateCursor(cursor, 5, 3);
                }
            }
            catch (Exception ex)
            {
                customMessageBox = new CustomMessageBox("A runtime error was caught!" + Environment.NewLine + ex.Message, "Attention", false);
                customMessageBox.ShowDialog();
            }
            finally
            {
                // The cursor is built from an icon handle made from the bitmap, so the bitmap can
                // be disposed once the cursor exists, or once building it has failed.
                if (cursor != null)
                {
                    cursor.Dispose();
                }
                UpdateVisuals();
            }

            return;
        }

        /// <summary>
        /// Gets an HICON from the bitmap, reads its ICONINFO through the Win32 GetIconInfo call,
        /// and sets the hotspot in bitmap pixels. Setting fIcon to false marks the handle as a
        /// cursor, and CreateIconIndirect then builds the new handle that the WinForms Cursor
        /// wraps.
        /// </summary>
        public static Cursor CreateCursor(Bitmap bmp, int xHotSpot, int yHotSpot)
        {
            IconInfo iconInfo = new IconInfo();
            GetIconInfo(bmp.GetHicon(), ref iconInfo);
            iconInfo.xHotspot = xHotSpot;
            iconInfo.yHotspot = yHotSpot;
            iconInfo.fIcon = false;
            return new Cursor(CreateIconIndirect(ref iconInfo));
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // BoardSize is taken from the first drawing panel's size at load.
            this.BoardSize = new Size(DrawingPanel1.Width, DrawingPanel1.Height);

            // Add tab controll caption extender
            this.AddTabControlExtender();

            // Initialize all undo bitmaps
            this.InitializeImageCollection();

            // Load saved whiteboards if they exist, else prepare a first page
            if (LoadWhiteboards() != true)
            {
                // When loading returns anything but true, the first tab is selected and palette 0,
                // pen 0 are set, so code that reads CurrentPalette or SelectedColor has values.
                this.WhiteBoardTabControl.SelectedIndex = 0;
                // We have to prepare something so that user would not get errors on new whiteboard
                this.CurrentPalette = this.ColorPaletteList[0];
                this.SelectedColor = this.CurrentPalette.XEColor[0];
            }
        }

        /// <summary>
        /// Fills the first ten ImageCollection slots with fresh board bitmaps, which requires the
        /// collection to have at least ten slots. Each bitmap is then cleared to
        /// BackgroundColorValue, so new boards start with the board color.
        /// </summary>
        private void InitializeImageCollection()
        {
            // Initialize the collection
            for (int i = 0; i < 10; i++)
            {
                this.ImageCollection[i] = NewBitmap();
            }

            // Set a default background color for the boards
            foreach (var img in this.ImageCollection)
            {
                Graphics.FromImage(img).Clear(BackgroundColorValue);
            }
        }

        /// <summary>
        /// Ignored while timerAnimation runs. It appends the new tab index to TabIndexHistory, then
        /// saves the image of the tab just left, which is the entry before the last. For example,
        /// with a history of [0, 2], switching to tab 5 gives [0, 2, 5] and saves tab 2. Past ten
        /// entries the oldest is dropped.
        /// </summary>
        private void WhiteBoardTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.timerAnimation.Enabled == false)
            {
                this.SavePaletteDialog();
                this.SetProjectTimeLabel();
                // The byte cast holds tab indexes from 0 to 255.
                this.TabIndexHistory.Add((byte)WhiteBoardTabControl.SelectedIndex);
                if (TabIndexHistory.Count > 1)
                {
                    // Set the previous tab's image
                    SaveSingleImage(TabIndexHistory[TabIndexHistory.Count - 2]);
                    // Backup the history so we do not go over 10 elements
                    if (TabIndexHistory.Count > 10)
                    {
                        TabIndexHistory.RemoveAt(0);
                    }
                }
            }
        }

        /// <summary>
        /// Format24bppRgb has no alpha channel, so the board bitmap stores opaque pixels only. Its
        /// size comes from the calculated actual board dimensions, which must be set before this is
        /// called.
        /// </summary>
        public Bitmap NewBitmap()
        {
            return new Bitmap(this.CalculatedActualBoardWidth, this.CalculatedActualBoardHeight, PixelFormat.Format24bppRgb);
        }

        /// <summary>
        /// Releases any selection first, then clears only after a lock check and an OK in the
        /// confirmation dialog.
        /// </summary>
        private void ClearWhiteBoard_Click(System.Object sender, System.EventArgs e)
        {
            this.ReleaseSelection();
            if (BoardOrProjectLocked(true, true) == false)
            {
                customMessageBox = new CustomMessageBox("Clear current board? (notes will be preserved)", "Attention", true);
                DialogResult result = customMessageBox.ShowDialog();

                // It has been approved
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.GenerateBlankPage();
                    this.Refresh();
                }
            }        
        }

        /// <summary>
        /// Skipped while an animation runs or a selection is active. The selector pen hands the
        /// move to SelectionMouseMove. With the left button down and nothing locked, each move
        /// draws one segment from PointLinePrevious to the pointer into WorkingImage and then
        /// repaints the panel from it. If anything throws, WorkingImage is rebuilt from BackupImage
        /// and redrawn.
        /// </summary>
        private void DrawingPanel_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Animation running - do nothing
            // Selection running - see selection method
            if ((this.timerAnimation.Enabled == false) && (this.selectionEnabled == false))
            {
                try
                {
                    // Update form name with latest coordinates
                    SetFormCaption();

                    PointLineEnd.X = e.X;
                    PointLineEnd.Y = e.Y;

                    // Selection
                    if (SelectedPenType == PenTypes.Selector)
                    {
                        SelectionMouseMove(e);
                    }
                    else if (e.Button == MouseButtons.Left && BoardOrProjectLocked(false, false) == false)
                    {
                        // In memory-draw mode the segment starts from PointMemory instead of the
                        // last pointer position. The mode clears after one use unless
                        // MemoryDrawLock is set.
                        if (MemoryDraw == true)
                        {
                            // Update the other points
                            PointLinePrevious.X = PointMemory.X;
                            PointLinePrevious.Y = PointMemory.Y;
                            // Update memory draw
                            SetMemoryPoint(e);
                            if (MemoryDrawLock == false)
                            {
                                MemoryDraw = false;
                            }

                        }
                        this.MouseDrawing = true;

                        // Create a canvas
                        Graphics g = Graphics.FromImage(WorkingImage);
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.CompositingMode = CompositingMode.SourceOver;

                        // Create a N-PX pen that will draw to anti-alias the line
                        Pen aPen;
                        if (SelectedPenType == PenTypes.Eraser)
                        {
                            // The eraser draws in BackgroundColorValue with the same alpha and pen
                            // width, covering strokes instead of removing pixels.
                            aPen = new Pen(Color.FromArgb(this.AlphaValue, BackgroundColorValue), this.SelectedColor.PenSize);
                        }
                        else
                        {
                            aPen = new Pen(Color.FromArgb(this.AlphaValue, this.SelectedColor.PenColor), this.SelectedColor.PenSize);
                        }
                        // Round caps and joins let consecutive short segments meet without gaps or
                        // notches.
                        aPen.StartCap = LineCap.Round;
                        aPen.EndCap = LineCap.Round;
                        aPen.MiterLimit = 0;
                        aPen.LineJoin = LineJoin.Round;

                        // Paint the line between the prev and current point
                        Graphics panel = this.CreateGraphics();
                        panel.DrawLine(aPen, PointLinePrevious, PointLineEnd);
                        panel.Dispose();
                        g.DrawLine(aPen, PointLinePrevious, PointLineEnd);
                        aPen.Dispose();
                        g.Dispose();
                    }
                    else
                    {
                        this.MouseDrawing = false;
                    }
                    // Updated on every move, drawing or not, so the next segment starts at the
                    // latest pointer position.
                    PointLinePrevious = PointLineEnd;
                    // The whole of WorkingImage is blitted unscaled at the panel origin after
                    // every move.
                    using (Graphics board = ((Panel)sender).CreateGraphics()) board.DrawImageUnscaled(WorkingImage, new Point(0, 0));
                }
                catch
                {
                    // Re-plot the backupo image if something strange happened
                    WorkingImage.Dispose();
                    // WorkingImage becomes a new copy of BackupImage, not a reference to it.
                    WorkingImage = new Bitmap(BackupImage);
                    using (Graphics board = ((Panel)sender).CreateGraphics()) board.DrawImageUnscaled(WorkingImage, new Point(0, 0));
                }
            }
        }        
    }
}
