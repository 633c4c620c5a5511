using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Enterprise.Tests.Part003
{
    /// <summary>Runs WinForms code on its own STA thread, notes every window that opens and closes it.</summary>
    static class Ui
    {
        public static List<string> Run(Action action, int timeoutMs = 60000)
        {
            var seen = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible) continue;
                        seen.Add(f.GetType().FullName);
                        if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close();
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(timeoutMs)) throw new TimeoutException("the windows did not close");
            if (error != null) throw new Exception("failed", error);
            return seen.Distinct().ToList();
        }
    }
}
