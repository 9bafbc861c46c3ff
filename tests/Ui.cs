using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CrossRetrieval.Tests
{
    /// <summary>
    /// Answers the modal windows a test opens, one step for each window that comes on top, from a
    /// timer that runs inside their message loops, as a user at the screen would.
    /// </summary>
    sealed class Ui : IDisposable
    {
        readonly Queue<Action<Form>> steps;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        Form answered;
        int ticks;

        public Ui(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0)
            {
                return;
            }
            Form top = Application.OpenForms[Application.OpenForms.Count - 1];
            if (++ticks > 200)
            {
                top.Close(); // a step that never fits must not hang the run
            }
            if (steps.Count == 0 || top == answered || !top.Modal)
            {
                return;
            }
            answered = top;
            // Run after this tick returns, so the timer goes on ticking while the step waits in a
            // window of its own.
            top.BeginInvoke(steps.Dequeue(), top);
        }

        public void Dispose()
        {
            timer.Dispose();
            Assert.Empty(steps);
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            ((Button)Find(parent, name)).PerformClick();
        }

        /// <summary>Presses OK or Cancel on the MessageBox on top.</summary>
        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>
        /// Debian's Mono 6.8 never reaches xdg-open: Process.Start(url) looks the URL up as a program
        /// on PATH and gives up when there is none. A program of exactly that name catches it; the
        /// returned check tells whether it ran.
        /// </summary>
        public static Func<bool> Trap(string url)
        {
            string dir = Path.Combine(Path.GetTempPath(), "trap-" + Guid.NewGuid().ToString("N"));
            string program = dir + "/" + url;
            string marker = dir + "/ran";
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            File.WriteAllText(program, "#!/bin/sh\n: > '" + marker + "'\n");
            Process.Start(new ProcessStartInfo("chmod", "+x '" + program + "'") { UseShellExecute = false }).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            return () =>
            {
                for (int i = 0; i < 50 && !File.Exists(marker); i++)
                {
                    Thread.Sleep(100);
                }
                bool ran = File.Exists(marker);
                Directory.Delete(dir, true);
                return ran;
            };
        }
    }
}
