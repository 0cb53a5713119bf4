using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Jeopardy.Tests
{
    /// <summary>
    /// Reaches the forms' own controls and handlers as a user's clicks do, and answers the modal
    /// dialogs that the programs open.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// The folder beside the programs (the test runner is copied there).
        /// </summary>
        public static readonly string Bin = Application.StartupPath;
        public static readonly string Data = Path.Combine(Bin, "../tests/data");

        /// <summary>
        /// The text of the last message box answered.
        /// </summary>
        public static string Message;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        /// <summary>
        /// Calls a static method, or with a field's name sets it, of a program's Program class.
        /// </summary>
        public static object Program(string program, string member, params object[] args)
        {
            Type t = Type.GetType(program + ".Program, " + program);
            if (t.GetField(member, All) != null)
            {
                t.GetField(member, All).SetValue(null, args[0]);
                return null;
            }
            return t.GetMethod(member, All).Invoke(null, args);
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void DoubleClick(Control c)
        {
            typeof(Control).GetMethod("OnDoubleClick", All).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal dialogs in turn: a message box by the text of its button, a file
        /// dialog with a file name, any other dialog (fonts) with its accept button, and any dialog
        /// with "Cancel" by its cancel button.
        /// </summary>
        public static void Answer(params string[] answers)
        {
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }
                List<Control> controls = Descendants(dialog).ToList();
                Button button = (Button)(answers[0] == "Cancel" ? dialog.CancelButton : dialog.AcceptButton);
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Message = Get<string>(dialog, "msgbox_text");
                    button = controls.OfType<Button>().FirstOrDefault(c => c.Text.Replace("&", "") == answers[0]);
                }
                else
                {
                    foreach (ComboBox cb in controls.OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                    {
                        cb.Text = answers[0];
                    }
                }
                // Until its buttons are placed, the dialog is tried again on the next tick.
                if (button == null)
                {
                    return;
                }
                t.Dispose();
                // A timer does not tick again inside its own handler, so a dialog that this answer
                // opens is answered by a new one.
                if (answers.Length > 1)
                {
                    Answer(answers.Skip(1).ToArray());
                }
                button.PerformClick();
            };
            t.Start();
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control kk in Descendants(k))
                {
                    yield return kk;
                }
            }
        }

        /// <summary>
        /// A plain picture file made for a test.
        /// </summary>
        public static string Picture(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap b = new Bitmap(40, 30))
            {
                b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jeopardy-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
