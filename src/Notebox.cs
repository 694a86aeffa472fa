using System;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteboardXE
{
    /// <summary>
    /// A board's note: a text box that lies along the bottom of its board. While AutoHideNotebox
    /// is set it shows only its top edge until the mouse is over it.
    /// </summary>
    public class Notebox : UserControl
    {
        private TextBox textBoxNote;

        public bool AutoHideNotebox { get; set; }

        /// <summary>
        /// This is raised by Ctrl+M in the note, so that the main window can show its menu.
        /// </summary>
        public event EventHandler ContextMenuSelectionClick;

        public Notebox()
        {
            textBoxNote = new TextBox();
            textBoxNote.Multiline = true;
            textBoxNote.ScrollBars = ScrollBars.Vertical;
            textBoxNote.Dock = DockStyle.Fill;
            textBoxNote.KeyDown += new KeyEventHandler(this.textBoxNote_KeyDown);
            textBoxNote.TextChanged += new EventHandler(this.textBoxNote_TextChanged);
            textBoxNote.MouseEnter += new EventHandler(this.textBoxNote_MouseEnter);
            textBoxNote.MouseLeave += new EventHandler(this.textBoxNote_MouseLeave);
            this.Controls.Add(textBoxNote);
        }

        public string NoteText
        {
            get { return textBoxNote.Text; }
            set { textBoxNote.Text = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; textBoxNote.Font = value; }
        }

        public void WriteNote()
        {
            textBoxNote.Focus();
            textBoxNote.SelectionStart = textBoxNote.TextLength;
        }

        private void textBoxNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && !e.Shift && e.KeyCode == Keys.M && ContextMenuSelectionClick != null)
            {
                e.Handled = true;
                ContextMenuSelectionClick(this, new EventArgs());
                return;
            }
            // The owner's KeyDown handler gets the keys typed in the note.
            this.OnKeyDown(e);
        }

        // The owner's TextChanged handler hears of every change to the note.
        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
        }

        private void textBoxNote_MouseEnter(object sender, EventArgs e)
        {
            if (AutoHideNotebox)
            {
                this.Top = Form1.NoteBoxExpandedVisibleHeight;
            }
        }

        private void textBoxNote_MouseLeave(object sender, EventArgs e)
        {
            if (AutoHideNotebox && Parent != null && !textBoxNote.ClientRectangle.Contains(textBoxNote.PointToClient(Cursor.Position)))
            {
                this.Top = Parent.Height - Form1.NoteBoxCollapsedVisibleHeight;
            }
        }
    }
}
