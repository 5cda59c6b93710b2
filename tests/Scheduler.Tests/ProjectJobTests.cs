using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class ProjectJobTests
    {
        [Fact]
        public void NewProjectOnTheChosenDeviceTakesItsPropertiesAndLimits()
        {
            using (var w = new MainWindow())
            {
                var seen = MainWindow.Answer(() => w.Click("nouveauProjetToolStripMenuItem1"),
                    MainWindow.PickDevice("PlayerTM2.xml"),
                    f =>
                    {
                        var box = (ProjectPropertiesBox)f;
                        box.AssemblyProjectName = "Shop";
                        box.AssemblyAuthor = "Ann";
                        MainWindow.Ok(f);
                    });
                Assert.Equal(2, seen.Count);
                Assert.Equal("PLAYER2001.00.00Player TM2", w.Project.Device);
                Assert.Equal(new[] { "Shop", "Ann" }, new[] { w.Project.Name, w.Project.Author });
                Assert.Single(w.Project.ListOfZone);
                Assert.Equal(65535, w.DayList.TypicalDayMax);
                Assert.Equal(4, w.Get<ListOfAllMyMusicPlayerCmdClass>("GlobalListOfAllCmd").ListOfCmd.Count);
                Assert.Single(w.UndoList);
            }
        }

        [Fact]
        public void SavedTM3ProjectOpensAgainWithItsDaysEventsAndDates()
        {
            string file = Path.Combine(Path.GetTempPath(), "scheduler.tm3");
            File.Delete(file);
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                TypicalDayClass day = w.AddDay("Weekday");
                w.Select(day);
                w.AddEvent(9 * 60 + 30, "Morning", 0, 12, 2, 20);
                MainWindow.Answer(() => w.Click("enregistrerToolStripMenuItem1"), MainWindow.FileAnswer(file));
                Assert.True(File.Exists(file));
            }
            using (var w = new MainWindow())
            {
                w.Call("GenericOpenProjectFile", file);
                TypicalDayClass day = w.Day("Weekday");
                MyMusicEventClass ev = day.Events.Single();
                Assert.Equal(9 * 60 + 30, ev.MinuteOfTheDay);
                Assert.Equal("Morning", ev.Comments);
                Assert.Equal(2, ev.GetNumOfCmd());
                Assert.Equal(12, ev.GetCmd(0).value);
            }
        }
    }
}
