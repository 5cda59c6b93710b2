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
                        okInside = box.ClientRectangle.Contains(box.RectangleToClient(b.RectangleToScreen(b.ClientRectangle)));
                        box.textBoxName.Text = "Sunday";
                        (ok ? box.AcceptButton : box.CancelButton).PerformClick();
                    };
                    Assert.Equal(ok ? DialogResult.OK : DialogResult.Cancel, box.ShowDialog());
                    Assert.True(okInside);
                    if (ok)
                    {
                        Assert.Equal("Sunday", box.textBoxName.Text);
                        Assert.Equal(Color.FromArgb(255, 10, 20, 30), box.buttonCouleur.BackColor);
                    }
                }
            }
        }

        [Fact]
        public void PropertiesBoxGivesBackTheEditedProject()
        {
            var date = new DateTime(2021, 3, 5, 14, 7, 9);
            using (var box = new ProjectPropertiesBox())
            {
                box.AssemblyProjectName = "Shop";
                box.AssemblyAuthor = "Ann";
                box.AssemblyClient = "Client";
                box.AssemblyModificationDate = date;
                box.AssemblyComments = "Line 1\r\nLine 2";
                box.AssemblyDeviceName = "Player TM3";
                box.Shown += (s, e) =>
                {
                    box.AssemblyAuthor = "Bob";
                    box.AcceptButton.PerformClick();
                };
                Assert.Equal(DialogResult.OK, box.ShowDialog());
                Assert.Equal(new[] { "Shop", "Bob", "Client", "Line 1\r\nLine 2", "Player TM3" },
                    new[] { box.AssemblyProjectName, box.AssemblyAuthor, box.AssemblyClient, box.AssemblyComments, box.AssemblyDeviceName });
                Assert.Equal(date, box.AssemblyModificationDate);
            }
        }

        [Fact]
        public void AboutBoxShowsTheProgramsAttributes()
        {
            using (var box = new AboutBox1())
            {
                string shown = "";
                box.Shown += (s, e) =>
                {
                    shown = box.Text + "|" + string.Join("|", box.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
                    box.AcceptButton.PerformClick();
                };
                box.ShowDialog();
                Assert.Contains("Scheduler", shown);
                Assert.Contains("2.3.0.0", shown);
                Assert.Contains("Yearly schedules of the player device", shown);
            }
        }
    }
}
