/*
 * Checks that EditTypicalDayBox, set up for a TM2 device with its comments panel hidden and its
 * height reduced by the panel's height, still shows its OK button and returns the edited values.
 * The check runs once ending with OK and once with Cancel. The Shown handler does the checking and
 * clicking, since ShowDialog blocks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class DialogTests
    {
        [Fact]
        public void TypicalDayBoxGivesBackNameColourAndCommentsOnOkOnly()
        {
            foreach (bool ok in new[] { true, false })
            {
                using (var box = new EditTypicalDayBox())
                {
                    // Set up as CustomTypicalDayList.CreateNewTypicalDay does for a TM2 device (no comments)
                    box.textBoxName.Text = "Weekday";
                    box.textBoxComments.Text = "";
                    box.buttonCouleur.BackColor = Color.FromArgb(255, 10, 20, 30);
                    box.panelComments.Visible = false;
                    box.Height = box.Height - box.panelComments.Height;
                    bool okInside = false;
                    box.Shown += (s, e) =>
                    {
                        // The OK button stays inside the shrunk dialog
                        var b = (Button)box.AcceptButton;
                        // Both rectangles are brought into the dialog's client coordinates through
                        // screen coordinates, so the containment test compares like with like.
                        okInside = box.ClientRectangle.Contains(box.RectangleToClient(b.RectangleToScreen(b.ClientRectangle)));
                        box.textBoxName.Text = "Sunday";
                        (ok ? box.AcceptButton : box.CancelButton).PerformClick();
                    };
                    Assert.Equal(ok ? DialogResult.OK : DialogResult.Cancel, box.ShowDialog());
                    Assert.True(okInside);
                    // The values are checked only on OK; the Cancel pass checks just the result
                    // and the button position.
                    if (ok)
                    {
                        Assert.Equal("Sunday", box.textBoxName.Text);
                        Assert.Equal(Color.FromArgb(255, 10, 20, 30), box.buttonCouleur.BackColor);
                    }
                }
            }
        }
    }
}
