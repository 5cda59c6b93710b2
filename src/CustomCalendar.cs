using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// One month of the CustomMultiCalendar: the month name, the week days, then one Label per day
    /// in tableLayoutPanel2 (Tag = the day's DateTime).
    /// </summary>
    public partial class CustomCalendar : UserControl
    {
        // 31 labels, one per day number; the days the month lacks are hidden with a null Tag.
        private const int MaxDaysInMonth = 31;

        public CustomCalendar()
        {
            InitializeComponent();

            for (int i = 0; i < 7; i++)
            {
                Label aWeekDay = new Label();
                aWeekDay.Dock = DockStyle.Fill;
                aWeekDay.Margin = new Padding(0);
                aWeekDay.TextAlign = ContentAlignment.MiddleCenter;
                tableLayoutPanelWeekDays.Controls.Add(aWeekDay, i, 0);
            }

            // The labels are created once: the callers attach their handlers to them.
            for (int i = 0; i < MaxDaysInMonth; i++)
            {
                Label aDay = new Label();
                aDay.Dock = DockStyle.Fill;
                aDay.Margin = new Padding(1);
                aDay.TextAlign = ContentAlignment.MiddleCenter;
                aDay.Text = (i + 1).ToString();
                aDay.AllowDrop = true;
                tableLayoutPanel2.Controls.Add(aDay);
            }
        }

        /// <summary>
        /// Shows the month of aMonth: names from aFormat, first column = aFormat.FirstDayOfWeek.
        /// </summary>
        public void SetMonth(DateTime aMonth, DateTimeFormatInfo aFormat)
        {
            labelMonth.Text = aFormat.GetMonthName(aMonth.Month);
            int aFirstDay = (int)aFormat.FirstDayOfWeek;
            for (int i = 0; i < 7; i++)
                tableLayoutPanelWeekDays.Controls[i].Text = aFormat.GetShortestDayName((DayOfWeek)((aFirstDay + i) % 7));

            // Column of the 1st of the month; the hidden labels follow the last day so that no
            // two labels share a cell.
            int aOffset = ((int)new DateTime(aMonth.Year, aMonth.Month, 1).DayOfWeek - aFirstDay + 7) % 7;
            int aDaysInMonth = DateTime.DaysInMonth(aMonth.Year, aMonth.Month);
            tableLayoutPanel2.SuspendLayout();
            for (int i = 0; i < MaxDaysInMonth; i++)
            {
                Label aDay = (Label)tableLayoutPanel2.Controls[i];
                tableLayoutPanel2.SetCellPosition(aDay, new TableLayoutPanelCellPosition((aOffset + i) % 7, (aOffset + i) / 7));
                if (i < aDaysInMonth)
                {
                    aDay.Tag = new DateTime(aMonth.Year, aMonth.Month, i + 1);
                    aDay.Visible = true;
                }
                else
                {
                    aDay.Tag = null;
                    aDay.Visible = false;
                }
            }
            tableLayoutPanel2.ResumeLayout();
        }
    }
}
