using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    //! Dialog for repeat date
    /*!
     * The dates between a start and an end date that follow a daily, weekly, monthly or yearly
     * repetition; the calendar puts its selected typical day on them.
    */
    internal partial class RepeatDateBox : Form
    {
        // Monday to Sunday, as the week day texts and the week day list.
        private CheckBox[] WeekDayBoxes;

        public RepeatDateBox()
        {
            InitializeComponent();
            WeekDayBoxes = new CheckBox[] { checkBoxMonday, checkBoxTuesday, checkBoxWednesday, checkBoxThursday,
                checkBoxFriday, checkBoxSaturday, checkBoxSunday };
            SetUILanguage();
        }

        //! Setting the language of UI
        private void SetUILanguage()
        {
            this.Text = AppText.StringDateToolBox01;
            labelTypicalDay.Text = AppText.StringDateToolBox02;
            groupBoxRange.Text = AppText.StringDateToolBox03;
            labelStart.Text = AppText.StringDateToolBox04;
            labelEnd.Text = AppText.StringDateToolBox05;
            groupBoxRecurrence.Text = AppText.StringDateToolBox06;
            radioButtonDaily.Text = AppText.StringDateToolBox07;
            radioButtonWeekly.Text = AppText.StringDateToolBox08;
            radioButtonMonthly.Text = AppText.StringDateToolBox09;
            radioButtonYearly.Text = AppText.StringDateToolBox10;
            labelEvery.Text = AppText.StringDateToolBox11;
            labelOn.Text = AppText.StringDateToolBox16;

            string[] aWeekDays = new string[] { AppText.StringDateToolBox17, AppText.StringDateToolBox18, AppText.StringDateToolBox19,
                AppText.StringDateToolBox20, AppText.StringDateToolBox21, AppText.StringDateToolBox22, AppText.StringDateToolBox23 };
            for (int i = 0; i < 7; i++)
                WeekDayBoxes[i].Text = aWeekDays[i];
            comboBoxWeekDay.Items.AddRange(aWeekDays);

            radioButtonDay.Text = AppText.StringDateToolBox24;
            radioButtonThe.Text = AppText.StringDateToolBox25;
            // first, second, third, fourth, last
            comboBoxRank.Items.AddRange(new string[] { AppText.StringDateToolBox26, AppText.StringDateToolBox27,
                AppText.StringDateToolBox28, AppText.StringDateToolBox29, AppText.StringDateToolBox30 });
            checkBoxWeekDays.Text = AppText.StringDateToolBox31;
            checkBoxReplace.Text = AppText.StringDateToolBox32;

            OkButton.Text = AppText.StringDateToolBox36;
            buttonCancel.Text = AppText.StringDateToolBox37;
        }

        // Monday = 0 ... Sunday = 6
        private static int WeekDayIndex(DateTime aDate)
        {
            return ((int)aDate.DayOfWeek + 6) % 7;
        }

        /// <summary>
        /// Start date (end date: 31 December of its year) within aMin..aMax; the week day, the day
        /// of the month and its rank in the month start from the start date.
        /// </summary>
        public void SetDates(DateTime aStart, DateTime aMin, DateTime aMax)
        {
            dateTimePickerStart.MinDate = dateTimePickerEnd.MinDate = aMin;
            dateTimePickerStart.MaxDate = dateTimePickerEnd.MaxDate = aMax;
            dateTimePickerStart.Value = aStart;
            dateTimePickerEnd.Value = new DateTime(aStart.Year, 12, 31);
            WeekDayBoxes[WeekDayIndex(aStart)].Checked = true;
            numericUpDownDay.Value = aStart.Day;
            comboBoxRank.SelectedIndex = Math.Min((aStart.Day - 1) / 7, 3);
            comboBoxWeekDay.SelectedIndex = WeekDayIndex(aStart);
            AffectInterface();
        }

        /// <summary>
        /// The dates of the repetition, from the start date to the end date included.
        /// </summary>
        public List<DateTime> RepeatDates()
        {
            List<DateTime> aDates = new List<DateTime>();
            DateTime aStart = dateTimePickerStart.Value.Date;
            DateTime aEnd = dateTimePickerEnd.Value.Date;
            int aEvery = (int)numericUpDownEvery.Value;

            if (radioButtonDaily.Checked)
            {
                // Every weekday: the days of the repetition that fall on Saturday or Sunday are left out.
                for (DateTime d = aStart; d <= aEnd; d = d.AddDays(aEvery))
                    if (!checkBoxWeekDays.Checked || WeekDayIndex(d) < 5)
                        aDates.Add(d);
            }
            else if (radioButtonWeekly.Checked)
            {
                // The checked days of one week in aEvery, counted from the week (Monday) of the start date.
                DateTime aFirstMonday = aStart.AddDays(-WeekDayIndex(aStart));
                for (DateTime d = aStart; d <= aEnd; d = d.AddDays(1))
                    if (WeekDayBoxes[WeekDayIndex(d)].Checked && ((d - aFirstMonday).Days / 7) % aEvery == 0)
                        aDates.Add(d);
            }
            else if (radioButtonMonthly.Checked)
            {
                // One month in aEvery from the month of the start date: day N (months without it are
                // left out), or the first..fourth or last given week day of the month.
                for (DateTime aMonth = new DateTime(aStart.Year, aStart.Month, 1); aMonth <= aEnd; aMonth = aMonth.AddMonths(aEvery))
                {
                    DateTime d;
                    if (radioButtonDay.Checked)
                    {
                        if ((int)numericUpDownDay.Value > DateTime.DaysInMonth(aMonth.Year, aMonth.Month))
                            continue;
                        d = new DateTime(aMonth.Year, aMonth.Month, (int)numericUpDownDay.Value);
                    }
                    else
                    {
                        int aWeekDay = comboBoxWeekDay.SelectedIndex;
                        if (comboBoxRank.SelectedIndex < 4)
                        {
                            d = aMonth.AddDays((aWeekDay - WeekDayIndex(aMonth) + 7) % 7 + 7 * comboBoxRank.SelectedIndex);
                        }
                        else
                        {
                            DateTime aLastDay = aMonth.AddMonths(1).AddDays(-1);
                            d = aLastDay.AddDays(-((WeekDayIndex(aLastDay) - aWeekDay + 7) % 7));
                        }
                    }
                    if (d >= aStart && d <= aEnd)
                        aDates.Add(d);
                }
            }
            else
            {
                // The day and month of the start date, one year in aEvery (29 February gives 28 February).
                for (int i = 0; aStart.AddYears(i * aEvery) <= aEnd; i++)
                    aDates.Add(aStart.AddYears(i * aEvery));
            }
            return aDates;
        }

        // Only the settings of the chosen repetition are enabled; the number of dates is shown.
        private void AffectInterface()
        {
            checkBoxWeekDays.Enabled = radioButtonDaily.Checked;
            tableLayoutPanelOn.Enabled = radioButtonWeekly.Checked;
            tableLayoutPanelMonthly.Enabled = radioButtonMonthly.Checked;
            numericUpDownDay.Enabled = radioButtonDay.Checked;
            comboBoxRank.Enabled = comboBoxWeekDay.Enabled = radioButtonThe.Checked;

            if (radioButtonDaily.Checked) labelEveryUnit.Text = AppText.StringDateToolBox12;
            else if (radioButtonWeekly.Checked) labelEveryUnit.Text = AppText.StringDateToolBox13;
            else if (radioButtonMonthly.Checked) labelEveryUnit.Text = AppText.StringDateToolBox14;
            else labelEveryUnit.Text = AppText.StringDateToolBox15;

            labelDatesFound.Text = AppText.StringDateToolBox33 + RepeatDates().Count.ToString();
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            AffectInterface();
        }

        // The dialog closes with OK only on a valid range that gives at least one date.
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (dateTimePickerEnd.Value.Date < dateTimePickerStart.Value.Date)
                MessageBox.Show(AppText.StringDateToolBox34, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (RepeatDates().Count == 0)
                MessageBox.Show(AppText.StringDateToolBox35, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                this.DialogResult = DialogResult.OK;
        }
    }
}
