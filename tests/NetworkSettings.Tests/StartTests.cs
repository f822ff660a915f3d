/*
 * Checks what a new form shows: the assembly version, and the five speeds with 115200 chosen after
 * the settings are reset. It also checks the pink status an error leaves, which stays until the
 * status label is clicked.
 */
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NetworkSettings.Tests
{
    public class StartTests : FormFixture
    {
        [Fact]
        public void StartShowsVersionAndSpeedsWith115200WhenNothingIsSaved()
        {
            // Reset returns baud to its default index 4, which is 115200 in the list.
            Settings().Reset();
            form.Dispose();
            form = Open();

            Assert.Equal("версия " + typeof(FormMain).Assembly.GetName().Version, Get<ToolStripStatusLabel>("tsVer").Text);
            ToolStripComboBox cbBaud = Get<ToolStripComboBox>("cbBaud");
            Assert.Equal(new object[] { "9600", "19200", "38400", "57600", "115200" }, cbBaud.Items.Cast<object>());
            Assert.Equal("115200", cbBaud.SelectedItem);
        }

        [Fact]
        public void ErrorShowsPinkStatusAndAClickOnItClearsIt()
        {
            // No device file is set, so OpenPort throws and the read fails.
            Assert.Equal("Грешка", Click("butReadNetwork"));
            Assert.Equal(Color.Pink, Get<ToolStripStatusLabel>("tsInfo").BackColor);

            // tsInfo is a ToolStripItem, so Click calls PerformClick without choosing a tab.
            Click("tsInfo");

            Assert.Equal("", Status);
            Assert.Equal(Control.DefaultBackColor, Get<ToolStripStatusLabel>("tsInfo").BackColor);
        }
    }
}
