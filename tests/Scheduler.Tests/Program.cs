using System;

namespace Scheduler.Tests
{
    /// <summary>
    /// The test assembly run as a program, so that Application.ExecutablePath is the test output
    /// folder (model.HTML and style.css beside it). Argument: a project file, opened by MainForm
    /// itself from the command line. Selects its first typical day and clicks Edit > HTML view.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            using (var w = new MainWindow())
            {
                w.Select(w.Project.ListOfZone[0].ListOfTypicalDays[0]);
                w.Click("hTMLViewToolStripMenuItem");
            }
        }
    }
}
