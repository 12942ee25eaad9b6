using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;

namespace GDPro.Tests
{
    /// <summary>Drives the program's own windows the way a user does: clicks, keys, dialogs.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, All).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, All).SetValue(owner, value);
        }

        public static object Static(Type type, string field, object value = null)
        {
            FieldInfo f = type.GetField(field, All);
            if (value != null) f.SetValue(null, value);
            return f.GetValue(null);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, All).Invoke(owner, args);
        }

        /// <summary>Raises a control's protected OnXxx, so its wired handlers run.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethods(All)
                .First(m => m.Name == onEvent && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(e))
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Picks an item of a combo box as the user does, which commits the selection.</summary>
        public static void Choose(Control owner, string combo, int index)
        {
            var box = Get<ComboBox>(owner, combo);
            box.SelectedIndex = index;
            Raise(box, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>Validates a grid cell as leaving it after typing <paramref name="value"/> does.</summary>
        public static DataGridViewCellValidatingEventArgs Validate(DataGridView grid, int column, int row, string value)
        {
            var e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { column, row, value }, null);
            Raise(grid, "OnCellValidating", e);
            return e;
        }

        /// <summary>
        /// Types into a column of the grid's new row as its own editing does; the edit is ended
        /// with Enter unless <paramref name="end"/> is false (the focus then still holds it).
        /// </summary>
        public static void Type(DataGridView grid, int column, string text, bool end = true)
        {
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            if (end) grid.EndEdit();
            Application.DoEvents();
        }

        public static void Click(Control owner, string control)
        {
            Raise(Get<Control>(owner, control), "OnClick", EventArgs.Empty);
        }

        public static void Mouse(Control control, string onEvent, int x, int y)
        {
            Raise(control, onEvent, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Answers the modal dialogs that open next, in turn: each answer takes the dialog it
        /// fits and returns false for one it leaves alone (a dialog that closes itself). Disposing
        /// the timer it returns drops the answers not yet given.
        /// </summary>
        public static Timer Answer(params Func<Form, bool>[] answers)
        {
            int next = 0;
            Form answered = null;   // not answered twice in a row while it closes
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null || modal == answered || !answers[next](modal)) return;
                answered = modal;
                if (++next == answers.Length) timer.Stop();
            };
            timer.Start();
            return timer;
        }

        /// <summary>Clicks the dialog button whose text is one of these.</summary>
        public static Func<Form, bool> Press(params string[] texts)
        {
            return form => Later(form, Controls<Button>(form).First(b => texts.Contains(b.Text)));
        }

        /// <summary>Takes only a message box, and hands its text to <paramref name="read"/>.</summary>
        public static Func<Form, bool> Message(Func<Form, bool> answer, Action<string> read = null)
        {
            return form =>
            {
                if (form.GetType().Name != "MessageBoxForm") return false;
                read?.Invoke(Get<string>(form, "msgbox_text"));
                return answer(form);
            };
        }

        /// <summary>Takes only a dialog of type T.</summary>
        public static Func<Form, bool> Of<T>(Func<Form, bool> answer) where T : Form
        {
            return form => form is T && answer(form);
        }

        public static readonly Func<Form, bool> Ok = Press("确定", "OK", "Yes");

        /// <summary>Types a path into a file dialog's name box and presses its Save/Open button.</summary>
        public static Func<Form, bool> FileName(string path)
        {
            return form =>
            {
                Controls<ComboBox>(form).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                return Press("Save", "Open")(form);
            };
        }

        static System.Collections.Generic.IEnumerable<T> Controls<T>(Control c) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T t) yield return t;
                foreach (T inner in Controls<T>(child)) yield return inner;
            }
        }

        public static readonly Func<Form, bool> Accept = form => Later(form, (Button)form.AcceptButton);

        /// <summary>Clicks after the timer's tick returns, so a dialog the click opens can be answered too.</summary>
        static bool Later(Form form, Button button)
        {
            form.BeginInvoke((Action)button.PerformClick);
            return true;
        }

        /// <summary>Starts the main window as `mono GDPro.exe args` does; it closes without asking.</summary>
        public static GDAppMain Start(params string[] args)
        {
            GDVar.bNeedSaveProject = false;
            var main = new GDAppMain(args);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Starts the main window afresh (no saved layout) and makes a new project, answering the
        /// device and port dialogs with OK unless other answers are given.
        /// </summary>
        public static GDAppMain NewProject(params Func<Form, bool>[] answers)
        {
            File.Delete(Application.StartupPath + GDConst.GDProDOKFileName);
            var main = Start();
            Answer(answers.Length > 0 ? answers : new[] { Of<FormSelectDevice>(f => { Choose(f, "cboDeviceModel", 0); Choose(f, "cboPLC_Type", 0); return Ok(f); }), Ok });
            Get<ToolStripButton>(main, "FileNewBtn").PerformClick();
            Application.DoEvents();
            return main;
        }

        /// <summary>Clicks a toolbar element button, then the page at (x, y).</summary>
        public static UnitRec Place(ToolStripButton button, int x, int y)
        {
            button.PerformClick();
            Panel page = GDAppMain.FrmEdit.PanelForImage;
            Mouse(page, "OnMouseMove", x, y);
            Mouse(page, "OnMouseUp", x, y);
            return GDVar.CurrentPage.Last.Value;
        }
    }
}
