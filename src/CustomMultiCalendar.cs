using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The twelve months of the year of StartCalendar. Each day shows the colour of the typical
    /// day of LinkedZone placed on it; days are selected by click, typical days are dropped on them.
    /// </summary>
    public partial class CustomMultiCalendar : UserControl
    {
        /// <summary>
        /// Raised when the selection or the year changes, so the host can update its buttons.
        /// </summary>
        public delegate void stateOfInterfaceChange();
        public event stateOfInterfaceChange OnstateOfInterfaceChange = null;
        public void SendOnstateOfInterfaceChange()
        {
            if (OnstateOfInterfaceChange != null) { OnstateOfInterfaceChange(); }
        }

        // The .tm3/.tm2 calendars store one slot per day from 1 January 2000, for 100 years.
        public int MinYear = 2000;
        public int MaxYear = 2099;

        // A field: the undo/redo code replaces it by ref, then calls SetListOfSelectedDates.
        public List<DateTime> ListOfSelectedDates = new List<DateTime>();

        private DateTime MyStartCalendar = new DateTime(DateTime.Now.Year, 1, 1);
        private ClassZone MyLinkedZone = null;
        private TypicalDayClass MySelectedTypicalDay = null;
        private CustomCalendar[] Months;
        private Font SelectedDayFont;
        private bool ShiftPressed = false;
        private bool ControlPressed = false;
        private Point DragStartPoint;

        public CustomMultiCalendar()
        {
            InitializeComponent();
            Months = new CustomCalendar[] { customCalendar1, customCalendar2, customCalendar3, customCalendar4,
                customCalendar5, customCalendar6, customCalendar7, customCalendar8,
                customCalendar9, customCalendar10, customCalendar11, customCalendar12 };
            SelectedDayFont = new Font(Font, FontStyle.Bold | FontStyle.Underline);

            // Selection, drag source and drop target on every day label.
            foreach (CustomCalendar aMonth in Months)
            {
                foreach (Label aDay in aMonth.tableLayoutPanel2.Controls)
                {
                    aDay.MouseDown += new MouseEventHandler(DayLabel_MouseDown);
                    aDay.MouseMove += new MouseEventHandler(DayLabel_MouseMove);
                    aDay.DragEnter += new DragEventHandler(DayLabel_DragOver);
                    aDay.DragOver += new DragEventHandler(DayLabel_DragOver);
                    aDay.DragDrop += new DragEventHandler(DayLabel_DragDrop);
                }
            }

            // update the User Interface Language (and draws the months)
            SetUILanguage(UILanguages.DEFAULT);
        }

        public void SetUILanguage(UILanguages aUISelectedLanguage)
        {
            // Month and week day names follow the UI culture the host has set for that language;
            // the status texts come from AppText (ShowSelectedDateNumber).
            RefreshAllCustomCalendar();
        }

        #region Proprietes

        public DateTime StartCalendar
        {
            get { return MyStartCalendar; }
            set { MyStartCalendar = value; }
        }

        // null when no project is open.
        public ClassZone LinkedZone
        {
            get { return MyLinkedZone; }
            set { MyLinkedZone = value; }
        }

        // Typical day repeated by RepeatSelectBox_Click.
        public TypicalDayClass SelectedTypcialDay
        {
            set { MySelectedTypicalDay = value; }
        }

        #endregion

        // Shows the twelve months of aStartDate's year.
        public void SetCalendarStartDate(DateTime aStartDate)
        {
            StartCalendar = aStartDate;
            RefreshAllCustomCalendar();
        }

        public void SetShiftAndControl(bool aShift, bool aControl)
        {
            ShiftPressed = aShift;
            ControlPressed = aControl;
        }

        public void SetMyMonthCalendar_DoubleClick(EventHandler aHandler)
        {
            foreach (CustomCalendar aMonth in Months)
                foreach (Label aDay in aMonth.tableLayoutPanel2.Controls)
                    aDay.DoubleClick += aHandler;
        }

        #region Year

        public void toolStripButtonPreviousYear_Click(object sender, EventArgs e)
        {
            if (StartCalendar.Year > MinYear)
                SetCalendarStartDate(new DateTime(StartCalendar.Year - 1, 1, 1));
            SendOnstateOfInterfaceChange();
        }

        public void toolStripButtonNextYear_Click(object sender, EventArgs e)
        {
            if (StartCalendar.Year < MaxYear)
                SetCalendarStartDate(new DateTime(StartCalendar.Year + 1, 1, 1));
            SendOnstateOfInterfaceChange();
        }

        // sender: a year item of the year drop-down, its Tag is the year (int).
        public void SelectYear_Click(object sender, EventArgs e)
        {
            SetCalendarStartDate(new DateTime((int)((ToolStripItem)sender).Tag, 1, 1));
            SendOnstateOfInterfaceChange();
        }

        #endregion

        #region Affichage

        public void RefreshAllCustomCalendar()
        {
            DateTimeFormatInfo aFormat = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentUICulture.Name).DateTimeFormat;
            for (int i = 0; i < Months.Length; i++)
                Months[i].SetMonth(new DateTime(StartCalendar.Year, i + 1, 1), aFormat);
            ActualizeColoredDate();
            ShowSelectedDateNumber();
        }

        // Each day gets the colour of its typical day; selected days are bold and underlined.
        public void ActualizeColoredDate()
        {
            Dictionary<DateTime, TypicalDayClass> aOwners = new Dictionary<DateTime, TypicalDayClass>();
            if (MyLinkedZone != null)
                foreach (TypicalDayClass aTypicalDay in MyLinkedZone.ListOfTypicalDays)
                    foreach (DateTime aDate in aTypicalDay.ListOfDates)
                        aOwners[aDate] = aTypicalDay;

            foreach (CustomCalendar aMonth in Months)
            {
                foreach (Label aDay in aMonth.tableLayoutPanel2.Controls)
                {
                    if (aDay.Tag is DateTime)
                    {
                        DateTime aDate = (DateTime)aDay.Tag;
                        aDay.BackColor = aOwners.ContainsKey(aDate) ? aOwners[aDate].BackGroundColor : Color.White;
                        bool aSelected = ListOfSelectedDates.Contains(aDate);
                        // A border would recreate the label's window under Mono, losing its double-click.
                        aDay.Font = aSelected ? SelectedDayFont : Font;
                    }
                }
            }
        }

        // Shows the selection after the undo/redo code has replaced ListOfSelectedDates.
        public void SetListOfSelectedDates()
        {
            ActualizeColoredDate();
            ShowSelectedDateNumber();
        }

        // Number of selected dates, and the typical day of the last one selected.
        public void ShowSelectedDateNumber()
        {
            labelSelectedDates.Text = AppText.StringMultiCalendarLabel01 + ListOfSelectedDates.Count.ToString();
            TypicalDayClass aTypicalDay = null;
            if (ListOfSelectedDates.Count > 0)
                aTypicalDay = FindTypicalDay(ListOfSelectedDates[ListOfSelectedDates.Count - 1]);
            labelTypicalDay.Text = AppText.StringMultiCalendarLabel02 + (aTypicalDay != null ? aTypicalDay.Name : "...");
        }

        #endregion

        #region Jours types des dates

        // The typical day of LinkedZone placed on aDate, or null.
        public TypicalDayClass FindTypicalDay(DateTime aDate)
        {
            if (MyLinkedZone != null)
                foreach (TypicalDayClass aTypicalDay in MyLinkedZone.ListOfTypicalDays)
                    if (aTypicalDay.ListOfDates.Contains(aDate))
                        return aTypicalDay;
            return null;
        }

        // A date belongs to one typical day of the zone at most: it leaves the others first.
        private void PutTypicalDayOnDate(TypicalDayClass aTypicalDay, DateTime aDate)
        {
            RemoveTypicalDayFromDate(aDate);
            aTypicalDay.ListOfDates.Add(aDate);
        }

        private void RemoveTypicalDayFromDate(DateTime aDate)
        {
            if (MyLinkedZone != null)
                foreach (TypicalDayClass aTypicalDay in MyLinkedZone.ListOfTypicalDays)
                    aTypicalDay.ListOfDates.RemoveAll(d => d == aDate);
        }

        public void AddAllSelectedDates(TypicalDayClass aTypicalDay)
        {
            if (aTypicalDay != null)
                foreach (DateTime aDate in ListOfSelectedDates)
                    PutTypicalDayOnDate(aTypicalDay, aDate);
        }

        // Takes the selected dates away from their typical days.
        public void toolStripButtonDeleteTypcialDay_Click(object sender, EventArgs e)
        {
            foreach (DateTime aDate in ListOfSelectedDates)
                RemoveTypicalDayFromDate(aDate);
            ActualizeColoredDate();
            ShowSelectedDateNumber();
            SendOnstateOfInterfaceChange();
        }

        public void DeleteAllDatesOfTypicalDay(TypicalDayClass aTypicalDay)
        {
            aTypicalDay.ListOfDates.Clear();
        }

        // Puts the selected typical day on the dates of the repetition chosen in the dialog.
        public void RepeatSelectBox_Click(object sender, EventArgs e)
        {
            if (MySelectedTypicalDay != null)
            {
                // The repetition starts at the first selected date, else on 1 January of the year shown.
                DateTime aStart = new DateTime(StartCalendar.Year, 1, 1);
                if (ListOfSelectedDates.Count > 0)
                {
                    aStart = ListOfSelectedDates[0];
                    foreach (DateTime aDate in ListOfSelectedDates)
                        if (aDate < aStart) aStart = aDate;
                }

                RepeatDateBox aBox = new RepeatDateBox();
                aBox.labelTypicalDayName.Text = MySelectedTypicalDay.Name;
                aBox.SetDates(aStart, new DateTime(MinYear, 1, 1), new DateTime(MaxYear, 12, 31));
                if (aBox.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (DateTime aDate in aBox.RepeatDates())
                        if (aBox.checkBoxReplace.Checked || FindTypicalDay(aDate) == null)
                            PutTypicalDayOnDate(MySelectedTypicalDay, aDate);
                }
                aBox.Dispose();

                ActualizeColoredDate();
                ShowSelectedDateNumber();
                SendOnstateOfInterfaceChange();
            }
        }

        #endregion

        #region Selection et Drag and Drop des jours

        // Click: the day alone; Control: adds or removes it; Shift: the days from the last selected one.
        private void DayLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Label aDay = (Label)sender;
            if (e.Button != MouseButtons.Left || !(aDay.Tag is DateTime))
                return;
            DateTime aDate = (DateTime)aDay.Tag;
            DragStartPoint = e.Location;

            if (ControlPressed)
            {
                if (!ListOfSelectedDates.Remove(aDate))
                    ListOfSelectedDates.Add(aDate);
            }
            else if (ShiftPressed && ListOfSelectedDates.Count > 0)
            {
                DateTime aLast = ListOfSelectedDates[ListOfSelectedDates.Count - 1];
                int aStep = (aDate >= aLast) ? 1 : -1;
                for (DateTime d = aLast; d != aDate; d = d.AddDays(aStep))
                    if (!ListOfSelectedDates.Contains(d))
                        ListOfSelectedDates.Add(d);
                // The clicked day ends the list: the next Shift range starts from it.
                ListOfSelectedDates.Remove(aDate);
                ListOfSelectedDates.Add(aDate);
            }
            else
            {
                ListOfSelectedDates.Clear();
                ListOfSelectedDates.Add(aDate);
            }

            ActualizeColoredDate();
            ShowSelectedDateNumber();
            SendOnstateOfInterfaceChange();
        }

        // A day with a typical day is dragged (payload: its DateTime) to move that typical day.
        private void DayLabel_MouseMove(object sender, MouseEventArgs e)
        {
            Label aDay = (Label)sender;
            if (e.Button == MouseButtons.Left && aDay.Tag is DateTime)
            {
                Size aDragSize = SystemInformation.DragSize;
                if (Math.Abs(e.X - DragStartPoint.X) > aDragSize.Width / 2 || Math.Abs(e.Y - DragStartPoint.Y) > aDragSize.Height / 2)
                    if (FindTypicalDay((DateTime)aDay.Tag) != null)
                        aDay.DoDragDrop(aDay.Tag, DragDropEffects.Move);
            }
        }

        private void DayLabel_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TypicalDayClass)))
                e.Effect = DragDropEffects.Copy;
            else if (e.Data.GetDataPresent(typeof(DateTime)))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        // A typical day from the list is put on the date; a dragged date gives its typical day to this one.
        private void DayLabel_DragDrop(object sender, DragEventArgs e)
        {
            Label aDay = (Label)sender;
            if (!(aDay.Tag is DateTime))
                return;
            DateTime aDate = (DateTime)aDay.Tag;

            if (e.Data.GetDataPresent(typeof(TypicalDayClass)))
            {
                PutTypicalDayOnDate((TypicalDayClass)e.Data.GetData(typeof(TypicalDayClass)), aDate);
            }
            else if (e.Data.GetDataPresent(typeof(DateTime)))
            {
                DateTime aSource = (DateTime)e.Data.GetData(typeof(DateTime));
                TypicalDayClass aTypicalDay = FindTypicalDay(aSource);
                if (aTypicalDay != null && aSource != aDate)
                {
                    RemoveTypicalDayFromDate(aSource);
                    PutTypicalDayOnDate(aTypicalDay, aDate);
                }
            }

            ActualizeColoredDate();
            ShowSelectedDateNumber();
            SendOnstateOfInterfaceChange();
        }

        #endregion
    }
}
