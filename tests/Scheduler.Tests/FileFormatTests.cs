/*
 * Round-trip and error tests for scheduler project files. Each test drives a fresh MainWindow
 * through its menus and dialogs, saves or opens a file, then reads the project back in a second
 * window. The helpers Event and OneCommandEvent build dialog answers that MainWindow.Answer
 * applies to modal dialogs in the order they appear, so AddDay and AddEvent rely on the matching
 * dialog being the next one shown. Describe flattens a zone into text holding only what a file
 * keeps, so equal strings before saving and after opening show that nothing was lost. Some tests
 * patch the saved bytes at a computed offset to check how a calendar entry is read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>The rules of the .tm3 / .tm2 files and of the device files that projects rest on.</summary>
    public class FileFormatTests
    {
        /// <summary>Sets a value or option editor of the event dialog: its list when shown, else its number box.</summary>
        static void Pick(Form f, string list, string number, int value)
        {
            // The list is used when it is visible; its items are matched by Value, and Single
            // throws unless exactly one item carries that value, so a value the device does not
            // list fails the test.
            var combo = MainWindow.Field<ComboBox>(f, list);
            if (combo.Visible) combo.SelectedItem = combo.Items.Cast<CommandParameterClass>().Single(p => p.Value == value);
            else MainWindow.Field<NumericUpDown>(f, number).Value = value;
        }

        static void Time(Form f, int minute)
        {
            // The minute of the day is split between the two spin boxes: 1439 gives hour 23 and
            // minute 59, and 600 gives 10 and 0.
            MainWindow.Field<NumericUpDown>(f, "numericUpDownHour").Value = minute / 60;
            MainWindow.Field<NumericUpDown>(f, "numericUpDownMinute").Value = minute % 60;
        }

        /// <summary>Event dialog of a many-command device: each (command, value, option) added, priority, comments, OK.</summary>
        static Action<Form> Event(int minute, string comments, bool priority, params int[] commandValueOption)
        {
            return f =>
            {
                Time(f, minute);
                // The params array is read in triples of command index, value and option. Event(0,
                // "Start", false, 0, 12, 1, 2, 20, 5) adds command 0 with value 12 and option 1,
                // then command 2 with value 20 and option 5. A length that is not a multiple of
                // three throws IndexOutOfRangeException on the last partial triple.
                for (int i = 0; i < commandValueOption.Length; i += 3)
                {
                    MainWindow.Field<ComboBox>(f, "comboBoxCmd").SelectedIndex = commandValueOption[i];
                    Pick(f, "comboBoxValue", "numericUpDownValue", commandValueOption[i + 1]);
                    Pick(f, "comboBoxOption", "numericUpDownOption", commandValueOption[i + 2]);
                    // Each command is added before the next triple overwrites the editors, so the
                    // event keeps its commands in the order given.
                    MainWindow.Field<ToolStripButton>(f, "toolStripButtonAddCmd").PerformClick();
                }
                MainWindow.Field<CheckBox>(f, "checkBoxPriority").Checked = priority;
                MainWindow.Field<TextBox>(f, "textBoxComments").Text = comments;
                // OK is pressed last, so every field set above is part of the accepted event.
                MainWindow.Ok(f);
            };
        }

        /// <summary>Event dialog of a one-command device: the command is edited in place, no Add button.</summary>
        internal static Action<Form> OneCommandEvent(int minute, string comments, int command, int value)
        {
            return f =>
            {
                Time(f, minute);
                // Unlike Event, nothing is added: the selected command and value are what the
                // dialog keeps, and there is no option or priority to set.
                MainWindow.Field<ComboBox>(f, "comboBoxCmd").SelectedIndex = command;
                Pick(f, "comboBoxValue", "numericUpDownValue", value);
                MainWindow.Field<TextBox>(f, "textBoxComments").Text = comments;
                MainWindow.Ok(f);
            };
        }

        static TypicalDayClass AddDay(MainWindow w, string name, Color colour, string comments)
        {
            // The click is expected to open the day dialog first; the day's colour is taken from
            // the colour button's BackColor.
            MainWindow.Answer(() => w.Click("addNewTypicalDayToolStripMenuItem"), f =>
            {
                var box = (EditTypicalDayBox)f;
                box.textBoxName.Text = name;
                box.textBoxComments.Text = comments;
                box.buttonCouleur.BackColor = colour;
                MainWindow.Ok(f);
            });
            // The day is looked up by name in the first zone, so names within a test must be
            // unique or Single throws.
            return w.Day(name);
        }

        static void AddEvent(MainWindow w, TypicalDayClass day, Action<Form> answer)
        {
            // The day is selected first so the new event lands on it rather than on whichever day
            // was selected before.
            w.Select(day);
            MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), answer);
        }

        /// <summary>What a file keeps of a zone: days (name, colour, comments, dates) and their events.</summary>
        static string Describe(ClassZone zone, bool tm3)
        {
            var s = new StringBuilder();
            foreach (TypicalDayClass d in zone.ListOfTypicalDays)
            {
                // Each day line holds the name, the colour without alpha, the comments and the
                // sorted dates; Color.FromArgb(10, 20, 30) masked with 0xFFFFFF prints as 0A141E.
                // Events follow sorted by minute, so the order in which they were added does not
                // matter.
                s.AppendFormat("{0}|{1:X6}|{2}|{3}\n", d.Name, d.BackGroundColor.ToArgb() & 0xFFFFFF, d.Comments,
                    string.Join(" ", d.ListOfDates.OrderBy(x => x).Select(x => x.ToString("yyyy-MM-dd"))));
                foreach (MyMusicEventClass e in d.Events.OrderBy(e => e.MinuteOfTheDay))
                    s.AppendFormat(" {0}|{1}|{2:X6}|{3}|{4}\n", e.MinuteOfTheDay, tm3 ? e.Prioritary.ToString() : "", e.BackGroundColor.ToArgb() & 0xFFFFFF, e.Comments,
                        string.Join(" ", e.GetCommandArray.Where(c => c.code != 0xFF).Select(c => c.code + ":" + c.value + (tm3 ? ":" + c.option : ""))));
            }
            return s.ToString();
        }

        static DateTime D(int year, int month, int day) { return new DateTime(year, month, day); }

        /// <summary>Opens the file as File > Open does after its dialog; gives the dialogs that showed up.</summary>
        static List<string> Open(MainWindow w, string file)
        {
            // An empty list means the file opened without any dialog showing.
            return MainWindow.Answer(() => w.Call("GenericOpenProjectFile", file));
        }

        /// <summary>
        /// Three days, three events with several commands, priority, and dates from 2000 to 2099
        /// are saved as .tm3 and must read back identical, together with a second zone.
        /// </summary>
        [Fact]
        public void TM3RoundTripKeepsDaysEventsWithTheirCommandsAndDates()
        {
            string file = Path.Combine(ProjectJobTests.Folder("roundtrip-tm3"), "scheduler.tm3");
            string before;
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                TypicalDayClass weekday = AddDay(w, "Weekday", Color.FromArgb(10, 20, 30), "Open 9-18");
                TypicalDayClass sunday = AddDay(w, "Sunday", Color.FromArgb(200, 100, 50), "Closed");
                TypicalDayClass holiday = AddDay(w, "Holiday", Color.FromArgb(1, 2, 3), "");
                // Play track 12 looped then volume 20 over 5 s; stop at 23:59 with priority; playlist "Evening".
                AddEvent(w, weekday, Event(0, "Start", false, 0, 12, 1, 2, 20, 5));
                AddEvent(w, weekday, Event(23 * 60 + 59, "End", true, 1, 0, 0));
                AddEvent(w, sunday, Event(10 * 60, "Mass", true, 3, 3, 0));
                ProjectJobTests.Place(w, weekday, D(2000, 1, 1), D(2024, 3, 4));
                ProjectJobTests.Place(w, sunday, D(2024, 3, 10), D(2099, 12, 31));
                ProjectJobTests.Place(w, holiday, D(2024, 12, 25));
                // The snapshot is taken before the second zone is added, so it describes the first
                // zone alone.
                before = Describe(w.Project.ListOfZone.Single(), true);
                // A second zone, as a file read back may hold: its data follows the first zone's.
                w.Project.ListOfZone.Add(new ClassZone { Name = "Hall", ListOfTypicalDays = new List<TypicalDayClass> { sunday } });
                ProjectJobTests.SaveAs(w, file);
            }
            Assert.Equal(
                "Weekday|0A141E|Open 9-18|2000-01-01 2024-03-04\n" +
                " 0|False|3CB371|Start|1:12:1 3:20:5\n" +
                " 1439|True|CD5C5C|End|2:65535:0\n" +
                "Sunday|C86432|Closed|2024-03-10 2099-12-31\n" +
                " 600|True|4682B4|Mass|4:3:0\n" +
                "Holiday|010203||2024-12-25\n", before);
            using (var w = new MainWindow())
            {
                Assert.Empty(Open(w, file));
                // The first zone comes back with an empty name and the added zone as "Hall", in
                // the order they were saved.
                Assert.Equal(new[] { "", "Hall" }, w.Project.ListOfZone.Select(z => z.Name));
                Assert.Equal(before, Describe(w.Project.ListOfZone[0], true));
                Assert.Equal("Sunday|C86432|Closed|2024-03-10 2099-12-31\n 600|True|4682B4|Mass|4:3:0\n", Describe(w.Project.ListOfZone[1], true));
            }
        }

        /// <summary>
        /// The same round trip for .tm2, where each event holds one command and the description has
        /// no priority or option.
        /// </summary>
        [Fact]
        public void TM2RoundTripKeepsDaysOneCommandEventsTheirCommentsAndDates()
        {
            string file = Path.Combine(ProjectJobTests.Folder("roundtrip-tm2"), "scheduler.tm2");
            string before;
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM2.xml");
                TypicalDayClass weekday = AddDay(w, "Weekday", Color.FromArgb(10, 20, 30), "");
                TypicalDayClass sunday = AddDay(w, "Sunday", Color.FromArgb(200, 100, 50), "");
                TypicalDayClass holiday = AddDay(w, "Holiday", Color.FromArgb(1, 2, 3), "");
                AddEvent(w, weekday, OneCommandEvent(0, "Open", 0, 4000));
                AddEvent(w, weekday, OneCommandEvent(12 * 60, "Noon", 2, 50));
                AddEvent(w, weekday, OneCommandEvent(23 * 60 + 59, "Close", 1, 0));
                // Same command word as Weekday's first event: its comments are still its own.
                AddEvent(w, sunday, OneCommandEvent(0, "Sunday open", 0, 4000));
                ProjectJobTests.Place(w, weekday, D(2000, 1, 1), D(2023, 12, 31));
                ProjectJobTests.Place(w, sunday, D(2024, 2, 29), D(2099, 12, 31));
                ProjectJobTests.Place(w, holiday, D(2024, 12, 25));
                // Passing false drops priority and option from the text, matching what tm2 keeps.
                before = Describe(w.Project.ListOfZone.Single(), false);
                ProjectJobTests.SaveAs(w, file);
            }
            Assert.Equal(
                "Weekday|0A141E||2000-01-01 2023-12-31\n" +
                " 0||3CB371|Open|1:4000\n" +
                " 720||DAA520|Noon|3:50\n" +
                " 1439||CD5C5C|Close|2:0\n" +
                "Sunday|C86432||2024-02-29 2099-12-31\n" +
                " 0||3CB371|Sunday open|1:4000\n" +
                "Holiday|010203||2024-12-25\n", before);
            using (var w = new MainWindow())
            {
                Assert.Empty(Open(w, file));
                Assert.Equal(before, Describe(w.Project.ListOfZone.Single(), false));
            }
        }

        /// <summary>
        /// For each format, a calendar index equal to the number of typical days is written into
        /// the file, and that date must read back with no day.
        /// </summary>
        [Fact]
        public void CalendarIndexEqualToTheTypicalDayCountLeavesThatDateEmpty()
        {
            var d1 = D(2024, 3, 4);
            var d2 = D(2024, 3, 5);
            foreach (string device in new[] { "PlayerTM3.xml", "PlayerTM2.xml" })
            {
                bool tm3 = device == "PlayerTM3.xml";
                string file = Path.Combine(ProjectJobTests.Folder("index-" + device), tm3 ? "scheduler.tm3" : "scheduler.tm2");
                using (var w = new MainWindow())
                {
                    w.NewProject(device);
                    TypicalDayClass a = AddDay(w, "A", Color.Red, "");
                    TypicalDayClass b = AddDay(w, "B", Color.Green, "");
                    ProjectJobTests.Place(w, a, d1);
                    ProjectJobTests.Place(w, b, d2);
                    ProjectJobTests.SaveAs(w, file);
                }
                // TM3: one byte a day from 1 Jan 2000 after the zone's count byte (zone data at 4096).
                // TM2: two bytes (low first) a day, 366 a year from 2000, after the 2048-byte header.
                byte[] bytes = File.ReadAllBytes(file);
                // For d2 = 2024-03-05 the tm3 offset is 4097 + 8830 = 12927. For tm2 the day of
                // year is 65, so the offset is 2048 + 2 × (64 + 366 × 24) = 19744. Only the low
                // byte is changed for tm2.
                int at = tm3 ? 4097 + (d2 - D(2000, 1, 1)).Days : 2048 + 2 * (d2.DayOfYear - 1 + 366 * (d2.Year - 2000));
                // The stored index is 1 because B is the second of two days and A is 0; writing 2,
                // the day count, names no day.
                Assert.Equal(1, bytes[at]);
                bytes[at] = 2;
                File.WriteAllBytes(file, bytes);
                using (var w = new MainWindow())
                {
                    Assert.Empty(Open(w, file));
                    // A keeps its date while B loses d2, so the out-of-range index clears only
                    // that one date.
                    Assert.Equal(new[] { d1 }, w.Day("A").ListOfDates);
                    Assert.Empty(w.Day("B").ListOfDates);
                }
            }
        }

        /// <summary>
        /// Two rewritten copies of the TM2 device file and a missing file are each refused with a
        /// code and a message, and the TM3 device already loaded stays in place.
        /// </summary>
        [Fact]
        public void DeviceFileWithAWrongMarkerOrVersionIsRefusedWithItsMessage()
        {
            string dir = ProjectJobTests.Folder("devices");
            string xml = File.ReadAllText(MainWindow.Device("PlayerTM2.xml"));
            string marker = Path.Combine(dir, "marker.xml");
            string version = Path.Combine(dir, "version.xml");
            // Each copy changes only the marker or only the version, so each case fails on that
            // one check.
            File.WriteAllText(marker, xml.Replace("<ID>DLIB</ID>", "<ID>DLIX</ID>"));
            File.WriteAllText(version, xml.Replace("<Version>1.00</Version>", "<Version>1.01</Version>"));
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                var cases = new[]
                {
                    Tuple.Create(marker, OpenFileError.ERROR_NO_COMPATIBLE_FILE, AppText.StringDeviceFileErrorMsg02),
                    Tuple.Create(version, OpenFileError.ERROR_VERSION, AppText.StringDeviceFileErrorMsg01),
                    Tuple.Create(Path.Combine(dir, "none.xml"), OpenFileError.ERROR_NO_EXIST, AppText.StringDeviceFileErrorMsg01),
                };
                foreach (var c in cases)
                {
                    var texts = new List<string>();
                    object result = null;
                    // The call's return value is kept from inside the action; the one MessageBox
                    // it shows is answered OK and its text recorded.
                    MainWindow.Answer(() => result = w.Call("OpenXMLDeviceLib", c.Item1), MainWindow.Reply(texts, DialogResult.OK));
                    Assert.Equal(c.Item2, result);
                    // The message is the file path, then " : ", then the text; the missing file
                    // shares its text with the version case.
                    Assert.Equal(new[] { c.Item1 + " : " + c.Item3 }, texts);
                    // The project's device stays as it was.
                    Assert.Equal(Scheduler_Output_File_Type.TM3, w.Get<Scheduler_Output_File_Type>("OutputFileType"));
                    // 255 typical days is the TM3 limit tested below, and it stays so after each
                    // refusal.
                    Assert.Equal(255, w.DayList.TypicalDayMax);
                    Assert.Equal("PLAYER30", w.Get<string>("DeviceRef"));
                }
            }
        }

        /// <summary>
        /// Plain text saved as .tm3 and as .tm2 is refused and leaves no project open.
        /// </summary>
        [Fact]
        public void FileThatIsNotAProjectIsRefusedAndLeavesNoProject()
        {
            string dir = ProjectJobTests.Folder("notaproject");
            string text = string.Concat(Enumerable.Repeat("This is a shopping list, not a schedule. ", 10));
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                w.AddDay("Weekday");
                // A .tm3 without its marker: the marker message, then the open failure.
                string tm3 = Path.Combine(dir, "list.tm3");
                File.WriteAllText(tm3, text);
                var texts = new List<string>();
                // Two MessageBoxes are expected for .tm3, each answered OK in turn; a third would
                // be cancelled by Answer.
                MainWindow.Answer(() => w.Call("GenericOpenProjectFile", tm3), MainWindow.Reply(texts, DialogResult.OK), MainWindow.Reply(texts, DialogResult.OK));
                Assert.Equal(new[] { AppText.StringProjectFileErrorMsg02, AppText.StringProjectFileErrorMsg04 }, texts);
                Assert.Null(w.Project);
                // Besides the project, its path is cleared, Save is disabled and the recent-files
                // list stays empty.
                Assert.Equal("", w.Get<string>("ProjectFilePath"));
                Assert.False(w.Get<ToolStripMenuItem>("enregistrerToolStripMenuItem1").Enabled);
                Assert.Empty(w.Get<List<string>>("LastProjectFilesList"));

                // A .tm2 without marker whose first bytes name no device: the open failure alone.
                string tm2 = Path.Combine(dir, "list.tm2");
                File.WriteAllText(tm2, text);
                texts.Clear();
                // For .tm2 only one reply is given, and Answer throws if fewer dialogs show than
                // answers were given.
                MainWindow.Answer(() => w.Call("GenericOpenProjectFile", tm2), MainWindow.Reply(texts, DialogResult.OK));
                Assert.Equal(new[] { AppText.StringProjectFileErrorMsg04 }, texts);
                Assert.Null(w.Project);
            }
        }

        [Fact]
        public void TM3ProjectTakesAtMost255TypicalDaysAndTheLastKeepsItsDates()
        {
            string file = Path.Combine(ProjectJobTests.Folder("limit"), "scheduler.tm3");
            var date = D(2024, 6, 1);
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM3.xml");
                // 254 days are added straight to the list, bypassing the dialog, so that the
                // 255th, added through the dialog, reaches the limit.
                for (int i = 1; i <= 254; i++) w.DayList.ListOfTypicalDays.Add(new TypicalDayClass { Name = "Day " + i });
                TypicalDayClass last = w.AddDay("Last");
                Assert.Equal(255, w.DayList.ListOfTypicalDays.Count);
                // At 255 days both the menu item and the tool button are disabled; Click would
                // throw on the disabled item.
                Assert.False(w.Get<ToolStripMenuItem>("addNewTypicalDayToolStripMenuItem").Enabled);
                Assert.False(w.Form.toolStripButtonAddTypicalDay.Enabled);
                // Nor does a pasted copy pass the limit
                w.Select(last);
                w.Click("copyToolStripMenuItem");
                // Paste shows no dialog, and the count stays at 255.
                Assert.Empty(MainWindow.Answer(() => w.Click("pasteToolStripMenuItem")));
                Assert.Equal(255, w.DayList.ListOfTypicalDays.Count);
                ProjectJobTests.Place(w, last, date);
                ProjectJobTests.SaveAs(w, file);
            }
            using (var w = new MainWindow())
            {
                Assert.Empty(Open(w, file));
                Assert.Equal(255, w.DayList.ListOfTypicalDays.Count);
                // The last day keeps position 254 and its date, so the index written for it
                // survives the file.
                Assert.Equal("Last", w.DayList.ListOfTypicalDays[254].Name);
                Assert.Equal(new[] { date }, w.Day("Last").ListOfDates);
            }
        }

        [Fact]
        public void TM2KeepsTheDatesOfTypicalDaysPastTheFirst256()
        {
            string file = Path.Combine(ProjectJobTests.Folder("many"), "scheduler.tm2");
            var date = D(2030, 3, 4);
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM2.xml");
                // 256 days plus Last make 257, so Last is at index 256, past what one byte holds;
                // with two bytes a day, tm2 must keep its date.
                for (int i = 1; i <= 256; i++) w.DayList.ListOfTypicalDays.Add(new TypicalDayClass { Name = "Day " + i });
                ProjectJobTests.Place(w, w.AddDay("Last"), date);
                ProjectJobTests.SaveAs(w, file);
            }
            using (var w = new MainWindow())
            {
                Assert.Empty(Open(w, file));
                Assert.Equal(257, w.DayList.ListOfTypicalDays.Count);
                Assert.Equal(new[] { date }, w.Day("Last").ListOfDates);
            }
        }
    }
}
