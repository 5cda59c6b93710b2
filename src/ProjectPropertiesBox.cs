/*
 * Shows the project's fields in a dialog; each property reads and writes a control directly, so a
 * value set before the dialog opens is what the user edits and what the getter later returns, and
 * the captions come from AppText.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Project properties: name, author, client, modification date and comments; the device is
    /// only shown
    /// </summary>
    internal partial class ProjectPropertiesBox : Form
    {
        public ProjectPropertiesBox()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the labels and buttons this
            // writes to.
            SetUILanguage();
        }

        /// <summary>
        /// Replaces the designer's captions with AppText strings, one per control.
        /// </summary>
        private void SetUILanguage()
        {
            this.Text = AppText.StringPropertiesWindow01;
            labelProjectName.Text = AppText.StringPropertiesWindow02;
            labelAuthor.Text = AppText.StringPropertiesWindow03;
            labelClient.Text = AppText.StringPropertiesWindow04;
            labelModificationDate.Text = AppText.StringPropertiesWindow05;
            labelDeviceName.Text = AppText.StringPropertiesWindow06;
            labelComments.Text = AppText.StringPropertiesWindow07;
            buttonOK.Text = AppText.StringPropertiesWindow08;
            buttonCancel.Text = AppText.StringPropertiesWindow09;
        }

        /// <summary>
        /// Nothing is cached: the getter returns the text box's current Text.
        /// </summary>
        public string ProjectName
        {
            get { return textBoxProjectName.Text; }
            set { textBoxProjectName.Text = value; }
        }

        public string ProjectAuthor
        {
            get { return textBoxAuthor.Text; }
            set { textBoxAuthor.Text = value; }
        }

        public string ProjectClient
        {
            get { return textBoxClient.Text; }
            set { textBoxClient.Text = value; }
        }

        public DateTime ProjectModificationDate
        {
            get { return dateTimePickerModificationDate.Value; }
            // DateTimePicker throws ArgumentOutOfRangeException for values outside its
            // MinDate–MaxDate range.
            set { dateTimePickerModificationDate.Value = value; }
        }

        public string ProjectComments
        {
            get { return textBoxComments.Text; }
            set { textBoxComments.Text = value; }
        }

        /// <summary>
        /// Shown, not edited
        /// </summary>
        public string ProjectDeviceName
        {
            get { return textBoxDeviceName.Text; }
            set { textBoxDeviceName.Text = value; }
        }
    }
}
