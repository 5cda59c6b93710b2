/*
 * Drives the scheduler's main form end to end through MainWindow. Each test clicks menu items by
 * their field names, and MainWindow.Answer handles the modal dialogs a click opens, in the order
 * given, returning the dialogs it saw. Projects are saved into scratch folders under the temp
 * directory and reopened in a new window to check that days, events, dates, properties, recent
 * files and ini settings come back. Tests that switch the UI culture or PATH put the old value
 * back in a finally block, so later tests in the same process start from the usual state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class ProjectJobTests
    {
        // ---- small steps shared with FileFormatTests ----

        /// <summary>An empty scratch folder of these tests.</summary>
        internal static string Folder(string name)
        {
            // Every test passes its own folder name, so tests never share files.
            string dir = Path.Combine(Path.GetTempPath(), "scheduler-project-tests", name);
            // Deleting recursively empties the folder even when an earlier run left files in it,
            // so a test never reads a stale project or log.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>File > Save as, the name typed in the file dialog (a scheduler.* name: no warning).</summary>
        internal static void SaveAs(MainWindow w, string file)
        {
            // Only one dialog is answered here, so callers pass a scheduler.* name. The Save As
            // test below shows that another .tm3 name brings up a warning as a second dialog.
            MainWindow.Answer(() => w.Click("enregistrerSousToolStripMenuItem1"), MainWindow.FileAnswer(file));
        }

        /// <summary>Edit > Place the selected typical day on the dates selected in the calendar.</summary>
        internal static void Place(MainWindow w, TypicalDayClass day, params DateTime[] dates)
        {
            w.Select(day);
            // Clearing the calendar selection first means only the given dates get the day, not
            // dates left selected by an earlier Place call.
            w.Calendar.ListOfSelectedDates.Clear();
            w.Calendar.ListOfSelectedDates.AddRange(dates);
            w.Click("placeSelectedTypicalDAyInCalendarToolStripMenuItem");
        }

        /// <summary>A window opening the file through File > Open, the path typed in the dialog.</summary>
        static MainWindow Open(string file)
        {
            var w = new MainWindow();
            // The new window has no project yet, and the path is typed into the open dialog rather
            // than passed on the command line.
            MainWindow.Answer(() => w.Click("ouvrirToolStripMenuItem1"), MainWindow.FileAnswer(file));
            return w;
        }

        static string[] Recent(MainWindow w)
        {
            // Reads the five recent-file items in menu order and keeps only the available ones, so
            // the array is as long as the history. Each item's text is compared with full file
            // paths by the tests.
            return Enumerable.Range(1, 5).Select(i => w.Get<ToolStripMenuItem>("toolStripMenuItemFile" + i))
                .Where(m => m.Available).Select(m => m.Text).ToArray();
        }

        static string Settings()
        {
            // Backslashes in IniPath become forward slashes, so the path resolves on the Unix file
            // system these tests run on (see the /bin/sh scripts and ':' PATH separator below).
            return File.ReadAllText(MainWindow.IniPath.Replace('\\', '/'));
        }

        static string French(string name)
        {
            // Looks the text up in the "fr" culture directly, so the expected value does not
            // depend on which UI culture the app has switched to.
            return AppText.ResourceManager.GetString(name, new CultureInfo("fr"));
        }

        [Fact]
        public void NewProjectOnTheChosenDeviceTakesItsPropertiesAndLimits()
        {
            using (var w = new MainWindow())
            {
                string deviceShown = null;
                // Two answerers, in order: the device picker, then the properties box. seen must
                // therefore hold exactly 2 dialogs.
                var seen = MainWindow.Answer(() => w.Click("nouveauProjetToolStripMenuItem1"),
                    MainWindow.PickDevice("PlayerTM2.xml"),
                    f =>
                    {
                        var box = (ProjectPropertiesBox)f;
                        deviceShown = box.ProjectDeviceName;
                        box.ProjectName = "Shop";
                        box.ProjectAuthor = "Ann";
                        MainWindow.Ok(f);
                    });
                Assert.Equal(2, seen.Count);
                // The project keeps the full device string, but the properties box showed only the
                // display name.
                Assert.Equal("PLAYER2001.00.00Player TM2", w.Project.Device);
                Assert.Equal("Player TM2", deviceShown);
                Assert.Equal(new[] { "Shop", "Ann" }, new[] { w.Project.Name, w.Project.Author });
                Assert.Single(w.Project.ListOfZone);
                // Limits come from the device file: this device allows 65535 typical days, while
                // the TM3 device in the next test allows 255.
                Assert.Equal(65535, w.DayList.TypicalDayMax);
                Assert.Equal(4, w.Get<ListOfAllMyMusicPlayerCmdClass>("GlobalListOfAllCmd").ListOfCmd.Count);
                // A new project starts with exactly one undo entry; the later saves are checked
                // against this same count.
                Assert.Single(w.UndoList);
                Assert.EndsWith(AppText.StringNewProjectName, w.Form.Text);
                Assert.True(w.Get<ToolStripMenuItem>("addNewTypicalDayToolStripMenuItem").Enabled);

                // The New button again: the changed project is offered for saving (No), then the
                // device box is cancelled: the project is gone, nothing to edit.
                var texts = new List<string>();
                // The save prompt text goes into texts and is answered No, then the device box is
                // cancelled, leaving no project.
                MainWindow.Answer(() => w.Click("NewProjecttoolStripButton"), MainWindow.Reply(texts, DialogResult.No), MainWindow.Press(DialogResult.Cancel));
                Assert.Equal(new[] { AppText.StringProjectFileSaveMsg01 }, texts);
                Assert.Null(w.Project);
                // With no project, Save is disabled.
                Assert.False(w.Get<ToolStripMenuItem>("enregistrerToolStripMenuItem1").Enabled);
            }
        }

        [Fact]
        public void SavedTM3ProjectOpensAgainWithItsDaysEventsAndDates()
        {
            string file = Path.Combine(Folder("tm3"), "scheduler.tm3");
            var date = new DateTime(2024, 3, 4);
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                TypicalDayClass day = w.AddDay("Weekday");
                w.Select(day);
                // The numbers after the comment come in pairs, one per command: (0, 12) and (2,
                // 20) give the two commands checked after reopening, the first with value 12.
                w.AddEvent(9 * 60 + 30, "Morning", 0, 12, 2, 20);
                Place(w, day, date);
                // Save without a file yet: the save dialog asks where.
                var seen = MainWindow.Answer(() => w.Click("enregistrerToolStripMenuItem1"), MainWindow.FileAnswer(file));
                Assert.Single(seen);
                // The file's first 8 bytes are read as ASCII and must equal the TM3 header.
                Assert.Equal("SCH31.00", Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 8));
            }
            // A second window reads the file back, so nothing is carried over from the first
            // window's memory.
            using (var w = Open(file))
            {
                Assert.Equal("PLAYER3001.00.00Player TM3", w.Project.Device);
                Assert.Equal(255, w.DayList.TypicalDayMax);
                TypicalDayClass day = w.Day("Weekday");
                MyMusicEventClass ev = day.Events.Single();
                Assert.Equal(9 * 60 + 30, ev.MinuteOfTheDay);
                Assert.Equal("Morning", ev.Comments);
                Assert.Equal(2, ev.GetNumOfCmd());
                Assert.Equal(12, ev.GetCmd(0).value);
                Assert.Equal(new[] { date }, day.ListOfDates);
                Assert.EndsWith(" - scheduler.tm3", w.Form.Text);
                // The opened file is the only recent entry.
                Assert.Equal(new[] { file }, Recent(w));

                // Save again: written in place, no dialog, the history starts over.
                w.Select(day);
                w.AddEvent(18 * 60, "Evening", 1, 0);
                // Answer with no answerers: an empty seen list proves the save wrote in place
                // without any dialog.
                var seen = MainWindow.Answer(() => w.Click("SavetoolStripButton"));
                Assert.Empty(seen);
                // After saving, the undo list is back to the single entry of a fresh project.
                Assert.Single(w.UndoList);
            }
            // A third window shows that the in-place save kept the first event and appended the
            // new one.
            using (var w = Open(file))
                Assert.Equal(new[] { "Morning", "Evening" }, w.Day("Weekday").Events.Select(e => e.Comments));
        }

        [Fact]
        public void TM2ProjectOpensByItsMarkerAndAnOlderOneByItsDeviceName()
        {
            string file = Path.Combine(Folder("tm2"), "scheduler.tm2");
            var date = new DateTime(2024, 2, 29);
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM2.xml");
                TypicalDayClass day = w.AddDay("Weekday");
                w.Select(day);
                MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), FileFormatTests.OneCommandEvent(8 * 60, "Open", 0, 7));
                Place(w, day, date);
                SaveAs(w, file);
            }
            byte[] bytes = File.ReadAllBytes(file);
            // The TM2 header differs from the TM3 one.
            Assert.Equal("SCH21.00", Encoding.ASCII.GetString(bytes, 0, 8));
            using (var w = Open(file))
            {
                Assert.Equal("PLAYER2001.00.00Player TM2", w.Project.Device);
                Assert.Equal(65535, w.DayList.TypicalDayMax);
                Assert.Equal(new[] { date }, w.Day("Weekday").ListOfDates);
            }

            // An older TM2 file: no marker, the device name alone in the first 128 bytes
            // (marker 4 + version 4 + device 120 in the newer file), the rest laid out alike.
            for (int i = 0; i < 128; i++) bytes[i] = 0xFF;
            Encoding.ASCII.GetBytes("Player TM2").CopyTo(bytes, 0);
            File.WriteAllBytes(file, bytes);
            using (var w = Open(file))
            {
                Assert.Equal("PLAYER2001.00.00Player TM2", w.Project.Device);
                TypicalDayClass day = w.Day("Weekday");
                MyMusicEventClass ev = day.Events.Single();
                // The event read from the rewritten file matches the one saved (minute 8*60 = 480,
                // value 7). This shows the reader found the data after a 128-byte header in both
                // layouts.
                Assert.Equal(new[] { 8 * 60, 1, 7 }, new[] { ev.MinuteOfTheDay, ev.GetCmd(0).code, ev.GetCmd(0).value });
                Assert.Equal("Open", ev.Comments);
                Assert.Equal(new[] { date }, day.ListOfDates);
            }
        }

        [Fact]
        public void SaveAsWritesTheChosenFileWarnsForAnotherTM3NameAndStartsTheHistoryOver()
        {
            string dir = Folder("saveas");
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                w.AddDay("Weekday");
                string suggested = null;
                var texts = new List<string>();
                string file = Path.Combine(dir, "shop.tm3");
                // The first answerer reads the name the dialog suggests before typing another one.
                // The second answers the warning that the new name brings up.
                MainWindow.Answer(() => w.Click("enregistrerSousToolStripMenuItem1"),
                    f =>
                    {
                        // Among the dialog's combo boxes, the file-name box is picked as the one
                        // that is exactly a ComboBox, not a subclass, and is editable (DropDown
                        // style).
                        suggested = f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text;
                        MainWindow.FileAnswer(file)(f);
                    },
                    MainWindow.Reply(texts, DialogResult.OK));
                // A TM3 project suggests scheduler.tm3; typing shop.tm3 instead brings up
                // StringWarning01, and after OK the file is still written under the typed name.
                Assert.Equal("scheduler.tm3", suggested);
                Assert.Equal(new[] { AppText.StringWarning01 }, texts);
                Assert.True(File.Exists(file));
                Assert.EndsWith(" - shop.tm3", w.Form.Text);
                Assert.Equal(file, Recent(w)[0]);
                Assert.Single(w.UndoList);

                // A TM2 project under another name: written without a warning.
                w.NewProject("PlayerTM2.xml");
                file = Path.Combine(dir, "shop.tm2");
                // Only the save dialog is seen: a TM2 project under another name raises no
                // warning.
                var seen = MainWindow.Answer(() => w.Click("enregistrerSousToolStripMenuItem1"), MainWindow.FileAnswer(file));
                Assert.Single(seen);
                Assert.Equal("SCH2", Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 4));
            }
        }

        [Fact]
        public void ProjectPropertiesAreTakenOnOkOnlyAndSavedWithTheProject()
        {
            string file = Path.Combine(Folder("properties"), "scheduler.tm3");
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                string deviceShown = null;
                MainWindow.Answer(() => w.Click("projectPropertiesToolStripMenuItem"), f =>
                {
                    var box = (ProjectPropertiesBox)f;
                    deviceShown = box.ProjectDeviceName;
                    box.ProjectName = "Shop";
                    box.ProjectAuthor = "Ann";
                    box.ProjectClient = "Mall";
                    box.ProjectComments = "Line 1\r\nLine 2";
                    MainWindow.Ok(f);
                });
                Assert.Equal("Player TM3", deviceShown);
                // The second change is made and then cancelled, so the assertion below must still
                // show the values set on OK.
                MainWindow.Answer(() => w.Click("projectPropertiesToolStripMenuItem"), f =>
                {
                    ((ProjectPropertiesBox)f).ProjectAuthor = "Bob";
                    ((ProjectPropertiesBox)f).CancelButton.PerformClick();
                });
                Assert.Equal(new[] { "Shop", "Ann", "Mall", "Line 1\r\nLine 2" }, new[] { w.Project.Name, w.Project.Author, w.Project.Client, w.Project.Comments });
                SaveAs(w, file);
            }
            using (var w = Open(file))
            {
                Assert.Equal(new[] { "Shop", "Ann", "Mall", "Line 1\r\nLine 2" }, new[] { w.Project.Name, w.Project.Author, w.Project.Client, w.Project.Comments });
                // Only the date part is compared, because the stored time is the moment of the
                // save.
                Assert.Equal(DateTime.Now.Date, w.Project.ModificationDate.Date);
            }
        }

        [Fact]
        public void QuitAsksToSaveAChangedProjectSavesItOnYesAndWritesTheSettings()
        {
            string file = Path.Combine(Folder("quit"), "scheduler.tm3");
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                w.AddDay("Weekday");
                SaveAs(w, file);
                // Adding a day after the save marks the project as changed, which is what makes
                // Quit ask.
                w.AddDay("Sunday");
                var texts = new List<string>();
                MainWindow.Answer(() => w.Click("quitterToolStripMenuItem1"), MainWindow.Reply(texts, DialogResult.Yes));
                Assert.Equal(new[] { AppText.StringProjectFileSaveMsg01 }, texts);
                // Answering Yes saves the project and closes the form.
                Assert.True(w.Form.IsDisposed);
            }
            // The ini file is read after the window is gone, so these lines were written during
            // Quit.
            string settings = Settings();
            // This test never changes the language.
            Assert.Contains("UILanguage=0", settings);
            Assert.Contains("CurrentProject=" + file, settings);
            Assert.Contains("RecentProject01=" + file, settings);

            // Opened again and quit unchanged: saved as it was, nothing asked.
            using (var w = Open(file))
            {
                // The day added after Save As is in the file, so the Yes answer did save.
                Assert.Equal(new[] { "Weekday", "Sunday" }, w.Project.ListOfZone[0].ListOfTypicalDays.Select(d => d.Name));
                // An unchanged project quits without any dialog.
                Assert.Empty(MainWindow.Answer(() => w.Click("quitterToolStripMenuItem1")));
            }
        }

        [Fact]
        public void LanguageLastProjectAndRecentFilesComeBackInOrderAtEachStart()
        {
            // Clicking French changes the thread's UI culture, so the old one is restored in
            // finally.
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            // Three separate folders, each with a scheduler.tm3 file, give three different paths,
            // and saving to them raises no warning.
            string[] files = new[] { "a", "b", "c" }.Select(n => Path.Combine(Folder("start-" + n), "scheduler.tm3")).ToArray();
            try
            {
                using (var w = new MainWindow())
                {
                    w.Click("francaisToolStripMenuItem");
                    w.NewProject("PlayerTM3.xml");
                    w.AddDay("Weekday");
                    // Saving to a, b and c in turn makes c the current project and leaves the
                    // recent list as c, b, a, newest first.
                    foreach (string file in files) SaveAs(w, file);
                    // Quit right after saving asks nothing and writes the settings read by the
                    // next windows.
                    Assert.Empty(MainWindow.Answer(() => w.Click("quitterToolStripMenuItem1")));
                }
                // Two starts: each reads what the one before wrote.
                for (int start = 1; start <= 2; start++)
                {
                    // keepSettings keeps the ini written by the window before, so this window
                    // starts from it.
                    using (var w = new MainWindow(keepSettings: true))
                    {
                        Assert.Equal(UILanguages.FRENCH, w.Form.UISelectedLanguage);
                        Assert.True(w.Get<ToolStripMenuItem>("francaisToolStripMenuItem").Checked);
                        Assert.Equal(French("StringMainMenuFile01"), w.Get<ToolStripMenuItem>("fileToolStripMenuItem").Text);
                        Assert.Equal(files[2], w.Get<string>("ProjectFilePath"));
                        // Finding the day shows that the last project was reopened at start.
                        w.Day("Weekday");
                        // The second pass shows that Quit wrote the recent list back in the same
                        // newest-first order.
                        Assert.Equal(files.Reverse(), Recent(w));
                        Assert.Empty(MainWindow.Answer(() => w.Click("quitterToolStripMenuItem1")));
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void RecentFileItemOpensThatProjectAndComesFirst()
        {
            string a = Path.Combine(Folder("recent-a"), "scheduler.tm3");
            string b = Path.Combine(Folder("recent-b"), "scheduler.tm3");
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                w.AddDay("A");
                SaveAs(w, a);
                w.NewProject("PlayerTM3.xml");
                w.AddDay("B");
                SaveAs(w, b);
                Assert.Equal(new[] { b, a }, Recent(w));

                // The project was just saved, so switching to the second recent item asks nothing.
                Assert.Empty(MainWindow.Answer(() => w.Click("toolStripMenuItemFile2")));
                Assert.Equal("A", w.Project.ListOfZone[0].ListOfTypicalDays.Single().Name);
                Assert.Equal(a, w.Get<string>("ProjectFilePath"));
                // The project just opened moves to the top of the recent list.
                Assert.Equal(new[] { a, b }, Recent(w));
            }
        }

        [Fact]
        public void LanguageMenuSwitchesTheTextsAndTheCheckedItem()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var w = new MainWindow())
                {
                    // The items are kept in this order (default, English, French), which the
                    // Checked arrays below follow.
                    var items = new[] { "defaultToolStripMenuItem", "englishToolStripMenuItem", "francaisToolStripMenuItem" }
                        .Select(n => w.Get<ToolStripMenuItem>(n)).ToArray();
                    Func<string, string> text = n => w.Get<ToolStripMenuItem>(n).Text;
                    // Reaches the command table's title panel through a non-public field and
                    // counts its Paint events.
                    Panel titles = MainWindow.Field<CustomCmdViewControl>(w.DayView, "customCmdViewControl1").panelTitle;
                    int painted = 0;
                    titles.Paint += (s, e) => painted++;

                    w.Click("francaisToolStripMenuItem");
                    // The column titles of the command table are painted again, in French, at once.
                    Assert.NotEqual(0, painted);
                    // Alt and the letter of each menu that can open (Edit needs a project) open that menu.
                    var menus = w.Get<MenuStrip>("menuStrip1");
                    foreach (ToolStripMenuItem menu in menus.Items.Cast<ToolStripMenuItem>().Where(m => m.Enabled))
                    {
                        // ProcessMnemonic is a non-public Control method, called by reflection
                        // with the character after '&' in the translated text. This checks the
                        // French access keys, not the English ones.
                        typeof(Control).GetMethod("ProcessMnemonic", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menus, new object[] { menu.Text[menu.Text.IndexOf('&') + 1] });
                        Assert.True(menu.DropDown.Visible, menu.Text);
                        menu.HideDropDown();
                    }
                    Assert.Equal(new[] { false, false, true }, items.Select(i => i.Checked));
                    Assert.Equal(UILanguages.FRENCH, w.Form.UISelectedLanguage);
                    Assert.Equal(French("StringMainMenuFile01"), text("fileToolStripMenuItem"));
                    Assert.Equal(French("StringMainMenuOptions02"), text("languesToolStripMenuItem"));
                    Assert.Equal(French("StringCentralToolBar04"), w.Get<TabControl>("tabControl1").TabPages[1].Text);
                    // The French and invariant texts must differ, or the text checks above and
                    // below would prove nothing.
                    Assert.NotEqual(French("StringMainMenuFile01"), AppText.ResourceManager.GetString("StringMainMenuFile01", CultureInfo.InvariantCulture));

                    w.Click("englishToolStripMenuItem");
                    Assert.Equal(new[] { false, true, false }, items.Select(i => i.Checked));
                    // English sets the neutral "en" culture.
                    Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal(AppText.ResourceManager.GetString("StringMainMenuFile01", CultureInfo.InvariantCulture), text("fileToolStripMenuItem"));

                    w.Click("defaultToolStripMenuItem");
                    Assert.Equal(new[] { true, false, false }, items.Select(i => i.Checked));
                    Assert.Equal(UILanguages.DEFAULT, w.Form.UISelectedLanguage);
                    // The default item sets the UI culture to the current culture's name.
                    Assert.Equal(CultureInfo.CurrentCulture.Name, Thread.CurrentThread.CurrentUICulture.Name);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void HelpAboutShowsTheAboutBox()
        {
            using (var w = new MainWindow())
            {
                Form shown = null;
                // The dialog is kept for the checks and closed with OK.
                MainWindow.Answer(() => w.Click("aProposDeToolStripMenuItem2"), f => { shown = f; MainWindow.Ok(f); });
                Assert.IsType<AboutBox1>(shown);
                // Closing the about box also disposes it.
                Assert.True(shown.IsDisposed);
                Assert.EndsWith(w.Form.AssemblyTitle + " " + w.Form.AssemblyVersion, w.Get<ToolStripMenuItem>("aProposDeToolStripMenuItem2").Text);
            }
        }

        [Fact]
        public void HelpItemsOpenTheHomePageAndASupportMail()
        {
            // Mono's shell execute first runs the "file" itself when PATH holds a program of that
            // name (Mono 6.8 never reaches its xdg-open fallback); a folder put first on PATH holds
            // one for each address, recording its own path.
            string dir = Folder("help");
            string log = Path.Combine(dir, "opened.txt");
            string[] targets = { "http://www.vendor.example", "mailto:<support@vendor.example>?subject=" + AppText.StringIDALEmailTechSupportSubject };
            foreach (string target in targets)
            {
                // Each target is used as a path under the folder; the slashes in the targets make
                // nested folders, created on the next line.
                string script = Path.Combine(dir, target);
                Directory.CreateDirectory(Path.GetDirectoryName(script));
                // Each script appends its own path ($0) to the shared log.
                File.WriteAllText(script, "#!/bin/sh\necho \"$0\" >> '" + log + "'\n");
                // chmod makes the scripts executable so they can run from PATH.
                Process.Start(new ProcessStartInfo("chmod", "+x '" + script + "'") { UseShellExecute = false }).WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder goes first on PATH, using the Unix ':' separator, so these scripts are
            // found before any real handler.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (var w = new MainWindow())
                {
                    w.Click("iDALHomePageToolStripMenuItem");
                    w.Click("contactTechnicalSupportToolStripMenuItem");
                }
                // The scripts run in other processes, so the test polls up to 100 × 100 ms = 10 s
                // until both lines are in the log.
                for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) Thread.Sleep(100);
                // The lines are ordered by length, because the two processes may write in either
                // order and the two paths differ in length.
                Assert.Equal(targets.Select(t => dir + "/" + t), File.ReadAllLines(log).OrderBy(l => l.Length));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
