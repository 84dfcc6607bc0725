/*
 * Checks that Form1 preselects the port saved in the static CommonServices.ComPort and that OK
 * writes the chosen port back.
 */
using System.Windows.Forms;
using Xunit;

namespace Jalbetor.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void PortListSelectsSavedPortAndOkStoresTheChosenOne()
        {
            CommonServices.ComPort = "5";
            using (Form1 form = new Form1())
            {
                ComboBox ports = (ComboBox)form.Controls.Find("PortComboBox", true)[0];
                Assert.Equal(9, ports.Items.Count);
                Assert.Equal("5", ports.SelectedItem);

                // Shown first: PerformClick raises Click only when the button can be selected,
                // which requires a visible form.
                form.Show();
                ports.SelectedItem = "7";
                ((Button)form.Controls.Find("OkButton", true)[0]).PerformClick();
                Assert.Equal("7", CommonServices.ComPort);
            }

            CommonServices.ComPort = "12";
            using (Form1 form = new Form1())
            {
                ComboBox ports = (ComboBox)form.Controls.Find("PortComboBox", true)[0];
                // A saved port of "12" is not kept; the list falls back to "1".
                Assert.Equal("1", ports.SelectedItem);
            }
        }
    }
}
