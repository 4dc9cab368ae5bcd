using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Closes every window that opens while an action runs, as a user answering its message boxes
    /// would, and counts them.
    /// </summary>
    static class Boxes
    {
        public static int CloseAll(Action action)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        shown++;
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
