/*
 * Tests the multi-month calendar control on its own, outside the main window. Show puts it in a
 * visible form, linked to a zone with two colored typical days. The tests call the control's
 * public handlers and lists directly, or raise a label's protected mouse and drop handlers by
 * reflection. They check that each date holds at most one typical day, the rules for plain, Shift
 * and Control clicks, the 2000 to 2099 year range and month layout, and the dates the repeat
 * dialog produces. Every test disposes what it shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class CalendarTests
    {
        // A calendar shown in a form, linked to a zone holding typical days A and B.
        static CustomMultiCalendar Show(int year, out TypicalDayClass a, out TypicalDayClass b)
        {
            var zone = new ClassZone();
            // The label BackColor asserts compare with these colors: red for A, green for B, and
            // white for a free date.
            a = new TypicalDayClass { Name = "A", BackGroundColor = Color.Red };
            b = new TypicalDayClass { Name = "B", BackGroundColor = Color.Green };
            zone.ListOfTypicalDays.Add(a);
            zone.ListOfTypicalDays.Add(b);
            var calendar = new CustomMultiCalendar { Dock = DockStyle.Fill };
            var form = new Form { Size = new Size(900, 600) };
            form.Controls.Add(calendar);
            form.Show();
            calendar.LinkedZone = zone;
            calendar.SetCalendarStartDate(new DateTime(year, 1, 1));
            return calendar;
        }

        static Label Day(CustomMultiCalendar calendar, DateTime date)
        {
            // Labels without a DateTime tag are skipped. Single throws when the date is not in the
            // year shown.
            return calendar.tableLayoutPanelCalendars.Controls.OfType<CustomCalendar>()
                .SelectMany(m => m.tableLayoutPanel2.Controls.Cast<Label>())
                .Single(l => l.Tag is DateTime && (DateTime)l.Tag == date);
        }

        // What the label receives from the user: a left click, a drop.
        static void Click(CustomMultiCalendar calendar, DateTime date)
        {
            // OnMouseDown and OnDragDrop are protected on Control, so they are reached by
            // reflection.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Day(calendar, date), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
        }

        static void Drop(CustomMultiCalendar calendar, DateTime date, object payload)
        {
            // The payload is either a TypicalDayClass or a DateTime, and the first test drops
            // both.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Day(calendar, date), new object[] { new DragEventArgs(new DataObject(payload), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move) });
        }

        /// <summary>
        /// The year is fixed to 2024, a leap year starting on a Monday; the repeat counts below
        /// depend on this.
        /// </summary>
        static DateTime D(int month, int day) { return new DateTime(2024, month, day); }

        [Fact]
        public void PlacingKeepsOneTypicalDayPerDateAndRemovingFreesDates()
        {
            TypicalDayClass a, b;
            var calendar = Show(2024, out a, out b);
            calendar.ListOfSelectedDates.AddRange(new[] { D(3, 1), D(3, 2) });
            calendar.AddAllSelectedDates(a);
            calendar.ListOfSelectedDates.Remove(D(3, 1));
            // With 1 March unselected, placing B takes 2 March from A.
            calendar.AddAllSelectedDates(b);
            // Placing null leaves the dates as they are: B still holds 2 March below.
            calendar.AddAllSelectedDates(null);
            calendar.RefreshAllCustomCalendar();
            Assert.Equal(new[] { D(3, 1) }, a.ListOfDates);
            Assert.Equal(new[] { D(3, 2) }, b.ListOfDates);
            Assert.Same(b, calendar.FindTypicalDay(D(3, 2)));
            Assert.Equal(Color.Green, Day(calendar, D(3, 2)).BackColor);
            Assert.Equal(Color.White, Day(calendar, D(3, 3)).BackColor);

            // Drag and drop: a typical day from the list onto a date, then a date onto another day.
            Drop(calendar, D(3, 2), a);
            Assert.Equal(new[] { D(3, 1), D(3, 2) }, a.ListOfDates);
            Assert.Empty(b.ListOfDates);
            b.ListOfDates.Add(D(3, 5));
            // Dropping the date 1 March onto 5 March puts A, the day of 1 March, on 5 March. B
            // loses 5 March and 1 March is freed.
            Drop(calendar, D(3, 5), D(3, 1));
            Assert.Equal(new[] { D(3, 2), D(3, 5) }, a.ListOfDates.OrderBy(d => d));
            Assert.Empty(b.ListOfDates);
            Assert.Null(calendar.FindTypicalDay(D(3, 1)));
            Assert.Equal(Color.Red, Day(calendar, D(3, 5)).BackColor);

            calendar.ListOfSelectedDates.Clear();
            calendar.ListOfSelectedDates.AddRange(new[] { D(3, 2), D(3, 9) });
            // 9 March holds nothing, so only 2 March is freed.
            calendar.toolStripButtonDeleteTypcialDay_Click(null, EventArgs.Empty);
            Assert.Equal(new[] { D(3, 5) }, a.ListOfDates);
            Assert.Equal(Color.White, Day(calendar, D(3, 2)).BackColor);
            calendar.DeleteAllDatesOfTypicalDay(a);
            Assert.Null(calendar.FindTypicalDay(D(3, 5)));
            calendar.FindForm().Dispose();
        }

        [Fact]
        public void ClickSelectsControlTogglesShiftSelectsFromTheLastSelectedDay()
        {
            TypicalDayClass a, b;
            var calendar = Show(2024, out a, out b);
            int changes = 0;
            calendar.OnstateOfInterfaceChange += () => changes++;

            // A plain click replaces the selection, so clicking 10 and then 12 leaves only 12.
            Click(calendar, D(1, 10));
            Click(calendar, D(1, 12));
            Assert.Equal(new[] { D(1, 12) }, calendar.ListOfSelectedDates);
            // With Shift, a click selects the range from the last selected date. 12 to 9 gives
            // four dates, then 9 to 7 adds 7 and 8, for six.
            calendar.SetShiftAndControl(true, false);
            Click(calendar, D(1, 9));
            Assert.Equal(new[] { D(1, 9), D(1, 10), D(1, 11), D(1, 12) }, calendar.ListOfSelectedDates.OrderBy(d => d));
            Click(calendar, D(1, 7));
            Assert.Equal(6, calendar.ListOfSelectedDates.Count);
            Assert.True(Day(calendar, D(1, 8)).Font.Bold);
            // With Control, a click toggles one date. 10 January leaves and 20 February joins, so
            // the count stays six.
            calendar.SetShiftAndControl(false, true);
            Click(calendar, D(1, 10));
            Assert.DoesNotContain(D(1, 10), calendar.ListOfSelectedDates);
            Assert.False(Day(calendar, D(1, 10)).Font.Bold);
            Click(calendar, D(2, 20));
            Assert.Equal(6, calendar.ListOfSelectedDates.Count);
            // Six clicks give six interface-change notifications.
            Assert.Equal(6, changes);

            // Undo/redo replaces the list, then asks the calendar to show it.
            calendar.ListOfSelectedDates = new List<DateTime> { D(1, 10) };
            calendar.SetListOfSelectedDates();
            Assert.True(Day(calendar, D(1, 10)).Font.Bold);
            Assert.False(Day(calendar, D(2, 20)).Font.Bold);
            calendar.FindForm().Dispose();
        }

        [Fact]
        public void YearsStayWithin2000And2099AndEachMonthShowsItsDays()
        {
            TypicalDayClass a, b;
            var calendar = Show(2099, out a, out b);
            int changes = 0;
            calendar.OnstateOfInterfaceChange += () => changes++;
            // At 2099 the next-year button keeps the year, and 31 December 2099 is still shown.
            calendar.toolStripButtonNextYear_Click(null, EventArgs.Empty);
            Assert.Equal(2099, calendar.StartCalendar.Year);
            Day(calendar, new DateTime(2099, 12, 31));
            // The year item carries its year in Tag. At 2000, previous keeps the year and next
            // gives 2001.
            calendar.SelectYear_Click(new ToolStripMenuItem("2000") { Tag = 2000 }, EventArgs.Empty);
            calendar.toolStripButtonPreviousYear_Click(null, EventArgs.Empty);
            Assert.Equal(2000, calendar.StartCalendar.Year);
            calendar.toolStripButtonNextYear_Click(null, EventArgs.Empty);
            Assert.Equal(2001, calendar.StartCalendar.Year);
            // The test expects four notifications for these four calls.
            Assert.Equal(4, changes);
            Assert.Equal(new[] { calendar.MinYear, calendar.MaxYear }, new[] { 2000, 2099 });

            // February: 28 day labels in 2001, 29 in 2000; every label of a month is a Label.
            var february = calendar.tableLayoutPanelCalendars.Controls.OfType<CustomCalendar>()
                .Single(m => m.tableLayoutPanel2.Controls.Cast<Label>().Any(l => Equals(l.Tag, new DateTime(2001, 2, 1))));
            // The same february panel, taken in 2001, is counted again after going back to 2000.
            // Months are refilled: 28 dated labels, then 29 that accept drops.
            Assert.Equal(28, february.tableLayoutPanel2.Controls.Cast<Label>().Count(l => l.Tag is DateTime));
            calendar.toolStripButtonPreviousYear_Click(null, EventArgs.Empty);
            Assert.Equal(29, february.tableLayoutPanel2.Controls.Cast<Label>().Count(l => l.Tag is DateTime && l.AllowDrop));
            Assert.Equal(12, calendar.tableLayoutPanelCalendars.Controls.OfType<CustomCalendar>().Count());
            calendar.FindForm().Dispose();
        }

        [Fact]
        public void RepeatDialogPutsTheTypicalDayOnTheChosenDates()
        {
            TypicalDayClass a, b;
            var calendar = Show(2024, out a, out b);
            b.ListOfDates.Add(D(1, 15));
            calendar.ListOfSelectedDates.AddRange(new[] { D(1, 8), D(1, 1) });
            calendar.SelectedTypcialDay = a;

            // Every 2 weeks on Monday and Wednesday in January, without replacing B: the user
            // fills the dialog once it is shown and presses OK.
            var timer = new Timer { Interval = 50 };
            // The repeat call returns only after its dialog closes, so this timer fills the dialog
            // once it is visible. The timer stops first so that it answers only once.
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<RepeatDateBox>().FirstOrDefault();
                if (box == null || !box.Visible) return;
                timer.Stop();
                box.radioButtonWeekly.Checked = true;
                box.numericUpDownEvery.Value = 2;
                box.checkBoxWednesday.Checked = true;
                box.dateTimePickerEnd.Value = D(1, 31);
                box.checkBoxReplace.Checked = false;
                box.AcceptButton.PerformClick();
            };
            timer.Start();
            calendar.RepeatSelectBox_Click(null, EventArgs.Empty);
            // From Monday 1 January, every second week gives 1, 3, 15, 17, 29 and 31 January. 15
            // January is skipped because B holds it and replacing is off. 8 January, though
            // selected, is in a skipped week.
            Assert.Equal(new[] { D(1, 1), D(1, 3), D(1, 17), D(1, 29), D(1, 31) }, a.ListOfDates.OrderBy(d => d));
            Assert.Equal(new[] { D(1, 15) }, b.ListOfDates);
            Assert.Equal(Color.Red, Day(calendar, D(1, 17)).BackColor);
            calendar.FindForm().Dispose();

            // The other repetitions, from 1 January 2024 to the end of the year.
            var dialog = new RepeatDateBox();
            dialog.SetDates(D(1, 1), new DateTime(2000, 1, 1), new DateTime(2099, 12, 31));
            dialog.checkBoxWeekDays.Checked = true;
            // 2024 has 366 days: 52 full weeks give 260 weekdays, plus Monday 1 January and
            // Tuesday 31 December, for 262.
            Assert.Equal(262, dialog.RepeatDates().Count);
            Assert.DoesNotContain(dialog.RepeatDates(), d => d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday);
            dialog.radioButtonMonthly.Checked = true;
            dialog.numericUpDownDay.Value = 31;
            // Day 31 occurs in seven months of 2024. The other months are skipped, not moved to
            // their last day.
            Assert.Equal(7, dialog.RepeatDates().Count);
            dialog.radioButtonThe.Checked = true;
            dialog.comboBoxRank.SelectedIndex = 4;
            dialog.comboBoxWeekDay.SelectedIndex = 4;
            dialog.numericUpDownEvery.Value = 3;
            // Every 3 months these choices give 26 January, 26 April, 26 July and 25 October, each
            // the last Friday of its month.
            Assert.Equal(new[] { D(1, 26), D(4, 26), D(7, 26), D(10, 25) }, dialog.RepeatDates());
            dialog.comboBoxRank.SelectedIndex = 1;
            // With this rank the first date is 12 January, the second Friday.
            Assert.Equal(D(1, 12), dialog.RepeatDates()[0]);
            dialog.radioButtonYearly.Checked = true;
            dialog.dateTimePickerStart.Value = D(2, 29);
            dialog.dateTimePickerEnd.Value = new DateTime(2028, 3, 1);
            // Yearly keeps the every-3 value, so after 29 February 2024 comes 2027. 2027 has no 29
            // February, so 28 February is used, and 2030 is past the 1 March 2028 end.
            Assert.Equal(new[] { D(2, 29), new DateTime(2027, 2, 28) }, dialog.RepeatDates());
            dialog.Dispose();
        }
    }
}
