/*
 * Describes a typical day: a name, a background colour, a byte option, comments, its
 * MyMusicEventClass events and a list of dates. It is [Serializable] like the classes that hold
 * it. The constructor creates both lists empty, so a new day never has a null list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class TypicalDayClass
    {
        private string fName;
        private Color fBackGroundColor;
        private byte fOption;
        private string fComments;
        private List<MyMusicEventClass> fListOfEvent;
        private List<DateTime> fListOfDates;

        public TypicalDayClass()
        {
            fName = "";
            fBackGroundColor = Color.Black;
            fOption = 0xFF;
            fComments = "";
            fListOfEvent = new List<MyMusicEventClass>();
            fListOfDates = new List<DateTime>();
        }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public Color BackGroundColor
        {
            get { return fBackGroundColor; }
            set { fBackGroundColor = value; }
        }

        public byte Option
        {
            get { return fOption; }
            set { fOption = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        public List<MyMusicEventClass> Events
        {
            // Both list properties return the stored list itself, so callers add events or dates
            // to this day directly through them.
            get { return fListOfEvent; }
            set { fListOfEvent = value; }
        }

        public List<DateTime> ListOfDates
        {
            get { return fListOfDates; }
            set { fListOfDates = value; }
        }

    }
}
