/*
 * Each test writes a device file with chosen settings, sets the port and speed in the toolbar,
 * clicks one of the form's buttons, and then checks four things: the fields, the status text, the
 * device file that five-field NS and NP commands rewrite, and the paper writer that receives every
 * other command. The FP class answers only when the toolbar's port and speed match the file's port
 * and baud lines, so Connected must run before any click that reaches the device. xUnit builds a
 * new fixture for each test, so every test starts on a fresh form.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NetworkSettings.Tests
{
    public class DeviceTests : FormFixture
    {
        /// <summary>
        /// This is the message box title that marks a successful operation; the error cases expect
        /// the title Грешка instead.
        /// </summary>
        const string Success = "Успешна операция";

        [Fact]
        public void FindKeepsThePortAndSpeedWhereTheDeviceAnswers()
        {
            // The device answers on COM3 at 19200 while the toolbar shows COM4, so the search must
            // move both combo boxes to the pair where OpenPort stops throwing.
            ToolStripComboBox cbPort = Get<ToolStripComboBox>("cbPort");
            cbPort.Items.Add("COM3");
            cbPort.Text = "COM4";
            Device("COM3", "19200");

            Assert.Equal(Success, Click("butFindFU"));
            Assert.Equal("COM3", cbPort.SelectedItem);
            Assert.Equal("19200", Get<ToolStripComboBox>("cbBaud").SelectedItem);
            Assert.Contains("Намерено е ФУ: ", Status);
            // ZK0001 is the serial line that Device writes into every file, read back through
            // GetFactoryNumber.
            Assert.Contains("ZK0001", Status);

            // The file now places the device on COM9, a port the test never adds to the list, so
            // the search is expected to find nothing.
            Device("COM9", "19200");
            Assert.Equal("Грешка", Click("butFindFU"));
            Assert.Equal("НЕ е намерено ФУ!", Status);
        }

        [Fact]
        public void ReadNetworkFillsFieldsAndEnablesControlsByInterfaceMask()
        {
            // With interface mask A, only the LAN controls are expected to be enabled. The netmask
            // box is filled from the DNS1 setting and the DNS box from DNS2, as the assertions
            // below check.
            Connected("GPR;DEVS2=A", "GPR;IP=10.0.0.5", "GPR;GW=10.0.0.1", "GPR;DNS2=8.8.8.8",
                "GPR;DNS1=255.0.0.0", "GPR;LANDHCP=1", "T;6=0011AABBCCDD");

            Assert.Equal(Success, Click("butReadNetwork"));

            Assert.Equal("10.0.0.5", Get<TextBoxIP>("tbIP").Text);
            Assert.Equal("10.0.0.1", Get<TextBoxIP>("tbGateWay").Text);
            Assert.Equal("8.8.8.8", Get<TextBoxIP>("tbDNS").Text);
            Assert.Equal("255.0.0.0", Get<TextBoxIP>("tbNetMask").Text);
            Assert.True(Get<CheckBox>("chDHCP").Checked);
            Assert.Equal("0011AABBCCDD", Get<TextBox>("tbMacAddress").Text);
            Assert.True(Get<TextBox>("tbTcpPort").ReadOnly);
            Assert.False(Get<TextBox>("tbTcpPort").Enabled);
            Assert.True(Get<RadioButton>("rbLan").Enabled);
            Assert.False(Get<RadioButton>("rbWifi").Enabled);
            Assert.False(Get<Button>("butSaveWifi").Enabled);
            Assert.False(Get<Button>("butSaveBluetoothSettings").Enabled);
        }

        [Fact]
        public void SaveNetworkStoresValuesAndMacOnlyWhenTwelveHexDigits()
        {
            // Under mask K, the saved TCP port reaches Z;P, while under mask A in the previous
            // test that box is disabled.
            string device = Connected("GPR;DEVS2=K", "GPR;IP=10.0.0.5", "Z;P=8000", "T;6=0011AABBCCDD");
            Click("butReadNetwork");
            Get<TextBoxIP>("tbIP").Text = "10.1.1.9";
            Get<TextBoxIP>("tbNetMask").Text = "255.255.0.0";
            Get<TextBox>("tbTcpPort").Text = "9100";
            // 00GG is not twelve hex digits, so T;6 must keep its old value. The second save, with
            // AABBCCDDEEFF, shows that a valid address is written.
            Get<TextBox>("tbMacAddress").Text = "00GG";

            Assert.Equal(Success, Click("butSaveNetwork"));
            string memory = File.ReadAllText(device);
            Assert.Contains("GPR;IP=10.1.1.9", memory);
            Assert.Contains("GPR;DNS1=255.255.0.0", memory);
            // The file had no LANDHCP line, so this 0 comes from saving the unchecked DHCP box.
            Assert.Contains("GPR;LANDHCP=0", memory);
            Assert.Contains("Z;P=9100", memory);
            Assert.Contains("T;6=0011AABBCCDD", memory);
            // "NS;GPR;SAVE;" splits into four fields, not five, so FP prints it instead of storing
            // it.
            Assert.Contains("NS;GPR;SAVE;", paper.ToString());

            Get<TextBox>("tbMacAddress").Text = "AABBCCDDEEFF";
            Click("butSaveNetwork");
            Assert.Contains("T;6=AABBCCDDEEFF", File.ReadAllText(device));
        }

        [Fact]
        public void ReadAndSaveZfp()
        {
            // Mask C offers both interfaces, so used-dev is read here and written back. The value
            // 2 selects the WiFi button, and choosing LAN saves 1.
            string device = Connected("GPR;DEVS2=C", "ZFP;used-dev=2", "ZFP;password=pw", "ZFP;enable=1", "ZFP;idle-to=300");

            Assert.Equal(Success, Click("butLoadZfp"));
            Assert.True(Get<RadioButton>("rbWifi").Checked);
            Assert.False(Get<RadioButton>("rbLan").Checked);
            Assert.Equal("pw", Get<TextBox>("tbZfpPass").Text);
            Assert.True(Get<CheckBox>("chEnableZfp").Checked);
            Assert.Equal(300, Get<NumericUpDown>("nudIdleTo").Value);

            Get<RadioButton>("rbLan").Checked = true;
            Get<TextBox>("tbZfpPass").Text = "new";
            Get<CheckBox>("chEnableZfp").Checked = false;
            Get<NumericUpDown>("nudIdleTo").Value = 60;
            Assert.Equal(Success, Click("butSaveZfp"));
            string memory = File.ReadAllText(device);
            Assert.Contains("ZFP;used-dev=1", memory);
            Assert.Contains("ZFP;password=new", memory);
            Assert.Contains("ZFP;enable=0", memory);
            Assert.Contains("ZFP;idle-to=60", memory);
            Assert.Contains("NS;ZFP;SAVE;", paper.ToString());
        }

        [Fact]
        public void SaveZfpNeedsATypeAndWritesUsedDevOnlyWithBothInterfaces()
        {
            // Mask A offers LAN only, so loading leaves both radio buttons unchecked. Saving
            // without a choice must send nothing, which the empty paper shows.
            string device = Connected("GPR;DEVS2=A", "ZFP;password=pw");
            Click("butLoadZfp");

            Assert.Equal("Грешка", Click("butSaveZfp"));
            Assert.Equal("Не е избран тип на комуникацията!", Status);
            Assert.Equal("", paper.ToString());

            Get<RadioButton>("rbLan").Checked = true;
            Assert.Equal(Success, Click("butSaveZfp"));
            // Even with LAN chosen, mask A means used-dev is not written.
            Assert.DoesNotContain("used-dev", File.ReadAllText(device));
        }

        [Fact]
        public void ReadSaveAndScanWifi()
        {
            string device = Connected("GPR;DEVS2=B", "GPR;wf-ssid=Home", "GPR;wf-pass=pw");

            Assert.Equal(Success, Click("butReadWifi"));
            Assert.Equal("Home", Get<TextBox>("tbWifiSSID").Text);
            Assert.Equal("pw", Get<TextBox>("tbWifiPass").Text);

            Get<TextBox>("tbWifiSSID").Text = "Office";
            Get<TextBox>("tbWifiPass").Text = "secret";
            Assert.Equal(Success, Click("butSaveWifi"));
            Assert.Contains("GPR;wf-ssid=Office", File.ReadAllText(device));
            Assert.Contains("GPR;wf-pass=secret", File.ReadAllText(device));
            Assert.Contains("NS;GPR;SAVE;", paper.ToString());

            // Scanning opens no message box. "NS;GPR;wf-scan;" has four fields, so it is printed.
            Assert.Null(Click("butScanWifi"));
            Assert.Contains("NS;GPR;wf-scan;", paper.ToString());
            Assert.StartsWith("Сканиране за Wifi мрежи", Status);
        }

        [Fact]
        public void ReadSaveAndDeletePairedBluetooth()
        {
            string device = Connected("GPR;DEVS2=H", "BT;password=1234", "BT;enabled=0");

            Assert.Equal(Success, Click("butReadBluetoothSettings"));
            Assert.Equal("1234", Get<TextBox>("tbBluetoothPass").Text);
            Assert.False(Get<CheckBox>("chEnableBluetooth").Checked);

            Get<TextBox>("tbBluetoothPass").Text = "4321";
            Get<CheckBox>("chEnableBluetooth").Checked = true;
            Assert.Equal(Success, Click("butSaveBluetoothSettings"));
            Assert.Contains("BT;password=4321", File.ReadAllText(device));
            Assert.Contains("BT;enabled=1", File.ReadAllText(device));

            // The delete command is printed for the same four-field reason, and only the status
            // text reports it.
            Assert.Null(Click("butBluetoothDelPairedDevs"));
            Assert.Contains("NS;BT;btdelp;", paper.ToString());
            Assert.Equal("Командата за изтриване е изпратена успешно към ФУ.", Status);
        }

        [Fact]
        public void DiagnosticsArePrintedByTheDevice()
        {
            // Each diagnostics button sends a command that FP prints, so paper gains one line per
            // click, in click order.
            Connected("GPR;DEVS2=K");
            Click("butReadNetwork");

            Assert.Null(Click("butLanDiagnostics"));
            Click("butWifiDiagnostics");
            Click("butBluetoothDiagnostics");

            Assert.Equal(new[] { "\"E", "\"W", "\"B" }, paper.ToString().Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
