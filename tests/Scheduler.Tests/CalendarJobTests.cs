/*
 * Drives the calendar tab of the main window as a user would, through the MainWindow test helper.
 * Menu items and tool buttons are clicked by name, key and label events are raised directly, and
 * dialogs are answered by callbacks. Each test checks the typical days' dates, the colors and bold
 * marks of the day labels, the enabled state of the tools, or the undo list. Most tests start from
 * Start, a TM3 project with days A and B on the calendar tab. The HTML test instead saves a
 * project and runs the test assembly as the program in a child process, then reads the page that
 * the child writes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>The calendar tab's jobs, through the main window.</summary>
    public class CalendarJobTests
    {
        // The main window shows the current year.
        static DateTime D(int month, int day) { return new DateTime(DateTime.Now.Year, month, day); }

        // A TM3 project with typical days A and B, on the calendar tab.
        static MainWindow Start()
        {
            var w = new MainWindow();
            w.NewProject("PlayerTM3.xml");
            w.AddDay("A");
            w.AddDay("B");
            // Tab(true) selects the calendar tab. The first test shows that Tab(false) returns to
            // the typical-day tab.
            w.Tab(true);
            return w;
        }

        static Label DayLabel(MainWindow w, DateTime date)
        {
            // Day labels are found by their Tag date across every month panel. Single throws when
            // the date is not on screen, so a call also checks that the year shown holds that
            // date.
            return w.Calendar.tableLayoutPanelCalendars.Controls.OfType<CustomCalendar>()
                .SelectMany(m => m.tableLayoutPanel2.Controls.Cast<Label>())
                .Single(l => Equals(l.Tag, date));
        }

        // A click on the first date, Ctrl+clicks on the others.
        static void Pick(MainWindow w, params DateTime[] dates)
        {
            for (int i = 0; i < dates.Length; i++)
            {
                // Ctrl goes down only before the second date, so the first click replaces the
                // selection and later ones add to it. The key up at the end releases Ctrl, so the
                // next Pick starts a fresh selection.
                if (i == 1) w.Call("MainForm_KeyDown", w.Form, new KeyEventArgs(Keys.ControlKey | Keys.Control));
                MainWindow.Raise(DayLabel(w, dates[i]), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            }
            w.Call("MainForm_KeyUp", w.Form, new KeyEventArgs(Keys.ControlKey));
        }

        // A typical day dragged from the list and dropped on a date.
        static void Drop(MainWindow w, DateTime date, TypicalDayClass day)
        {
            // The drop carries the TypicalDayClass itself as data, with Copy as the effect.
            // CalendarTests also drops a date.
            MainWindow.Raise(DayLabel(w, date), "OnDragDrop", new DragEventArgs(new DataObject(day), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
        }

        static void PickYear(MainWindow w, int year)
        {
            // The year item is found by its text, so the year must be one that the list offers.
            // DoEvents processes pending messages before the test reads the calendar.
            w.Get<ToolStripDropDownButton>("toolStripDropDownButtonDates").DropDownItems.Cast<ToolStripItem>()
                .Single(i => i.Text == year.ToString()).PerformClick();
            Application.DoEvents();
        }


        [Fact]
        public void ViewMenuAndTabsSwitchTheTabAndItsTools()
        {
            // The window starts on the typical-day tab, and the View menu says so.
            using (var w = new MainWindow())
            {
                Assert.True(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewTypicalDay").Checked);
                Assert.False(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewCalendar").Checked);
            }
            using (var w = Start())
            {
                w.Select(w.Day("A"));
                var tabs = w.Get<TabControl>("tabControl1");
                w.Click("ToolStripMenuItemViewTypicalDay");
                Assert.Same(w.Get<TabPage>("tabPageEvents"), tabs.SelectedTab);
                Assert.True(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewTypicalDay").Checked);
                Assert.False(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewCalendar").Checked);
                // On the typical-day tab the HTML view is enabled and the repeat tool is not. The
                // calendar tab swaps both.
                Assert.True(w.Enabled("hTMLViewToolStripMenuItem"));
                Assert.False(w.Enabled("repeatDateToolStripMenuItem"));

                w.Click("ToolStripMenuItemViewCalendar");
                Assert.Same(w.Get<TabPage>("tabPageCalendar"), tabs.SelectedTab);
                Assert.True(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewCalendar").Checked);
                Assert.False(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewTypicalDay").Checked);
                Assert.False(w.Enabled("hTMLViewToolStripMenuItem"));
                Assert.True(w.Enabled("repeatDateToolStripMenuItem"));

                // The tab itself.
                w.Tab(false);
                Assert.True(w.Get<ToolStripMenuItem>("ToolStripMenuItemViewTypicalDay").Checked);
                Assert.False(w.Enabled("toolStripButtonRepeat"));
            }
        }

        [Fact]
        public void MenuButtonAndDropPlaceATypicalDayOnDatesEachAnUndoStep()
        {
            using (var w = Start())
            {
                // Steps are counted after the project setup, so only the three placements below
                // are measured. The menu, the button and the drop each add one step.
                int steps = w.UndoList.Count;
                w.Select(w.Day("A"));
                Pick(w, D(3, 1), D(3, 2));
                w.Click("placeSelectedTypicalDAyInCalendarToolStripMenuItem");
                w.Select(w.Day("B"));
                // Placing B on 2 March takes that date from A, because a date holds one typical
                // day.
                Pick(w, D(3, 2));
                w.Click("toolStripButtonAddInMultiCalendar");
                Drop(w, D(3, 3), w.Day("A"));

                // A keeps 1 March and gains 3 March from the drop. 2 March went to B.
                Assert.Equal(new[] { D(3, 1), D(3, 3) }, w.Day("A").ListOfDates);
                Assert.Equal(new[] { D(3, 2) }, w.Day("B").ListOfDates);
                Assert.Equal(w.Day("A").BackGroundColor, DayLabel(w, D(3, 3)).BackColor);
                Assert.Equal(w.Day("B").BackGroundColor, DayLabel(w, D(3, 2)).BackColor);
                Assert.Equal(steps + 3, w.UndoList.Count);
                Assert.Equal(AppText.StringUndoRedo14, w.UndoList.Last().Name);
            }
        }

        [Fact]
        public void RepeatDialogFromButtonOrMenuPutsTheSelectedDayOnTheRepeatedDates()
        {
            using (var w = Start())
            {
                // 11 February is given to B directly, without an undo step, so the repeat below
                // can show that it is replaced.
                w.Day("B").ListOfDates.Add(D(2, 11));
                w.Select(w.Day("A"));
                Pick(w, D(2, 1));
                // Cancel on the repeat dialog places nothing.
                Assert.Single(MainWindow.Answer(() => w.Click("toolStripButtonRepeat"), MainWindow.Press(DialogResult.Cancel)));
                Assert.Empty(w.Day("A").ListOfDates);

                // Daily, every 10 days from the selected date to 28 February; replacing is the default.
                string shown = null;
                MainWindow.Answer(() => w.Click("repeatDateToolStripMenuItem"), f =>
                {
                    var box = (RepeatDateBox)f;
                    shown = box.labelTypicalDayName.Text;
                    box.numericUpDownEvery.Value = 10;
                    box.dateTimePickerEnd.Value = D(2, 28);
                    MainWindow.Ok(f);
                });
                Assert.Equal("A", shown);
                // Starting on 1 February and repeating every 10 days up to 28 February gives 1, 11
                // and 21 February. 11 February leaves B because replacing is on.
                Assert.Equal(new[] { D(2, 1), D(2, 11), D(2, 21) }, w.Day("A").ListOfDates.OrderBy(d => d));
                Assert.Empty(w.Day("B").ListOfDates);
                Assert.Equal(w.Day("A").BackGroundColor, DayLabel(w, D(2, 21)).BackColor);
                Assert.Equal(AppText.StringUndoRedo13, w.UndoList.Last().Name);
            }
        }

        [Fact]
        public void MenuButtonAndDeleteKeyOnTheCalendarFreeTheSelectedDates()
        {
            using (var w = Start())
            {
                // Four dates are placed directly, and each of the three removal paths frees one. 4
                // May remaining shows that only the picked dates are freed.
                w.Day("A").ListOfDates.AddRange(new[] { D(5, 1), D(5, 2), D(5, 3), D(5, 4) });
                Pick(w, D(5, 1));
                w.Click("deleteTypcialDayInSelectedDateToolStripMenuItem");
                Pick(w, D(5, 2));
                w.Click("toolStripButtonDeleteTypcialDayInMC");
                Pick(w, D(5, 3));
                // On the typical-day tab, the Delete key leaves the calendar's dates alone. Only
                // on the calendar tab does it free 3 May.
                w.Tab(false);
                w.Key(Keys.Delete);
                Assert.Contains(D(5, 3), w.Day("A").ListOfDates);
                w.Tab(true);
                w.Key(Keys.Delete);

                Assert.Equal(new[] { D(5, 4) }, w.Day("A").ListOfDates);
                Assert.Equal(System.Drawing.Color.White, DayLabel(w, D(5, 1)).BackColor);
                Assert.Equal(AppText.StringUndoRedo12, w.UndoList.Last().Name);
            }
        }

        [Fact]
        public void MenuButtonsShortcutsAndYearListChangeTheYearShown()
        {
            using (var w = Start())
            {
                Func<int> shown = () => w.Calendar.StartCalendar.Year;
                PickYear(w, 2042);
                Assert.Equal(2042, shown());
                // Starting from 2042, the menu items, tool buttons and Ctrl+PageDown/PageUp each
                // move one year: up, up, down, down, up, down.
                w.Click("nextYearsToolStripMenuItem");
                Assert.Equal(2043, shown());
                w.Click("toolStripButtonNextYear");
                Assert.Equal(2044, shown());
                w.Click("toolStripButtonPreviousYear");
                Assert.Equal(2043, shown());
                w.Click("previousYearsToolStripMenuItem");
                Assert.Equal(2042, shown());
                w.Shortcut(Keys.Control | Keys.PageDown);
                Assert.Equal(2043, shown());
                w.Shortcut(Keys.Control | Keys.PageUp);
                Assert.Equal(2042, shown());
                // The year list button shows the year. Looking up 31 December 2042 throws if the
                // calendar did not lay out the whole year.
                Assert.Equal("2042", w.Get<ToolStripItem>("toolStripDropDownButtonDates").Text);
                DayLabel(w, new DateTime(2042, 12, 31));
            }
        }

        [Fact]
        public void DoubleClickOnAPlacedDateOpensItsTypicalDay()
        {
            using (var w = Start())
            {
                // A is placed on 1 April and given comments. 2 April stays free.
                w.Day("A").ListOfDates.Add(D(4, 1));
                w.Day("A").Comments = "Shop open";
                w.Select(w.Day("B"));
                // Double-clicking a free date changes neither the selected typical day nor the
                // tab.
                MainWindow.Raise(DayLabel(w, D(4, 2)), "OnDoubleClick", EventArgs.Empty);
                Assert.Same(w.Day("B"), w.DayList.SelectedTypicalDay);
                Assert.Same(w.Get<TabPage>("tabPageCalendar"), w.Get<TabControl>("tabControl1").SelectedTab);

                // Double-clicking a placed date selects its typical day and shows it in the day
                // view with its comments. It also switches to the typical-day tab.
                MainWindow.Raise(DayLabel(w, D(4, 1)), "OnDoubleClick", EventArgs.Empty);
                Assert.Same(w.Day("A"), w.DayList.SelectedTypicalDay);
                Assert.Same(w.Day("A"), w.DayView.MyTypicalDay);
                Assert.Equal("Shop open", MainWindow.Field<Label>(w.DayList, "labelCommentsList").Text);
                Assert.Same(w.Get<TabPage>("tabPageEvents"), w.Get<TabControl>("tabControl1").SelectedTab);
            }
        }

        // One block of the page's event table, as model.HTML lays it out.
        static string[] EventBlock(int model, string time, bool priority, string comments, params string[] commands)
        {
            // Row layout: the class is "event" plus the model number. The time cell holds a filled
            // or empty circle for priority, then comes one " ▪ " line per command, then the
            // comments cell.
            return new[] { "<tr class=\"event" + model + "\">", "<td class=\"time\">", "<!-- event -->", time, "<br>",
                priority ? "●" : "○", "</td>", "<td class=\"commands\">", "<!-- commands -->" }
                .Concat(commands.SelectMany(c => new[] { " ▪ " + c, "<br>" }))
                .Concat(new[] { "</td><td class=\"comments\">", comments, "</td>", "</tr>", "<!-- end of event -->" }).ToArray();
        }

        // Edit > Add event: priority, time, commands (index, value), comments.
        static void AddEvent(MainWindow w, bool priority, int minute, string comments, params int[] commandAndValue)
        {
            // Here the priority box of the add-event dialog is set. EventAnswer returns a handler,
            // applied to the same form, that fills the time, comments and command pairs.
            MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), f =>
            {
                MainWindow.Field<CheckBox>(f, "checkBoxPriority").Checked = priority;
                MainWindow.EventAnswer(minute, comments, commandAndValue)(f);
            });
        }

        [Fact]
        public void HtmlViewWritesThePageOfTheTypicalDayBesideTheStyleSheet()
        {
            // The page's model is read beside the running program: the test assembly is run as
            // one (Program.cs) on a saved project, with its temp folder here and a browser that
            // does nothing.
            string dir = Path.Combine(Path.GetTempPath(), "scheduler-html-view");
            // The folder is emptied first, so the page and style sheet read at the end come from
            // this run only.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            string project = Path.Combine(dir, "days.tm3"), product, company;
            using (var w = new MainWindow())
            {
                // For the new project, the device dialog is answered with PlayerTM3.xml and the
                // properties dialog with the name Shop, which the page later shows.
                MainWindow.Answer(() => w.Click("nouveauProjetToolStripMenuItem1"), MainWindow.PickDevice("PlayerTM3.xml"), f =>
                {
                    ((ProjectPropertiesBox)f).ProjectName = "Shop";
                    MainWindow.Ok(f);
                });
                w.Select(w.AddDay("Weekday"));
                // Times are in minutes, so 9 * 60 + 30 = 570 appears on the page as 09:30.
                AddEvent(w, true, 9 * 60 + 30, "Opening", 0, 12, 3, 0);
                AddEvent(w, false, 12 * 60, "Noon", 1, 0);
                AddEvent(w, false, 18 * 60 + 45, "", 2, 40);
                MainWindow.Answer(() => w.Click("enregistrerToolStripMenuItem1"), MainWindow.FileAnswer(project));
                // Product and company are read before the window is disposed. The page's title and
                // footer are built from them.
                product = w.Form.AssemblyProduct;
                company = w.Form.AssemblyCompany;
            }

            // The xdg-open placed here only holds an empty shell script, and it is made
            // executable. Its folder leads PATH in the child's environment below.
            File.WriteAllText(Path.Combine(dir, "bin", "xdg-open"), "#!/bin/sh\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "bin", "xdg-open")).WaitForExit();
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scheduler.Tests.exe") + "\" \"" + project + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            };
            // TMPDIR makes the child's temp folder the test folder, so tmp.HTML and style.css land
            // there. LC_ALL=C keeps the child's locale independent of the machine.
            start.EnvironmentVariables["PATH"] = Path.Combine(dir, "bin") + ":" + Environment.GetEnvironmentVariable("PATH");
            start.EnvironmentVariables["TMPDIR"] = dir;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["LC_ALL"] = "C";
            var errors = new StringBuilder();
            using (var child = Process.Start(start))
            {
                // Standard output and error go into one buffer, which is shown in the assertion
                // message if the child fails.
                child.ErrorDataReceived += (s, e) => errors.AppendLine(e.Data);
                child.OutputDataReceived += (s, e) => errors.AppendLine(e.Data);
                child.BeginErrorReadLine();
                child.BeginOutputReadLine();
                // Events are pumped while waiting: the child asks this process for the clipboard
                // it may still own from an earlier test.
                var until = DateTime.Now.AddSeconds(60);
                while (!child.WaitForExit(50) && DateTime.Now < until) Application.DoEvents();
                // After the child exits, the parameterless WaitForExit also waits until the
                // redirected output is fully read. A child still running after 60 seconds is
                // killed and reported as exit -1.
                if (child.HasExited) child.WaitForExit(); else child.Kill();
                Assert.True(child.HasExited && child.ExitCode == 0, "exit " + (child.HasExited ? child.ExitCode : -1) + errors);
            }

            string page = Path.Combine(dir, "tmp.HTML");
            string[] lines = File.ReadAllLines(page);
            Assert.Equal(product + " (Weekday)", lines[6]);
            Assert.Equal(new[] { "<h1>", "Weekday", "</h1>" }, lines.Skip(11).Take(3));
            Assert.Equal("Shop", lines[20]);
            Assert.Equal("3 event(s)", lines[23]);
            // Row classes alternate event0, event1, event0. Only the first event has priority, so
            // only it shows the filled circle.
            Assert.Equal(EventBlock(0, "09:30", true, "Opening", "Play track ▫ 12 ▫ Once", "Playlist ▫ Morning")
                .Concat(EventBlock(1, "12:00", false, "Noon", "Stop"))
                .Concat(EventBlock(0, "18:45", false, "", "Volume ▫ 40 ▫ 0")), lines.Skip(33).Take(lines.Length - 33 - 10));
            Assert.Equal(new[] { "</table>", "</div>", "<div class=\"footer\">", "<p>", "<!-- footer -->", company + " - " + product, "</p>" },
                lines.Skip(lines.Length - 10).Take(7));
            // The style sheet beside the page must match the one in the program folder exactly.
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "style.css")), File.ReadAllText(Path.Combine(dir, "style.css")));
        }

        [Fact]
        public void UndoOfADropRestoresDatesAndSelectionAndTheCalendarFollowsTheRestoredDays()
        {
            using (var w = Start())
            {
                // B is placed on 2 June. A is then dropped on 3 June while 5 and 6 June are
                // selected, and 9 June is picked after the drop.
                w.Select(w.Day("B"));
                Pick(w, D(6, 2));
                w.Click("placeSelectedTypicalDAyInCalendarToolStripMenuItem");
                Pick(w, D(6, 5), D(6, 6));
                Drop(w, D(6, 3), w.Day("A"));
                Pick(w, D(6, 9));
                // Undo reverses the drop. A loses 3 June, and the selection returns to 5 and 6
                // June, the one held at the drop, not 9 June.
                w.Click("undoToolStripMenuItem");

                Assert.Empty(w.Day("A").ListOfDates);
                Assert.Equal(new[] { D(6, 5), D(6, 6) }, w.Calendar.ListOfSelectedDates);
                Assert.True(DayLabel(w, D(6, 6)).Font.Bold);
                Assert.False(DayLabel(w, D(6, 9)).Font.Bold);
                Assert.Equal(System.Drawing.Color.White, DayLabel(w, D(6, 3)).BackColor);

                // Undo put copies of the days in the project: the calendar works on them, so a
                // date placed on A afterwards leaves B.
                Assert.Same(w.Day("B"), w.Calendar.FindTypicalDay(D(6, 2)));
                w.Select(w.Day("A"));
                Pick(w, D(6, 2));
                w.Click("placeSelectedTypicalDAyInCalendarToolStripMenuItem");
                Assert.Equal(new[] { D(6, 2) }, w.Day("A").ListOfDates);
                Assert.Empty(w.Day("B").ListOfDates);
            }
        }

        [Fact]
        public void YearToolsStopAtTheCalendarBoundsAndCalendarToolsNeedTheCalendarTab()
        {
            using (var w = Start())
            {
                // With no date picked, deleting from dates is disabled.
                Assert.False(w.Enabled("deleteTypcialDayInSelectedDateToolStripMenuItem"));
                Pick(w, D(1, 5));
                Assert.True(w.Enabled("deleteTypcialDayInSelectedDateToolStripMenuItem"));

                // At 2099 only the previous-year tools are enabled, and at 2000 only the next-year
                // ones. Ctrl+PageUp at 2000 keeps 2000.
                PickYear(w, 2099);
                Assert.False(w.Enabled("nextYearsToolStripMenuItem") || w.Enabled("toolStripButtonNextYear"));
                Assert.True(w.Enabled("previousYearsToolStripMenuItem") && w.Enabled("toolStripButtonPreviousYear"));
                PickYear(w, 2000);
                Assert.False(w.Enabled("previousYearsToolStripMenuItem") || w.Enabled("toolStripButtonPreviousYear"));
                Assert.True(w.Enabled("nextYearsToolStripMenuItem") && w.Enabled("toolStripButtonNextYear"));
                w.Shortcut(Keys.Control | Keys.PageUp);
                Assert.Equal(2000, w.Calendar.StartCalendar.Year);

                // Off the calendar tab, the year list and the year, repeat and delete tools are
                // all disabled.
                w.Tab(false);
                Assert.DoesNotContain(new[] { "toolStripDropDownButtonDates", "nextYearsToolStripMenuItem", "repeatDateToolStripMenuItem",
                    "deleteTypcialDayInSelectedDateToolStripMenuItem", "toolStripButtonDeleteTypcialDayInMC" }, i => w.Enabled(i));
            }
        }
    }
}
