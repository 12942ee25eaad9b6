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

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, All).Invoke(owner, args);
        }

        /// <summary>Raises a control's protected OnXxx, so its wired handlers run.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, All).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static void Mouse(Control control, string onEvent, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(control, onEvent, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Answers the next modal dialogs in turn, each by the action given for it.</summary>
        public static void Answer(params Action<Form>[] answers)
        {
            int next = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (modal == null || next >= answers.Length) return;
                if (next == answers.Length - 1) timer.Stop();
                answers[next++](modal);
            };
            timer.Start();
        }

        /// <summary>Clicks the dialog button whose text is one of these.</summary>
        public static Action<Form> Press(params string[] texts)
        {
            return form => Controls<Button>(form).First(b => texts.Contains(b.Text)).PerformClick();
        }

        public static readonly Action<Form> Ok = Press("确定", "OK", "Yes");

        /// <summary>Types a path into a file dialog's name box and presses its Save/Open button.</summary>
        public static Action<Form> FileName(string path)
        {
            return form =>
            {
                Controls<ComboBox>(form).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press("Save", "Open")(form);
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

        /// <summary>Starts the main window afresh (no saved layout) and makes a new GD412 project.</summary>
        public static GDAppMain NewProject()
        {
            File.Delete(Application.StartupPath + GDConst.GDProDOKFileName);
            GDVar.bNeedSaveProject = false;
            var main = new GDAppMain(new string[0]);
            main.Show();
            Application.DoEvents();
            Answer(Ok, Ok);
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
