using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Runs the window tests on one thread, as the program runs its windows, reaches the form's
    /// controls and handlers by name, and answers the modal message boxes the code shows.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly List<string> shown = new List<string>();
        private static readonly Thread thread = StartThread();

        private static Thread StartThread()
        {
            var t = new Thread(() =>
            {
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => CloseModalForms();
                closer.Start();
                foreach (Action a in work.GetConsumingEnumerable())
                    a();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return t;
        }

        /// <summary>The text of each modal window the closer answered, oldest first.</summary>
        public static List<string> Shown { get { return shown; } }

        /// <summary>What the closer answers a modal window with.</summary>
        public static DialogResult Answer = DialogResult.OK;

        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception(error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>
        /// Builds the main window from the default settings (then changed by settings, when given),
        /// shows it, runs the test on it and closes it, all on the window thread.
        /// </summary>
        public static void WithForm(Action<MainForm> test, Action settings = null)
        {
            Run(() =>
            {
                RalviRia.Properties.Settings.Default.Reset();
                settings?.Invoke();
                MainForm.Lod3D = 1.5;
                using (var form = new MainForm())
                {
                    form.Show();
                    Pump(300);
                    try { test(form); }
                    finally { Answer = DialogResult.OK; if (!form.IsDisposed) form.Close(); }
                }
            });
        }

        /// <summary>Lets queued window messages and timers run for a while.</summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        private static void CloseModalForms()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible)
                    continue;
                shown.Add(f.Text + Texts(f));
                f.DialogResult = Answer;
                f.Close();
            }
        }

        // The texts of the controls inside parent, depth first, each after a "|".
        private static string Texts(Control parent)
        {
            var text = "";
            foreach (Control c in parent.Controls)
                text += "|" + c.Text + Texts(c);
            return text;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Member(target.GetType(), name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Member(target.GetType(), name).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(target, args);
        }

        private static FieldInfo Member(Type type, string name)
        {
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (field == null)
                throw new ArgumentException(type.Name + " has no field " + name);
            return field;
        }
    }
}
