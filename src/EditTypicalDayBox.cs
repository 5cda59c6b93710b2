using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Name, colour and comments of a typical day; the caller sets the title, the values, the
    /// limits of the device and checks the name
    /// </summary>
    internal partial class EditTypicalDayBox : Form
    {
        public EditTypicalDayBox()
        {
            InitializeComponent();
            SetUILanguage();
        }

        private void SetUILanguage()
        {
            labelName.Text = AppText.StringEditTypicalDayBox04;
            labelColor.Text = AppText.StringEditTypicalDayBox05;
            labelComments.Text = AppText.StringPropertiesWindow07;
            buttonOK.Text = AppText.StringPropertiesWindow08;
            buttonCancel.Text = AppText.StringPropertiesWindow09;
        }

        /// <summary>
        /// Manage Color: the button's BackColor is the typical day's colour
        /// </summary>
        private void buttonCouleur_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = buttonCouleur.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                buttonCouleur.BackColor = colorDialog1.Color;
            }
        }
    }
}
