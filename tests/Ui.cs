using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorlaLor.Tests
{
    /// <summary>Drives the program's forms as a user does: clicks their controls, reads what they show.</summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(Form form, string control)
        {
            object item = Field<object>(form, control);
            if (item is ToolStripItem tool) tool.PerformClick(); else ((Button)item).PerformClick();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Runs the program's Main; <paramref name="user"/> runs inside its message loop and closes the main window.</summary>
        public static void RunProgram(Action<MainForm> user)
        {
            Exception failure = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var main = Open<MainForm>();
                try { user(main); }
                catch (Exception ex) { failure = ex; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList()) f.Close();
                    main.Close();
                }
            };
            timer.Start();
            typeof(MainForm).Assembly.GetType("DorlaLor.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            if (failure != null) throw failure;
        }

        /// <summary>Closes the next message box (or modal dialog) that opens, and returns its text.</summary>
        public static Func<string> AnswerNextModal(Keys key = Keys.Enter)
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                text = Form.ActiveForm?.Text + "|" + string.Join("|", Form.ActiveForm?.Controls.Cast<Control>().Select(c => c.Text) ?? new string[0]);
                SendKeys.Send(key == Keys.Enter ? "{ENTER}" : "{ESC}");
                timer.Stop();
            };
            timer.Start();
            return () => text;
        }
    }
}
