/*
 * Holds one saved state: a ClassProject with its zones, a list of selected calendar dates, a name,
 * and the indexes of the selected typical day and event. Because it is [Serializable], the whole
 * object graph below it can be written by a formatter, and that formatter needs every field type
 * in the graph to be serializable too.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassHisto
    {
        private ClassProject fProjectState;

        private List<DateTime> fCalendarListOfSelectedDate;
        private string fName = "";

        private int fSelectedTypicalDayIndex;
        private int fSelectedEventIndex;

        public ClassHisto()
        {
            fProjectState = new ClassProject();
            fCalendarListOfSelectedDate = new List<DateTime>();
            fName = "";
            // Both indexes start at -1, which no list index can equal, so code that indexes a list
            // with them has to check for that value first.
            fSelectedTypicalDayIndex = -1;
            fSelectedEventIndex = -1;
        }

        /// <summary>
        /// Project configuration
        /// </summary>
        public ClassProject Project
        {
            get { return fProjectState; }
            set { fProjectState = value; }
        }

        public List<System.DateTime> CalendarListOfSelectedDate
        {
            get { return fCalendarListOfSelectedDate; }
            set { fCalendarListOfSelectedDate = value; }
        }

        /// <summary>
        /// Name of the history
        /// </summary>
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public int SelectedTypicalDayIndex
        {
            get { return fSelectedTypicalDayIndex; }
            set { fSelectedTypicalDayIndex = value; }
        }

        public int SelectedEventIndex
        {
            get { return fSelectedEventIndex; }
            set { fSelectedEventIndex = value; }
        }
    }
}
