/*
 * Drives typical-day and event editing through MainWindow. Each test starts a project from a
 * shipped device file, adds days and events, then acts through menu and toolbar item names, keys,
 * shortcuts, or raised mouse and drag events. It checks the day order, the shown day's events, the
 * selection, which items are enabled, and the name of the newest undo step. Dialogs that an action
 * opens are answered in order by the Action<Form> handlers given to MainWindow.Answer. The last
 * group covers refusals: blank or duplicate names, occupied minutes, the ends of the day, and a
 * zero repeat interval.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>Editing typical days and events through the main window.</summary>
    public class EditJobTests
    {
        // A TM3 project holding these typical days (added through the Edit menu), the first one shown.
        static MainWindow Start(params string[] days)
        {
            var w = new MainWindow();
            w.NewProject("PlayerTM3.xml");
            foreach (string d in days) w.AddDay(d);
            // Selecting the first day makes it the day view's day, so later AddEvent calls put
            // their events there.
            if (days.Length > 0) w.Select(w.Day(days[0]));
            // The system clipboard outlives a test. A day or event copied earlier would otherwise
            // enable Paste and change what the paste tests see.
            Clipboard.Clear();
            return w;
        }

        /// <summary>
        /// The undo list's newest entry; tests compare its name with AppText.StringUndoRedoNN to
        /// tell which action recorded it.
        /// </summary>
        static string LastStep(MainWindow w) { return w.UndoList.Last().Name; }
        static List<MyMusicEventClass> Events(MainWindow w) { return w.DayView.MyTypicalDay.Events; }
        /// <summary>
        /// Each command reads as code:value, joined by spaces. The commands given to AddEvent or
        /// EventAnswer as (0,12,2,20) read back as "1:12 3:20", one more than the index passed, and
        /// a TM2 combo index of 2 reads back as code 3.
        /// </summary>
        static string Commands(MyMusicEventClass ev) { return string.Join(" ", Enumerable.Range(0, ev.GetNumOfCmd()).Select(i => ev.GetCmd(i).code + ":" + ev.GetCmd(i).value)); }

        // Answer of the typical-day box: notes the name it offers, types name (and comments) then OK.
        static Action<Form> DayAnswer(List<string> offered, string name, string comments = null)
        {
            // Records the name the box proposes before overwriting it. A null name keeps the
            // proposal, which the duplicate test relies on; a null comment leaves the comments as
            // they are.
            return f =>
            {
                var box = (EditTypicalDayBox)f;
                offered.Add(box.textBoxName.Text);
                if (name != null) box.textBoxName.Text = name;
                if (comments != null) box.textBoxComments.Text = comments;
                MainWindow.Ok(f);
            };
        }

        // A vertical position in the day view that falls on the given minute.
        static int Y(MainWindow w, int minute)
        {
            DayView v = w.DayView.dayView1;
            // Scans four pixel rows from minute*ZoomedHeight and takes the first that the view
            // maps back to the minute, which absorbs rounding of a fractional row height. First
            // throws if none of the four rows matches.
            return Enumerable.Range((int)(minute * v.ZoomedHeight), 4).First(y => v.ReturnTimeCodeAtYPos(y) == minute);
        }

        // A left click on the event drawn at that minute.
        static void ClickEvent(MainWindow w, int minute)
        {
            // The press and the release land two pixels into the minute at x = 20, so the view
            // sees one complete left click.
            MainWindow.Raise(w.DayView.dayView1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, Y(w, minute) + 2, 0));
            MainWindow.Raise(w.DayView.dayView1, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, Y(w, minute) + 2, 0));
        }

        // The selected event dragged over the day view to a minute and dropped, as the drag the
        // day view starts arrives (the "Event" marker, Move or with Ctrl Copy). Returns the effect
        // DragEnter gave.
        static DragDropEffects DropEvent(MainWindow w, int minute, DragDropEffects allowed)
        {
            DayView v = w.DayView.dayView1;
            // The cursor is moved to the drop point too, and the args carry the same screen
            // coordinates, so a handler reading either one finds the target minute.
            Cursor.Position = v.PointToScreen(new Point(20, Y(w, minute)));
            // The data is the bare "Event" marker, and Effect starts as None. The same args object
            // goes to DragEnter and then DragDrop, so the drop sees whatever effect DragEnter set,
            // and that effect is returned.
            var args = new DragEventArgs(new DataObject("Event"), 0, Cursor.Position.X, Cursor.Position.Y, allowed, DragDropEffects.None);
            MainWindow.Raise(v, "OnDragEnter", args);
            MainWindow.Raise(v, "OnDragDrop", args);
            return args.Effect;
        }

        // The selected typical day dragged in the list and dropped on a row, as the list's own drag
        // starts it (Ctrl: Copy only; else all effects).
        static void DropDay(MainWindow w, int row, DragDropEffects allowed, params Action<Form>[] answers)
        {
            Control list = w.DayList.ListZone;
            // Rows are taken as one font height plus a pixel apart. With a font height of 13, row
            // 2 gives y = 2*14 + 2 = 30. Converting from the list's own coordinates keeps the
            // point right when the list is scrolled.
            Cursor.Position = list.PointToScreen(new Point(5, row * (list.Font.Height + 1) + 2));
            // The drop goes to the scrolling panel, not the list, and carries the selected day
            // itself.
            object panel = MainWindow.Field<Panel>(w.DayList, "panelFullList");
            var args = new DragEventArgs(new DataObject(w.DayList.SelectedTypicalDay), 0, Cursor.Position.X, Cursor.Position.Y, allowed, DragDropEffects.None);
            // The drop must open exactly as many dialogs as answers were given: none for a move,
            // one for a Ctrl copy.
            Assert.Equal(answers.Length, MainWindow.Answer(() => MainWindow.Raise(panel, "OnDragDrop", args), answers).Count);
        }

        // The time the event-properties panel beside the day view shows.
        static string PanelTime(MainWindow w)
        {
            // Compared with the event's GetAsTimeCode().ToShortTimeString(), so both sides use the
            // same culture's time format.
            return MainWindow.Field<Label>(w.DayView, "labelTimeCodeValue").Text;
        }

        static string[] Names(MainWindow w) { return w.Project.ListOfZone[0].ListOfTypicalDays.Select(d => d.Name).ToArray(); }

        [Fact]
        public void AddTypicalDayFromTheEditMenuSelectsItAndRecordsAStep()
        {
            using (var w = Start())
            {
                var offered = new List<string>();
                // Answer clicks the menu item and answers the new-day box. It returns one entry
                // per dialog it met, checked against AppText strings.
                var seen = MainWindow.Answer(() => w.Click("addNewTypicalDayToolStripMenuItem"), DayAnswer(offered, "Weekday", "Mon-Fri"));
                Assert.Equal(new[] { AppText.StringEditTypicalDayBox01 }, seen);
                Assert.Equal(AppText.StringEditTypicalDayBox03, offered.Single());
                TypicalDayClass day = w.Day("Weekday");
                Assert.Equal("Mon-Fri", day.Comments);
                Assert.Same(day, w.DayList.SelectedTypicalDay);
                Assert.Same(day, w.DayView.MyTypicalDay);
                Assert.Equal(AppText.StringUndoRedo08, LastStep(w));
            }
        }

        [Fact]
        public void DoubleClickInTheListEditsTheSelectedTypicalDayKeepingItsEvents()
        {
            using (var w = Start("A"))
            {
                TypicalDayClass a = w.Day("A");
                w.AddEvent(600, "x", 0, 12);
                var offered = new List<string>();
                // Double-clicking the list opens the same box with different text
                // (StringEditTypicalDayBox02), prefilled with the selected day.
                var seen = MainWindow.Answer(() => MainWindow.Raise(w.DayList.ListZone, "OnDoubleClick", EventArgs.Empty), DayAnswer(offered, "Sunday", "closed"));
                Assert.Equal(new[] { AppText.StringEditTypicalDayBox02 }, seen);
                Assert.Equal("A", offered.Single());
                Assert.Equal(new[] { "Sunday" }, Names(w));
                // Renaming keeps the same object, which is why its event survives.
                Assert.Same(a, w.Day("Sunday"));
                Assert.Equal("closed", a.Comments);
                Assert.Single(a.Events);
                Assert.Equal(AppText.StringUndoRedo10, LastStep(w));
            }
        }

        [Fact]
        public void DeleteTypicalDayRemovesItAndFreesItsDatesOnly()
        {
            using (var w = Start("A", "B"))
            {
                TypicalDayClass a = w.Day("A"), b = w.Day("B");
                // d1 is given to A; the single selected date is then replaced by d2 and given to
                // B. Start left A selected, so Delete removes A.
                DateTime d1 = new DateTime(DateTime.Now.Year, 3, 1), d2 = d1.AddDays(1);
                w.Calendar.ListOfSelectedDates.Add(d1);
                w.Calendar.AddAllSelectedDates(a);
                w.Calendar.ListOfSelectedDates[0] = d2;
                w.Calendar.AddAllSelectedDates(b);
                w.AddEvent(600, "x", 0, 12);
                w.Click("deleteSelectedTypicalDayToolStripMenuItem");
                Assert.Equal(new[] { "B" }, Names(w));
                // A's date is freed, while B's date still points to B.
                Assert.Null(w.Calendar.FindTypicalDay(d1));
                Assert.Empty(a.ListOfDates);
                Assert.Empty(a.Events);
                Assert.Same(b, w.Calendar.FindTypicalDay(d2));
                Assert.Null(w.DayList.SelectedTypicalDay);
                Assert.Null(w.DayView.MyTypicalDay);
                Assert.False(w.Enabled("deleteSelectedTypicalDayToolStripMenuItem"));
                Assert.Equal(AppText.StringUndoRedo09, LastStep(w));
            }
        }

        [Fact]
        public void TypicalDaysReorderByShortcutButtonAndDragInTheList()
        {
            using (var w = Start("A", "B", "C"))
            {
                w.Select(w.Day("C"));
                // Ctrl+Shift+Up moves the selected C one row up, so A,B,C becomes A,C,B. The
                // toolbar button then lifts C to the top, after which Up is disabled.
                Assert.True(w.Shortcut(Keys.Control | Keys.Shift | Keys.Up));
                Assert.Equal(new[] { "A", "C", "B" }, Names(w));
                w.Click("toolStripButtonTypicalDayUp");
                Assert.Equal(new[] { "C", "A", "B" }, Names(w));
                Assert.False(w.Enabled("toolStripMenuItemTypicalDayUp"));
                Assert.Equal(AppText.StringUndoRedo23, LastStep(w));

                // A drop offering every effect, as a drag without Ctrl does, moves C to row 2, so
                // C,A,B becomes A,B,C. C stays selected, so the next shortcut gives A,C,B again.
                DropDay(w, 2, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
                Assert.Equal(new[] { "A", "B", "C" }, Names(w));
                Assert.True(w.Shortcut(Keys.Control | Keys.Shift | Keys.Up));
                Assert.Equal(new[] { "A", "C", "B" }, Names(w));
                // Two shortcuts, one button and one drag make four move steps.
                Assert.Equal(4, w.UndoList.Count(h => h.Name == AppText.StringUndoRedo23));

                // A list longer than its panel, scrolled to the end: the drop lands on the row under the cursor.
                for (int i = 3; i < 40; i++) w.AddDay("D" + i);
                w.Select(w.Day("A"));
                var panel = MainWindow.Field<Panel>(w.DayList, "panelFullList");
                // A position past the end scrolls as far as the panel allows, leaving the list's
                // Top negative.
                panel.AutoScrollPosition = new Point(0, w.DayList.ListZone.Height);
                Assert.True(w.DayList.ListZone.Top < 0);
                DropDay(w, 38, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
                // The drop lands on row 38 only when the handler accounts for the scroll offset.
                Assert.Equal("A", Names(w)[38]);
            }
        }

        [Fact]
        public void CtrlDragInTheListDuplicatesATypicalDayWithCopiesOfItsEvents()
        {
            using (var w = Start("A", "B"))
            {
                TypicalDayClass a = w.Day("A");
                w.AddEvent(600, "open", 0, 12, 2, 20);
                var offered = new List<string>();
                // Copy alone means Ctrl was held. The copy is offered the name
                // StringEditTypicalDayBox06 + "A", goes in at row 1 between A and B, and becomes
                // the selected day.
                DropDay(w, 1, DragDropEffects.Copy, DayAnswer(offered, null));
                Assert.Equal(AppText.StringEditTypicalDayBox06 + "A", offered.Single());
                Assert.Equal(new[] { "A", offered[0], "B" }, Names(w));
                TypicalDayClass copy = w.Day(offered[0]);
                Assert.Same(copy, w.DayList.SelectedTypicalDay);
                MyMusicEventClass ev = copy.Events.Single();
                // The copied event is a new object with the same minute, comment and commands.
                Assert.NotSame(a.Events[0], ev);
                Assert.Equal(new object[] { 600, "open", "1:12 3:20" }, new object[] { ev.MinuteOfTheDay, ev.Comments, Commands(ev) });
                Assert.Equal(AppText.StringUndoRedo19, LastStep(w));
            }
        }

        [Fact]
        public void ClickAndArrowKeysSelectTypicalDaysAndEventsWrappingAtTheEnds()
        {
            using (var w = Start("A", "B"))
            {
                w.AddEvent(600, "x", 0, 12);
                w.AddEvent(900, "y", 0, 13);
                TypicalDayClass a = w.Day("A"), b = w.Day("B");
                Control list = w.DayList.ListZone;
                // y = Font.Height + 3 falls on the second row, so B is selected and shown.
                MainWindow.Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, list.Font.Height + 3, 0));
                Assert.Same(b, w.DayList.SelectedTypicalDay);
                Assert.Same(b, w.DayView.MyTypicalDay);
                // Shift+Down moves from the last day, B, back to A, and Shift+Up wraps the other
                // way.
                w.Key(Keys.Shift | Keys.Down);
                Assert.Same(a, w.DayView.MyTypicalDay);
                w.Key(Keys.Shift | Keys.Up);
                Assert.Same(b, w.DayList.SelectedTypicalDay);

                w.Key(Keys.Shift | Keys.Up);
                Assert.Same(a, w.DayView.MyTypicalDay);
                Assert.Null(w.DayView.SelectedEvent);
                // With no event selected, Down picks the first event. Up from the first wraps to
                // the last, and Down from the last wraps to the first.
                w.Key(Keys.Down);
                Assert.Same(a.Events[0], w.DayView.SelectedEvent);
                w.Key(Keys.Up);
                Assert.Same(a.Events[1], w.DayView.SelectedEvent);
                w.Key(Keys.Down);
                Assert.Same(a.Events[0], w.DayView.SelectedEvent);
                ClickEvent(w, 900);
                Assert.Same(a.Events[1], w.DayView.SelectedEvent);
                Assert.True(w.Enabled("editEventToolStripMenuItem"));
            }
        }

        [Fact]
        public void AddEventFromTheEditMenuTakesSeveralCommandsOnTM3()
        {
            using (var w = Start("A"))
            {
                // 9*60 + 5 = 545, the minute of 09:05. TM3 takes both commands from one dialog.
                var seen = MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), MainWindow.EventAnswer(9 * 60 + 5, "Open", 0, 12, 2, 20));
                Assert.Single(seen);
                MyMusicEventClass ev = Events(w).Single();
                Assert.Equal(new object[] { 545, "Open", "1:12 3:20" }, new object[] { ev.MinuteOfTheDay, ev.Comments, Commands(ev) });
                Assert.Same(ev, w.DayView.SelectedEvent);
                Assert.Equal(AppText.StringUndoRedo04, LastStep(w));
            }
        }

        [Fact]
        public void DoubleClickOnAnEventEditsItInPlace()
        {
            using (var w = Start("A"))
            {
                w.AddEvent(600, "x", 0, 12, 2, 20);
                w.AddEvent(900, "y", 0, 13);
                ClickEvent(w, 600);
                var offered = new List<string>();
                // The double-click opens the editor on the event at 600, prefilled with 10 hours,
                // 0 minutes and its comment. Typing minute 15 moves the event to 615 without
                // touching its commands.
                var seen = MainWindow.Answer(() => MainWindow.Raise(w.DayView.dayView1, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 20, Y(w, 600) + 2, 0)), f =>
                {
                    offered.Add(MainWindow.Field<NumericUpDown>(f, "numericUpDownHour").Value + ":" + MainWindow.Field<NumericUpDown>(f, "numericUpDownMinute").Value + " " + MainWindow.Field<TextBox>(f, "textBoxComments").Text);
                    MainWindow.Type(MainWindow.Field<NumericUpDown>(f, "numericUpDownMinute"), 15);
                    MainWindow.Field<TextBox>(f, "textBoxComments").Text = "later";
                    MainWindow.Ok(f);
                });
                Assert.Single(seen);
                Assert.Equal("10:0 x", offered.Single());
                Assert.Equal(new[] { 615, 900 }, Events(w).Select(e => e.MinuteOfTheDay));
                Assert.Equal(new[] { "later", "1:12 3:20" }, new[] { Events(w)[0].Comments, Commands(Events(w)[0]) });
                Assert.Same(Events(w)[0], w.DayView.SelectedEvent);
                Assert.Equal(AppText.StringUndoRedo16, LastStep(w));
            }
        }

        [Fact]
        public void DeleteKeyRemovesTheSelectedEventOnTheEventsTabOnly()
        {
            using (var w = Start("A"))
            {
                MyMusicEventClass kept = w.AddEvent(600, "x", 0, 12);
                w.AddEvent(900, "y", 0, 13);
                // Delete does nothing on the calendar tab. On the events tab it removes the event
                // added last, which is still selected, and keeps the one at 600.
                w.Tab(true);
                w.Key(Keys.Delete);
                Assert.Equal(2, Events(w).Count);
                w.Tab(false);
                w.Key(Keys.Delete);
                Assert.Same(kept, Events(w).Single());
                Assert.Null(w.DayView.SelectedEvent);
                Assert.False(w.Enabled("deleteEventToolStripMenuItem"));
                Assert.Equal(AppText.StringUndoRedo05, LastStep(w));
            }
        }

        [Fact]
        public void CtrlDownAndEventUpMoveTheSelectedEventOneMinute()
        {
            using (var w = Start("A"))
            {
                MyMusicEventClass ev = w.AddEvent(600, "x", 0, 12);
                w.AddEvent(300, "y", 0, 13);
                ClickEvent(w, 600);
                // Ctrl+Down moves the event one minute later (600 to 601), and the properties
                // panel follows. Event Up twice then gives 599, and the list stays sorted by
                // minute.
                Assert.True(w.Shortcut(Keys.Control | Keys.Down));
                Assert.Equal(601, ev.MinuteOfTheDay);
                Assert.Equal(ev.GetAsTimeCode().ToShortTimeString(), PanelTime(w));
                w.Click("eventUpToolStripMenuItem");
                w.Click("eventUpToolStripMenuItem");
                Assert.Equal(599, ev.MinuteOfTheDay);
                Assert.Equal(new[] { 300, 599 }, Events(w).Select(e => e.MinuteOfTheDay));
                Assert.Equal(AppText.StringUndoRedo21, LastStep(w));
            }
        }

        [Fact]
        public void DragInTheDayViewMovesTheEventAndCtrlDragCopiesIt()
        {
            using (var w = Start("A"))
            {
                MyMusicEventClass ev = w.AddEvent(576, "x", 0, 12, 2, 20);
                // A move-only drag from 576 to 640 reports Move and keeps the same event object.
                Assert.Equal(DragDropEffects.Move, DropEvent(w, 640, DragDropEffects.Move));
                Assert.Equal(640, ev.MinuteOfTheDay);
                Assert.Equal(ev.GetAsTimeCode().ToShortTimeString(), PanelTime(w));
                Assert.Same(ev, Events(w).Single());
                Assert.Equal(AppText.StringUndoRedo21, LastStep(w));

                // The Ctrl drag copies from the event's new place at 640, adding a second event at
                // 704 with the same comment and commands.
                Assert.Equal(DragDropEffects.Copy, DropEvent(w, 704, DragDropEffects.Copy));
                Assert.Equal(new[] { 640, 704 }, Events(w).Select(e => e.MinuteOfTheDay));
                Assert.Equal(new[] { "x", "1:12 3:20" }, new[] { Events(w)[1].Comments, Commands(Events(w)[1]) });
                Assert.Equal(AppText.StringUndoRedo22, LastStep(w));
            }
        }

        [Fact]
        public void RepeatEventCopiesItEveryIntervalUntilTheGivenTime()
        {
            using (var w = Start("A"))
            {
                w.AddEvent(600, "x", 0, 12);
                // Every 0:30 until 12:00 starting from 600 gives 630, 660, 690 and 720. 720 is
                // 12:00 itself, so the end time is included.
                var seen = MainWindow.Answer(() => w.Click("repeatEventToolStripMenuItem"), Repeat(0, 30, 12, 0, false));
                Assert.Equal(new[] { AppText.StringRepeatEventBox01 }, seen);
                Assert.Equal(new[] { 600, 630, 660, 690, 720 }, Events(w).Select(e => e.MinuteOfTheDay));
                Assert.All(Events(w), e => Assert.Equal("x 1:12", e.Comments + " " + Commands(e)));
                Assert.Equal(AppText.StringUndoRedo07, LastStep(w));
            }
        }

        // Answer of the repeat dialog: every hh:mm, until hh:mm typed, erase or not, OK.
        static Action<Form> Repeat(int everyH, int everyM, int untilH, int untilM, bool erase)
        {
            return f =>
            {
                var box = (RepeatEvent)f;
                MainWindow.Type(box.numericUpDownEveryHH, everyH);
                MainWindow.Type(box.numericUpDownEveryMM, everyM);
                MainWindow.Type(box.numericUpDownUntilHH, untilH);
                MainWindow.Type(box.numericUpDownUntilMM, untilM);
                box.checkBoxErase.Checked = erase;
                MainWindow.Ok(f);
            };
        }

        [Fact]
        public void ZoomByMenuButtonsAndCtrlKeypadStopsAtBothEnds()
        {
            using (var w = Start("A"))
            {
                CustomDailyScheduler v = w.DayView;
                // The zoom factor runs from 1 to 7 and starts at 6. Zoom More lowers it, doubling
                // the row height.
                Assert.Equal(6, v.ZoomFactorRef);
                double height = v.dayView1.ZoomedHeight;
                w.Click("zoomToolStripMenuItemZoomMore");
                Assert.Equal(5, v.ZoomFactorRef);
                Assert.Equal(height * 2, v.dayView1.ZoomedHeight);
                w.Click("toolStripButtonZoomLess");
                w.Click("toolStripButtonZoomLess");
                // Two Zoom Less clicks reach 7, the end, where Zoom Less is disabled.
                Assert.Equal(7, v.ZoomFactorRef);
                Assert.False(w.Enabled("zoomToolStripMenuItemZoomLess"));

                w.Tab(true);
                w.Key(Keys.Control | Keys.Add);
                // Ctrl+Add on the calendar tab switches to the first tab and zooms from 7 to 6.
                Assert.Equal(0, w.Get<TabControl>("tabControl1").SelectedIndex);
                Assert.Equal(6, v.ZoomFactorRef);
                // Five of these six presses reach 1; the sixth changes nothing, and Zoom More is
                // disabled.
                for (int i = 0; i < 6; i++) w.Key(Keys.Control | Keys.Add);
                Assert.Equal(1, v.ZoomFactorRef);
                Assert.False(w.Enabled("toolStripButtonZoomMore"));
                w.Key(Keys.Control | Keys.Subtract);
                Assert.Equal(2, v.ZoomFactorRef);

                // The wheel without Ctrl scrolls and leaves the zoom (Ctrl can't be held here).
                MainWindow.Raise(v.dayView1, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 20, 20, 120));
                Assert.Equal(2, v.ZoomFactorRef);
            }
        }

        [Fact]
        public void ViewMenuHidesAndShowsTheEventPropertiesPanelFromEitherTab()
        {
            using (var w = Start("A"))
            {
                CustomDailyScheduler v = w.DayView;
                var item = w.Get<ToolStripMenuItem>("DisplayEventPropertiesToolStripMenuItem");
                w.Tab(true);
                w.Click("DisplayEventPropertiesToolStripMenuItem");
                // DropDownOpened is called by hand because the Checked mark is read after the View
                // menu opens.
                w.Call("viewToolStripMenuItem_DropDownOpened", w.Form, EventArgs.Empty);
                Assert.False(item.Checked);
                w.Tab(false);
                // The hide done on the calendar tab holds on the events tab, where the enlarge
                // button takes the panel's place.
                Assert.False(v.tableLayoutPanelMain.Visible);
                Assert.True(v.toolStripButtonEnlargeProperties.Available);
                w.Click("DisplayEventPropertiesToolStripMenuItem");
                w.Call("viewToolStripMenuItem_DropDownOpened", w.Form, EventArgs.Empty);
                Assert.True(item.Checked);
                Assert.True(v.tableLayoutPanelMain.Visible);
                Assert.False(v.toolStripButtonEnlargeProperties.Available);
            }
        }

        [Fact]
        public void CopyPasteAnEventAndCutPasteATypicalDay()
        {
            using (var w = Start("A", "B"))
            {
                w.AddEvent(600, "x", 0, 12, 2, 20);
                // Copy takes the selected event, the one just added. Paste opens the event dialog
                // prefilled from it, and hour 11 makes the copy land at 660.
                w.Click("copyToolStripMenuItem");
                var seen = MainWindow.Answer(() => w.Click("pasteToolStripMenuItem"), f =>
                {
                    MainWindow.Field<NumericUpDown>(f, "numericUpDownHour").Value = 11;
                    MainWindow.Ok(f);
                });
                Assert.Single(seen);
                Assert.Equal(new[] { 600, 660 }, Events(w).Select(e => e.MinuteOfTheDay));
                Assert.Equal("x 1:12 3:20", Events(w)[1].Comments + " " + Commands(Events(w)[1]));
                Assert.Equal(AppText.StringUndoRedo17, LastStep(w));

                w.Select(w.Day("B"));
                // With a day selected, Cut removes B from the project (step 20).
                w.Click("cutToolStripMenuItem");
                Assert.Equal(new[] { "A" }, Names(w));
                Assert.Equal(AppText.StringUndoRedo20, LastStep(w));
                var offered = new List<string>();
                MainWindow.Answer(() => w.Click("pasteToolStripMenuItem"), DayAnswer(offered, "B"));
                // The pasted day is offered the copy name, like a duplicate. Answering "B" gives
                // it back its old name, and it is placed after A as step 19.
                Assert.Equal(AppText.StringEditTypicalDayBox06 + "B", offered.Single());
                Assert.Equal(new[] { "A", "B" }, Names(w));
                Assert.Equal(AppText.StringUndoRedo19, LastStep(w));
            }
        }

        // With the calendar tab shown, cut and copy take the typical day even when an event is still
        // selected in the (hidden) day view.
        [Fact]
        public void CutOnTheCalendarTabKeepsTheTypicalDayOnTheClipboard()
        {
            using (var w = Start("A"))
            {
                w.AddEvent(600, "x", 0, 12);
                w.Tab(true);
                w.Click("cutToolStripMenuItem");
                Assert.Empty(Names(w));
                // The clipboard must hold no EVENT entry, even though an event is still selected
                // in the hidden day view.
                Assert.False(Clipboard.ContainsData(CustomTypicalDayList.ClipBoardType.EVENT.ToString()));
                var offered = new List<string>();
                MainWindow.Answer(() => w.Click("pasteToolStripMenuItem"), DayAnswer(offered, "A"));
                Assert.Equal(600, w.Day("A").Events.Single().MinuteOfTheDay);
            }
        }

        [Fact]
        public void UndoAndRedoRestoreTheProjectAndSelectionANewStepDropsTheRedo()
        {
            using (var w = Start("A"))
            {
                w.AddEvent(600, "x", 0, 12);
                w.Click("undoToolStripMenuItem");
                Assert.Empty(w.Day("A").Events);
                Assert.Same(w.Day("A"), w.DayView.MyTypicalDay);
                // After the undo, the menu texts show the step each command would act on next:
                // adding the day for Undo, adding the event for Redo.
                Assert.Equal(AppText.StringMainMenuEdit02 + " (" + AppText.StringUndoRedo08 + ")", w.Get<ToolStripItem>("undoToolStripMenuItem").Text);
                Assert.Equal(AppText.StringMainMenuEdit03 + " (" + AppText.StringUndoRedo04 + ")", w.Get<ToolStripItem>("redoToolStripMenuItem").Text);

                w.Click("RedoStripButton");
                Assert.Equal(600, w.Day("A").Events.Single().MinuteOfTheDay);
                // Redo restores the event and selects it again, and Redo is disabled once nothing
                // is left to redo.
                Assert.Same(w.Day("A").Events[0], w.DayView.SelectedEvent);
                Assert.False(w.Enabled("redoToolStripMenuItem"));

                w.Click("undoToolStripMenuItem");
                w.AddDay("B");
                // A new step after an undo drops the undone event step, so only the two day
                // additions follow the first entry.
                Assert.Equal(new[] { AppText.StringUndoRedo15, AppText.StringUndoRedo08, AppText.StringUndoRedo08 }, w.UndoList.Select(h => h.Name));
                Assert.False(w.Enabled("redoToolStripMenuItem"));
                Assert.Empty(w.Day("A").Events);
            }
        }

        // ---- rules and error paths ----

        [Fact]
        public void TypicalDayNameMustBeNonEmptyAndUnusedCancelChangesNothing()
        {
            using (var w = Start("A", "B"))
            {
                int steps = w.UndoList.Count;
                var texts = new List<string>();
                var offered = new List<string>();
                // A blank name and " A " (trimmed, so it clashes with A) are refused. So is
                // renaming A to B. texts collects each message that Reply answers.
                MainWindow.Answer(() => w.Click("addNewTypicalDayToolStripMenuItem"), DayAnswer(offered, "   "), MainWindow.Reply(texts, DialogResult.OK));
                MainWindow.Answer(() => w.Click("addNewTypicalDayToolStripMenuItem"), DayAnswer(offered, " A "), MainWindow.Reply(texts, DialogResult.OK));
                MainWindow.Answer(() => w.Click("editTypicalDayToolStripMenuItem"), DayAnswer(offered, "B"), MainWindow.Reply(texts, DialogResult.OK));
                Assert.Equal(new[] { AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList08, AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList07, AppText.StringTypicalDayList06 + " " + AppText.StringTypicalDayList07 }, texts);
                // Cancel adds no day and records no step.
                MainWindow.Answer(() => w.Click("addNewTypicalDayToolStripMenuItem"), MainWindow.Press(DialogResult.Cancel));
                Assert.Equal(new[] { "A", "B" }, Names(w));
                Assert.Equal(steps, w.UndoList.Count);

                // Its own name is no clash; names are trimmed.
                Assert.Single(MainWindow.Answer(() => w.Click("editTypicalDayToolStripMenuItem"), DayAnswer(offered, "A", "kept")));
                MainWindow.Answer(() => w.Click("addNewTypicalDayToolStripMenuItem"), DayAnswer(offered, "  C  "));
                Assert.Equal(new[] { "A", "B", "C" }, Names(w));
                Assert.Equal("kept", w.Day("A").Comments);
            }
        }

        [Fact]
        public void EventAtAnOccupiedMinuteAsksToReplaceItsOwnMinuteDoesNot()
        {
            using (var w = Start("A"))
            {
                MyMusicEventClass first = w.AddEvent(600, "first", 0, 12);
                var texts = new List<string>();
                // A new event at an occupied minute asks StringDailyList01. No keeps the first
                // event, while Yes replaces it with the new one (code 14 reads as 1:14).
                MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), MainWindow.EventAnswer(600, "second", 0, 13), MainWindow.Reply(texts, DialogResult.No));
                Assert.Same(first, Events(w).Single());
                MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), MainWindow.EventAnswer(600, "third", 0, 14), MainWindow.Reply(texts, DialogResult.Yes));
                Assert.Equal("third 1:14", Events(w).Single().Comments + " " + Commands(Events(w)[0]));
                Assert.Equal(new[] { AppText.StringDailyList01, AppText.StringDailyList01 }, texts);

                // Editing an event without changing its minute opens no question, so only the
                // editor is seen.
                var seen = MainWindow.Answer(() => w.Click("editEventToolStripMenuItem"), f =>
                {
                    MainWindow.Field<TextBox>(f, "textBoxComments").Text = "edited";
                    MainWindow.Ok(f);
                });
                Assert.Single(seen);
                Assert.Equal("edited", Events(w).Single().Comments);
            }
        }

        [Fact]
        public void TM2EventHoldsOneCommandEditedInPlaceByTheDialog()
        {
            using (var w = new MainWindow())
            {
                w.NewProject("PlayerTM2.xml");
                w.Select(w.AddDay("A"));
                bool listShown = true;
                MainWindow.Answer(() => w.Click("addNewEventToolStripMenuItem"), f =>
                {
                    // A TM2 event holds one command, so the dialog hides its command list. Hour 8
                    // gives minute 480, and combo index 2 with value 70 gives "3:70".
                    listShown = MainWindow.Field<Panel>(f, "panelListOfCmd").Visible;
                    MainWindow.Field<NumericUpDown>(f, "numericUpDownHour").Value = 8;
                    MainWindow.Field<ComboBox>(f, "comboBoxCmd").SelectedIndex = 2;
                    MainWindow.Field<NumericUpDown>(f, "numericUpDownValue").Value = 70;
                    MainWindow.Ok(f);
                });
                Assert.False(listShown);
                MyMusicEventClass ev = Events(w).Single();
                Assert.Equal(new object[] { 480, "3:70" }, new object[] { ev.MinuteOfTheDay, Commands(ev) });
            }
        }

        [Fact]
        public void EventPasteNeedsTheEventsTabAndAShownTypicalDay()
        {
            using (var w = Start("A"))
            {
                w.AddEvent(600, "x", 0, 12);
                w.Click("copyToolStripMenuItem");
                Assert.True(w.Enabled("pasteToolStripMenuItem"));
                w.Tab(true);
                // On the calendar tab, Paste is disabled in both the menu and the toolbar.
                Assert.False(w.Enabled("pasteToolStripMenuItem"));
                Assert.False(w.Enabled("toolStripButtonPaste"));
                w.Tab(false);
                // Deleting the only day leaves no shown day, so Paste stays disabled even on the
                // events tab.
                w.Click("deleteSelectedTypicalDayToolStripMenuItem");
                Assert.False(w.Enabled("pasteToolStripMenuItem"));
            }
        }

        [Fact]
        public void AnEventNeverMovesOntoAnotherOrOutOfTheDay()
        {
            using (var w = Start("A"))
            {
                MyMusicEventClass first = w.AddEvent(0, "x", 0, 12);
                w.AddEvent(1, "y", 0, 13);
                // Down selects the event at minute 0, where Event Up is disabled because nothing
                // comes before minute 0.
                w.Key(Keys.Down);
                Assert.Same(first, w.DayView.SelectedEvent);
                Assert.False(w.Enabled("eventUpToolStripMenuItem"));
                int steps = w.UndoList.Count;
                // The shortcut is taken, but minute 1 is occupied, so the event stays at 0 and no
                // step is recorded.
                Assert.True(w.Shortcut(Keys.Control | Keys.Down));
                Assert.Equal(0, first.MinuteOfTheDay);
                Assert.Equal(steps, w.UndoList.Count);

                // 1439 is 23:59, the last minute, so Event Down is disabled and Ctrl+Down is not
                // taken.
                MyMusicEventClass last = w.AddEvent(1439, "z", 0, 14);
                Assert.False(w.Enabled("eventDownToolStripMenuItem"));
                Assert.False(w.Shortcut(Keys.Control | Keys.Down));

                // Drops: onto an occupied minute, or offering both Move and Copy, change nothing.
                w.AddEvent(640, "a", 0, 15);
                MyMusicEventClass dragged = w.AddEvent(576, "b", 0, 16);
                // Both a move and a copy onto the occupied minute 640 are refused. An offer of
                // both Move and Copy is refused even onto the free minute 704.
                Assert.Equal(DragDropEffects.None, DropEvent(w, 640, DragDropEffects.Move));
                Assert.Equal(DragDropEffects.None, DropEvent(w, 640, DragDropEffects.Copy));
                Assert.Equal(DragDropEffects.None, DropEvent(w, 704, DragDropEffects.Move | DragDropEffects.Copy));
                Assert.Equal(new[] { 0, 1, 576, 640, 1439 }, Events(w).Select(e => e.MinuteOfTheDay));
                // The three events added after counting each record a step; the refused drops
                // record none.
                Assert.Equal(steps + 3, w.UndoList.Count);
            }
        }

        [Fact]
        public void RepeatKeepsOrErasesEventsInTheWayRunsBackwardsAndRefusesAZeroInterval()
        {
            using (var w = Start("A"))
            {
                w.AddEvent(660, "other", 0, 13);
                w.AddEvent(600, "x", 0, 12);
                // Every hour from 600 until 12:00 adds 720. Without erase, the event already at
                // 660 is kept.
                MainWindow.Answer(() => w.Click("repeatEventToolStripMenuItem"), Repeat(1, 0, 12, 0, false));
                Assert.Equal(new[] { "x", "other", "x" }, Events(w).Select(e => e.Comments));
                // Every 30 minutes until 11:00 with erase adds 630 and replaces the 660 event with
                // a copy. The 720 copy from before stays.
                MainWindow.Answer(() => w.Click("repeatEventToolStripMenuItem"), Repeat(0, 30, 11, 0, true));
                Assert.Equal(new[] { 600, 630, 660, 720 }, Events(w).Select(e => e.MinuteOfTheDay));
                Assert.All(Events(w), e => Assert.Equal("x", e.Comments));

                // An end time before the event runs backwards: from 600 down to 08:00, it adds 540
                // and 480.
                MainWindow.Answer(() => w.Click("repeatEventToolStripMenuItem"), Repeat(1, 0, 8, 0, false));
                Assert.Equal(new[] { 480, 540, 600, 630, 660, 720 }, Events(w).Select(e => e.MinuteOfTheDay));

                var texts = new List<string>();
                // A zero interval is refused with StringDailyList03 and leaves the six events as
                // they are.
                MainWindow.Answer(() => w.Click("repeatEventToolStripMenuItem"), Repeat(0, 0, 23, 0, false), MainWindow.Reply(texts, DialogResult.OK));
                Assert.Equal(new[] { AppText.StringDailyList03 }, texts);
                Assert.Equal(6, Events(w).Count);
            }
        }
    }
}
