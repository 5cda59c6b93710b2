using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

namespace WindowsFormsApplication1
{
    //! Dialog for repeat event
    /*!
     * Dialog to cover the operation of "all events" menu
    */
	internal partial class RepeatEvent : Form
	{
        //! Constructor
        /*!
         * Sets the ranges of the hour and minute boxes and the default end time
        */
        public RepeatEvent()
        {
            InitializeComponent();
            // Each limit sits one past the usable range, for example -1 and 24 for hours.
            // allNumericUpDown_ValueChanged relies on this to wrap values, so changing these
            // limits also changes where the wrap happens.
            numericUpDownEveryHH.Maximum = 24;
            numericUpDownEveryHH.Minimum = -1;
            numericUpDownEveryMM.Maximum = 60;
            numericUpDownEveryMM.Minimum = -1;
            numericUpDownUntilHH.Maximum = 24;
            numericUpDownUntilHH.Minimum = -1;
            numericUpDownUntilMM.Maximum = 60;
            numericUpDownUntilMM.Minimum = -1;

            // The texts are taken from AppText, so the designer captions only show if this call is
            // removed.
            SetUILanguage();

            // This must come after the limits are set, because a Value outside Minimum and Maximum
            // throws. It also raises ValueChanged, since the handlers are already wired by
            // InitializeComponent. 23 and 59 are not limits, so they stay as set, and the default
            // end is the last minute of the day.
            numericUpDownUntilHH.Value = 23;
            numericUpDownUntilMM.Value = 59;

            checkBoxErase.Enabled = true;
        }

        //! Setting the language of UI
        private void SetUILanguage()
        {
            this.Text = AppText.StringRepeatEventBox01;

            labelEvery.Text = AppText.StringRepeatEventBox02;
            labelUntil.Text = AppText.StringRepeatEventBox03;
            labelUntilHH.Text = labelEveryHH.Text = AppText.StringRepeatEventBox04;
            labelUntilMM.Text = labelEveryMM.Text = AppText.StringRepeatEventBox05;

            checkBoxErase.Text = AppText.StringRepeatEventBox06;

            OkButton.Text = AppText.StringPropertiesWindow08;
            buttonCancel.Text = AppText.StringPropertiesWindow09;

        }

        #region Assembly Attribute Accessors

        /// <summary>
        /// The first AssemblyTitleAttribute is used. If it is missing or empty, the file name
        /// without extension of the executing assembly's CodeBase is returned.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        //! Selecting the whole text of a NumericUpDown box when it gets the focus
        private void Focused_On_TextBox(object sender, EventArgs e)
        {
            // Selecting the whole text lets typed digits replace the old value instead of being
            // added to it.
            if (sender is NumericUpDown)
                SelectTextToType((NumericUpDown)sender);
        }

        //! Selecting the whole text of a NumericUpDown box, for AddEventBox too
        internal static void SelectTextToType(NumericUpDown aBox)
        {
            // Mono leaves the box's "changing text" flag raised when it writes a text equal to the
            // one shown; the first typed key is then taken for the box's own change and Value
            // keeps the old number. Emptying the inner text box, then having the box write its
            // number again, makes two real text changes that lower the flag.
            foreach (Control aText in aBox.Controls)
                if (aText is TextBox) aText.Text = "";
            aBox.DecimalPlaces = aBox.DecimalPlaces;
            aBox.Select(0, aBox.Text.Length);
        }

        //! Wrapping every NumericUpDown value around at its limits
        private void allNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                // The limits are one step outside the usable range, so reaching either one wraps
                // to the other end. Hours run 0 to 23: stepping up to 24 gives 0 and stepping down
                // to -1 gives 23. Minutes run 0 to 59: 60 gives 0 and -1 gives 59. Writing Value
                // here raises ValueChanged again, but the new value is never a limit, so the
                // second call does nothing.
                if (((NumericUpDown)sender).Value == ((NumericUpDown)sender).Maximum)
                    ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum + 1;
                else if (((NumericUpDown)sender).Value == ((NumericUpDown)sender).Minimum)
                    ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum - 1;
            }
        }
	}

}
