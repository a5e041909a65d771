using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Launcher.Menu;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>Calls the private event handlers that a form's designer wires to its controls.</summary>
    static class Priv
    {
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;     // a form that inherits another keeps the controls in its base class
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Opens a form of a plug-in as its menu entry does, and shows it.</summary>
        public static Form Open(string part, string form)
        {
            var item = new ToolStripMenuItem { Tag = new MenuTagItem("TaldaNia.LeasedLine.WinForm." + part, "", form) };
            Form opened = new MenuAction(item).CreateForm();
            opened.Show();
            return opened;
        }

        /// <summary>A class of a plug-in, by its name in the plug-in's namespace, from the plug-in as the menu loads it.</summary>
        public static Type PluginType(string part, string name)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", "TaldaNia.LeasedLine.WinForm." + part + ".dll");
            return Assembly.LoadFrom(path).GetType("TaldaNia.LeasedLine.WinForm." + part + "." + name, true);
        }

        /// <summary>Waits until none of the form's named background workers is busy, and returns the form.</summary>
        public static Form Idle(Form form, params string[] workers)
        {
            Assert.True(Until(() => workers.All(w => !Field<System.ComponentModel.BackgroundWorker>(form, w).IsBusy)));
            return form;
        }

        /// <summary>Sets a date range control to the whole month, as a user picks a from-to range.</summary>
        public static void InMonth(TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek seek, DateTime month)
        {
            seek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Custom;
            seek.u_DateTimeBegin = month;
            seek.u_DateTimeEnd = month.AddMonths(1).AddSeconds(-1);
        }

        /// <summary>Lets the form's background workers and their completions run until done holds (at most a minute).</summary>
        public static bool Until(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }
    }

    /// <summary>Answers each message box the code shows with OK / Yes, as a user would, and keeps its text.</summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                Form[] open;
                try
                {
                    open = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    return;     // a form opened or closed on a worker's thread meanwhile; the next tick looks again
                }
                foreach (Form box in open.Where(f => f.GetType().Name == "MessageBoxForm"))
                {
                    Shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Controls.OfType<Button>().OrderBy(b => b.Text == "OK" || b.Text == "Yes" ? 0 : 1).First().PerformClick();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>Drops what a background worker posts back when it ends, so a completion that would restart the program does not run.</summary>
    sealed class DropCompletions : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
        }
    }
}
