/*
 * Checks that the chosen port and speed survive closing and reopening the form, and that a saved
 * speed index past the end of the list falls back to 115200.
 */
using System.Windows.Forms;
using Xunit;

namespace NetworkSettings.Tests
{
    public class SettingsTests : FormFixture
    {
        [Fact]
        public void ChosenPortAndSpeedAreShownAtTheNextStart()
        {
            Get<ToolStripComboBox>("cbPort").Text = "COM7";
            Get<ToolStripComboBox>("cbBaud").SelectedIndex = 1;

            form.Close();
            // Reload rereads the stored settings, so the new form sees what closing saved.
            Settings().Reload();
            form = Open();

            Assert.Equal("COM7", Get<ToolStripComboBox>("cbPort").Text);
            Assert.Equal("19200", Get<ToolStripComboBox>("cbBaud").SelectedItem);
        }

        [Fact]
        public void SavedSpeedOutOfRangeFallsBackTo115200()
        {
            // Index 7 lies past the five speeds, whose last index is 4.
            Settings()["baud"] = 7;
            form.Dispose();
            form = Open();

            Assert.Equal("115200", Get<ToolStripComboBox>("cbBaud").SelectedItem);
        }
    }
}
