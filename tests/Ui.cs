using System;
using System.Collections.Generic;
using System.IO;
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

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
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
            // A fresh start: the shipped data files, and the flags a new process starts with.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemDataFiles");
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "src", "SystemDataFiles")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)), true);
            GlobalClass1.m_TraceMode = GlobalClass1.m_LazerTraceMode = false;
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
                    MessageBoxes(() =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList()) f.Close();
                        main.Close();
                    });
                }
            };
            timer.Start();
            typeof(MainForm).Assembly.GetType("DorlaLor.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // libgdiplus is not thread-safe: finalize the closed forms' drawing objects now, while nothing draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Answers each message box that opens while <paramref name="action"/> runs; returns their texts.</summary>
        public static List<string> MessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Field<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return texts;
        }

        /// <summary>Runs <paramref name="user"/> on the modal dialog of type T that <paramref name="action"/> opens.</summary>
        public static void Modal<T>(Action action, Action<T> user) where T : Form
        {
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                try { user(dialog); }
                catch (Exception ex) { failure = ex; dialog.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Lets the message loop run until <paramref name="done"/> holds (at most 10 s).</summary>
        public static void WaitFor(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done());
        }
    }
}
