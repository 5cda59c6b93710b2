/*
 * Starts the Windows Forms application by running a MainForm. Also defines ClassZone, a
 * serializable zone holding a name, comments, a background colour and a list of TypicalDayClass
 * entries; it is the element type of ClassProject.ListOfZone.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// Main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must come before the first window is created;
            // SetCompatibleTextRenderingDefault throws InvalidOperationException if called later.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run shows the form and blocks in the message loop until that form closes.
            Application.Run(new MainForm());
        }
    }

    [Serializable]
    public class ClassZone
    {
        private string fName;
        private string fComments;
        private System.Drawing.Color fBackGroundColor;
        private System.Collections.Generic.List<TypicalDayClass> fTypicalDayList;

        public ClassZone()
        {
            fName = "";
            fComments = "";
            fBackGroundColor = System.Drawing.Color.Black;
            fTypicalDayList = new System.Collections.Generic.List<TypicalDayClass>();

        }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        public System.Collections.Generic.List<TypicalDayClass> ListOfTypicalDays
        {
            // Returns the stored list itself, so typical days are added to this zone directly
            // through it.
            get { return fTypicalDayList; }
            set { fTypicalDayList = value; }
        }

        public System.Drawing.Color BackGroundColor
        {
            get { return fBackGroundColor; }
            set { fBackGroundColor = value; }
        }


    }
}
