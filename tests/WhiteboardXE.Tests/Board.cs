/*
 * Test harness that starts a Form1 against a new data folder under the temp directory and drives
 * it from the test thread. Form1.DataDirectoryName, Form1.customMessageBox and DataFolder are
 * static and are shared by every Board, so the assembly attribute turns off parallel tests. Get,
 * Set and Call reach private members by reflection. The input helpers call the form's handlers
 * directly and then pump messages with Application.DoEvents. Answer runs an action while a timer
 * closes the modal dialogs the action opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhiteboardXE.Tests
{
    /// <summary>
    /// Starts Form1 as Program does, in a fresh data folder, and reaches its private members.
    /// </summary>
    public class Board : IDisposable
    {
        public readonly Form1 Form;
        /// <summary>
        /// Static so that Board(false) reopens the previous Board's folder;
        /// ProjectTimerCountsShowsAndStartsByItself relies on this to reload what the first form
        /// saved.
        /// </summary>
        public static string DataFolder;

        public Board(bool freshData = true)
        {
            // A fresh board, or the first one in the run, gets a new GUID-named path; only the
            // path is built here.
            if (freshData || DataFolder == null)
            {
                DataFolder = Path.Combine(Path.GetTempPath(), "wbxe-" + Guid.NewGuid());
            }
            Form1.DataDirectoryName = DataFolder;
            // Reset so that Message and the Assert.Null in DrawingTests see only a box shown by
            // this form.
            Form1.customMessageBox = null;
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Set("SessionUnsaved", false);
            Form.Dispose();
        }

        public object Get(string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo field = typeof(Form1).GetField(name, flags);
            // Fields are tried first, then properties; when neither exists, GetProperty returns
            // null and the call throws NullReferenceException. Static members ignore the Form
            // argument.
            return field != null ? field.GetValue(Form) : typeof(Form1).GetProperty(name, flags).GetValue(Form);
        }

        public T Get<T>(string name)
        {
            return (T)Get(name);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            // Overloads with the same parameter count are not told apart: the first match that
            // GetMethods returns is invoked, and exceptions from it arrive wrapped in
            // TargetInvocationException.
            foreach (MethodInfo method in typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (method.Name == name && method.GetParameters().Length == args.Length)
                {
                    return method.Invoke(Form, args);
                }
            }
            throw new MissingMethodException(name);
        }

        public void Key(Keys keys)
        {
            // The key goes straight to the tab control's KeyDown handler, so focus and Windows key
            // routing play no part.
            Call("WhiteBoardTabControl_KeyDown", Get("WhiteBoardTabControl"), new KeyEventArgs(keys));
            Application.DoEvents();
        }

        public void Click(string menuItem)
        {
            Get<ToolStripMenuItem>(menuItem).PerformClick();
            Application.DoEvents();
        }

        public Bitmap Image(int board)
        {
            return Get<Bitmap[]>("ImageCollection")[board];
        }

        /// <summary>
        /// The text of the last message the program showed.
        /// </summary>
        public static string Message
        {
            // Throws NullReferenceException if no message has been shown since this Board was
            // built, because the constructor nulls customMessageBox.
            get { return Form1.customMessageBox.Controls[0].Text; }
        }

        public Panel Panel
        {
            get { return (Panel)Get<TabControl>("WhiteBoardTabControl").SelectedTab.Controls[0]; }
        }

        public string Status
        {
            get { return Get<TabControl>("WhiteBoardTabControl").TabPages[9].Text; }
        }

        /// <summary>
        /// The mouse moves to a point, then makes a left-button stroke from there to another.
        /// </summary>
        public void Stroke(int x1, int y1, int x2, int y2)
        {
            Call("DrawingPanel_MouseMove", Panel, new MouseEventArgs(MouseButtons.None, 0, x1, y1, 0));
            Call("DrawingPanel_MouseDown", Panel, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            // Ten moves in integer steps: from (100, 100) to (200, 100) they go to x = 110, 120
            // and so on up to 200, and the last move always lands exactly on the end point.
            for (int i = 1; i <= 10; i++)
            {
                Call("DrawingPanel_MouseMove", Panel, new MouseEventArgs(MouseButtons.Left, 0, x1 + (x2 - x1) * i / 10, y1 + (y2 - y1) * i / 10, 0));
            }
            Call("DrawingPanel_MouseUp", Panel, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action and answers every dialog it opens: the text (when given) goes into the
        /// dialog's text box, then the button with that result is pressed.
        /// </summary>
        public static int Answer(DialogResult result, Action action, string text = null)
        {
            System.Collections.Generic.List<Form> answered = new System.Collections.Generic.List<Form>();
            // A Windows Forms timer ticks on the UI thread, so it also runs inside the message
            // loop of a dialog shown with ShowDialog while action is blocked there.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    // The list keeps a dialog from being answered again on a later tick while it
                    // is still closing.
                    if (dialog.Modal && !answered.Contains(dialog))
                    {
                        answered.Add(dialog);
                        foreach (Control control in Controls(dialog))
                        {
                            // Text goes only into text boxes and editable combo boxes;
                            // DropDownList combos take no typed text.
                            if (text != null && (control is TextBox || (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)))
                            {
                                control.Text = text;
                            }
                        }
                        foreach (Control control in Controls(dialog))
                        {
                            // The file dialogs' Open and Save buttons give their result themselves.
                            if (control is Button && (((Button)control).DialogResult == result || (result == DialogResult.OK && (control.Text == "Open" || control.Text == "Save"))))
                            {
                                ((Button)control).PerformClick();
                                return;
                            }
                        }
                        // With no matching button, setting DialogResult on the modal form closes
                        // it with that result.
                        dialog.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            // The number of modal dialogs answered; ClearBoardNeedsOk expects 1.
            return answered.Count;
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                {
                    yield return child;
                }
            }
        }
    }
}
