/*
 * Reads and writes the network, ZFP, WiFi and Bluetooth settings of a device on a serial port
 * through Tremol.FP. Each button handler creates its own FP, opens the port and baud rate chosen
 * in the toolbar, sends semicolon-delimited text commands, closes the port and reports through
 * Error, Info or Success, which all write to the status label. The read handlers call
 * initNetworkInterface first, and that is the only code that enables the edit and save controls,
 * so a settings tab must be read before it can be saved. FindFU scans ports and baud rates for a
 * responding device, and the chosen port and baud are stored in settings on close and restored in
 * the constructor.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using Tremol;

namespace NetworkSettings
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Used by FindFU to put the serial number on its own line; the status bar flattens line
        /// breaks to spaces.
        /// </summary>
        string nl = Environment.NewLine;
        /// <summary>
        /// Light green with alpha 200, the status background for Info and Success; Error uses pink
        /// instead.
        /// </summary>
        Color infoColor = Color.FromArgb(200, 200, 255, 200);

        public FormMain()
        {
            InitializeComponent();

            tsVer.Text = "версия " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            
            // The list holds the serial ports present when the form opens; a port name stored in
            // settings may not be among them.
            cbPort.Items.AddRange(SerialPort.GetPortNames());
            try
            {
                // The empty catch lets the form open even if the stored port setting cannot be
                // read.
                cbPort.Text = Properties.Settings.Default.port;
            }
            catch
            {
            }
            // FindFU walks these from the last index down, so 115200 is tried first and 9600 last.
            String[] baud = { "9600", "19200", "38400", "57600", "115200" };
            cbBaud.Items.AddRange(baud);
            try
            {
                // An index outside 0..4 throws, and the catch falls back to index 4, which is
                // 115200.
                cbBaud.SelectedIndex = Properties.Settings.Default.baud;
            }
            catch
            {
                cbBaud.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Gets the first character of field 2 of the DEVS2 reply and subtracts 64 to get bit
        /// flags: 1 for LAN, 2 for WiFi, 8 for Bluetooth. For example 'K' (75) gives 11, which sets
        /// all three; 'I' (73) gives 9, which sets LAN and Bluetooth only. Every control is set to
        /// its flag, so it can disable controls as well as enable them. A short or empty reply
        /// throws, and the calling handler reports it.
        /// </summary>
        private void initNetworkInterface(Tremol.FP fp)
        {
            int devs = fp.SendCommandGetArray("NG;GPR;DEVS2;")[2][0] - 64;
            Boolean lan =(devs & 1) == 1;
            Boolean wifi =(devs & 2) == 2;
            Boolean bt =(devs & 8) == 8;
            
            // The ZFP and IP fields need either LAN or WiFi, while each radio button follows its
            // own flag.
            chEnableZfp.Enabled = lan || wifi;
            butSaveZfp.Enabled = lan || wifi;
            tbZfpPass.Enabled = lan || wifi;
            nudIdleTo.Enabled = lan || wifi;
            rbLan.Enabled = lan;
            rbWifi.Enabled = wifi;
            butLanDiagnostics.Enabled = lan;
            
            tbIP.Enabled = lan || wifi;
            tbNetMask.Enabled = lan || wifi;
            tbGateWay.Enabled = lan || wifi;
            tbDNS.Enabled = lan || wifi;
            butSaveNetwork.Enabled = lan || wifi;
            tbMacAddress.Enabled = lan || wifi;
            chDHCP.Enabled = lan || wifi;

            tbWifiPass.Enabled = wifi;
            tbWifiSSID.Enabled = wifi;
            butScanWifi.Enabled = wifi;
            butSaveWifi.Enabled = wifi;
            butWifiDiagnostics.Enabled = wifi;

            tbBluetoothPass.Enabled = bt;
            butSaveBluetoothSettings.Enabled = bt;
            chEnableBluetooth.Enabled = bt;
            butBluetoothDelPairedDevs.Enabled = bt;
            butBluetoothDiagnostics.Enabled = bt;
        }

        /// <summary>
        /// Clicking the status label clears the message and its colour.
        /// </summary>
        private void tsInfo_Click(object sender, EventArgs e)
        {
            tsInfo.Text = "";
            tsInfo.BackColor = DefaultBackColor;
        }

        /// <summary>
        /// The status label gets the text with CR and LF replaced by spaces so it fits on one line,
        /// but the message box keeps the line breaks. Invalidate and Refresh repaint the strip
        /// right away, before the modal box blocks.
        /// </summary>
        private void Error(String message)
        {
            tsInfo.Text = message.Replace("\r", " ").Replace("\n", " ");
            tsInfo.BackColor = Color.Pink;
            ssBot.Invalidate();
            ssBot.Refresh();
            MessageBox.Show(message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Same as Success but without a message box. Used where the device acts on its own after
        /// the command, such as the WiFi scan or the paired-device deletion.
        /// </summary>
        private void Info(String message)
        {
            tsInfo.Text = message.Replace("\r", " ").Replace("\n", " ");
            tsInfo.BackColor = infoColor;
            ssBot.Invalidate();
            ssBot.Refresh();
        }

        private void Success(String message)
        {
            tsInfo.Text = message.Replace("\r", " ").Replace("\n", " ");
            tsInfo.BackColor = infoColor;
            ssBot.Invalidate();
            ssBot.Refresh();
            MessageBox.Show(message, "Успешна операция", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns true at the first port and baud pair where GetFactoryNumber succeeds, and leaves
        /// cbPort and cbBaud on that pair so the other handlers use it. The scan starts at the
        /// selected port and wraps around the list.
        /// </summary>
        private bool FindFU()
        {
            Cursor.Current = Cursors.WaitCursor;

            string portText = cbPort.Text;
            // A typed COM name that is not in the list is added and selected so it takes part in
            // the scan.
            if (portText.StartsWith("COM")
                && !cbPort.Items.Contains(portText))
            {
                cbPort.Items.Add(portText);
                cbPort.SelectedItem = portText;
            }

            try
            {
                // With nothing selected, the scan starts from the last port in the list.
                if (cbPort.SelectedIndex == -1)
                {
                    cbPort.SelectedIndex = cbPort.Items.Count - 1;
                }
            }
            catch
            {
            }

            Int32 currentPortIndex = cbPort.SelectedIndex;
            Int32 portCount = cbPort.Items.Count;

            if (portCount > 0 && currentPortIndex != -1)
            {
                // The loop runs Count+1 times. With 3 ports and start index 1, the index goes 1,
                // 2, 0, 1, wrapping through the else branch.
                for (int i = 0; i <= cbPort.Items.Count; ++i)
                {
                    int index;
                    if (currentPortIndex + i < portCount)
                    {
                        index = currentPortIndex + i;
                    }
                    else
                    {
                        index = currentPortIndex + i - portCount;
                    }
                    cbPort.SelectedItem = cbPort.Items[index];

                    // Selecting each baud in the combo box itself means the rate that answers
                    // stays selected after the return.
                    for (int j = cbBaud.Items.Count - 1; j >= 0; --j)
                    {
                        cbBaud.SelectedIndex = j;
                        try
                        {
                            using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                            {
                                String fiscalDeviceSerial = "";

                                // If opening the port or reading the factory number fails, the
                                // port is closed and the next baud rate is tried. The outer catch
                                // also swallows errors from creating or disposing FP.
                                try
                                {
                                    fp.OpenPort(cbPort.Items[index].ToString(), Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                                    fiscalDeviceSerial = fp.GetFactoryNumber();
                                }
                                catch
                                {
                                    fp.ClosePort();
                                    continue;
                                }

                                // The message box shows the factory number; returning inside using
                                // disposes fp.
                                Success("Намерено е ФУ: " + nl + fiscalDeviceSerial);
                                Cursor.Current = Cursors.Default;
                                return true;
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            // Reached when the list is empty, nothing could be selected, or no port and baud pair
            // answered.
            Error("НЕ е намерено ФУ!");
            Cursor.Current = Cursors.Default;
            return false;
        }

        private void butFindFU_Click(object sender, EventArgs e)
        {
            FindFU();
        }

        /// <summary>
        /// Sends one command and shows nothing on success; only an exception reaches the user,
        /// through Error.
        /// </summary>
        private void butLanDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    fp.SendCommand(true, "\"E");
                    fp.ClosePort();
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Each value is field 2 of the reply array. DHCP is checked only when that field is
        /// exactly "1".
        /// </summary>
        private void butRead_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    initNetworkInterface(fp);

                    tbIP.Text = fp.SendCommandGetArray("NG;GPR;IP;")[2];
                    tbGateWay.Text = fp.SendCommandGetArray("NG;GPR;GW;")[2];
                    tbDNS.Text = fp.SendCommandGetArray("NG;GPR;DNS2;")[2];
                    // The netmask box is read from the DNS1 field, and butSave_Click writes it
                    // back to DNS1, so the two must stay paired.
                    tbNetMask.Text = fp.SendCommandGetArray("NG;GPR;DNS1;")[2];
                    chDHCP.Checked = fp.SendCommandGetArray("NG;GPR;LANDHCP;")[2] == "1";

                    // The TCP port is taken from field 3. If this fails, the box becomes read-only
                    // and disabled and keeps its previous text, which starts as 8000.
                    try
                    {
                        tbTcpPort.Text = fp.SendCommandGetArray("NR;Z;P;")[3];
                        tbTcpPort.ReadOnly = false;
                        tbTcpPort.Enabled = true;
                    }
                    catch
                    {
                        tbTcpPort.ReadOnly = true;
                        tbTcpPort.Enabled = false;
                    }

                    // On failure the MAC box becomes read-only, and no code shown here sets
                    // ReadOnly back to false.
                    try
                    {
                        tbMacAddress.Text = fp.SendCommandGetArray("NR;T;6;")[3];
                    }
                    catch
                    {
                        tbMacAddress.ReadOnly = true;
                    }

                    fp.ClosePort();
                    Success("Мрежовите настройки са заредени успешно.");
                    tbIP.Focus();
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Opens the port from SelectedItem, so a port must be in the list. With none selected the
        /// call throws and Error shows the message. The five GPR fields are sent in order, and SAVE
        /// goes last; if any of them throws, SAVE is never sent.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.SelectedItem.ToString(), Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);

                    fp.SendCommand(true, "NS;GPR;IP;" + tbIP.Text + ";");
                    fp.SendCommand(true, "NS;GPR;GW;" + tbGateWay.Text + ";");
                    fp.SendCommand(true, "NS;GPR;DNS2;" + tbDNS.Text + ";");
                    fp.SendCommand(true, "NS;GPR;DNS1;" + tbNetMask.Text + ";");
                    fp.SendCommand(true, "NS;GPR;LANDHCP;" + (chDHCP.Checked ? "1" : "0") + ";");
                    // The TCP port and MAC writes are optional: their failures are swallowed so
                    // that SAVE still goes out.
                    try
                    {
                        fp.SendCommand(true, "NP;Z;P;" + tbTcpPort.Text + ";");
                    }
                    catch
                    {
                    }

                    try
                    {
                        // The MAC is sent only as exactly 12 hex digits, such as 0011AABBCCDD; any
                        // other text is skipped without a message.
                        if (OnlyHexInString(tbMacAddress.Text) && (tbMacAddress.Text.Length == 12))
                        {
                            fp.SendCommand(true, "NP;T;6;" + tbMacAddress.Text + ";");
                        }
                    }
                    catch
                    {
                    }

                    fp.SendCommand(true, "NS;GPR;SAVE;");
                    fp.ClosePort();
                    Success("Мрежовите настройки са записани успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        public bool OnlyHexInString(string test)
        {
            // \A and \Z anchor the match to the whole string, with \Z also allowing one trailing
            // newline. An empty string fails because + needs at least one digit.
            return System.Text.RegularExpressions.Regex.IsMatch(test, @"\A\b[0-9a-fA-F]+\b\Z");
        }

        /// <summary>
        /// Both radio buttons are cleared first, so neither stays checked if the device does not
        /// report used-dev. A reply is applied only when it has at least three fields; otherwise
        /// the control keeps its previous value.
        /// </summary>
        private void butLoadZfp_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    rbLan.Checked = false;
                    rbWifi.Checked = false;
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    initNetworkInterface(fp);

                    string[] usedInterface = fp.SendCommandGetArray("NG;ZFP;used-dev;");
                    if (usedInterface.Length > 2)
                    {
                        rbLan.Checked = usedInterface[2] == "1";
                        rbWifi.Checked = usedInterface[2] == "2";
                    }

                    string[] zfpPass = fp.SendCommandGetArray("NG;ZFP;password;");
                    if (zfpPass.Length > 2)
                    {
                        tbZfpPass.Text = zfpPass[2];
                    }

                    string[] zfpEnable = fp.SendCommandGetArray("NG;ZFP;enable;");
                    if (zfpEnable.Length > 2)
                    {
                        chEnableZfp.Checked = zfpEnable[2] == "1";
                    }

                    string[] idleTo = fp.SendCommandGetArray("NG;ZFP;idle-to;");
                    if (idleTo.Length > 2)
                    {
                        // int.Parse throws on non-numeric text. Setting Value outside the
                        // control's range of 0..7200 also throws, and the handler's catch shows
                        // the error.
                        nudIdleTo.Value = int.Parse(idleTo[2]);
                   }

                    fp.ClosePort();
                    Success("ZFP настройките са заредени успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// The radio-button check runs before the port is opened, so an unset type costs no serial
        /// traffic.
        /// </summary>
        private void butSaveZfp_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    if(!rbLan.Checked && !rbWifi.Checked)
                        throw new Exception("Не е избран тип на комуникацията!");

                    fp.OpenPort(cbPort.SelectedItem.ToString(), Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);

                    fp.SendCommand(true, "NS;ZFP;password;" + tbZfpPass.Text + ";");
                    // used-dev is sent only when both interfaces are enabled. On a device with one
                    // interface, no used-dev command is sent.
                    if (rbLan.Enabled && rbWifi.Enabled)
                        fp.SendCommand(true, "NS;ZFP;used-dev;" + (rbLan.Checked ? "1" : "2") + ";");
                    fp.SendCommand(true, "NS;ZFP;enable;" + (chEnableZfp.Checked ? "1" : "0") + ";");
                    // The decimal value goes out as text; for example 180 is sent as
                    // NS;ZFP;idle-to;180;.
                    fp.SendCommand(true, "NS;ZFP;idle-to;" + nudIdleTo.Value.ToString() + ";");

                    // SAVE follows all the ZFP fields, and it is sent only if none of them threw.
                    fp.SendCommand(true, "NS;ZFP;SAVE;");
                    fp.ClosePort();
                    Success("ZFP настройките са записани успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the LAN diagnostics: one command, and only errors are shown.
        /// </summary>
        private void butWifiDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    fp.SendCommand(true, "\"W");
                    fp.ClosePort();
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// SSID and password are both queried before either box is filled. Each box is set only
        /// when its reply has a field 2.
        /// </summary>
        private void butReadWifi_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    initNetworkInterface(fp);

                    string[] ssid = fp.SendCommandGetArray("NG;GPR;wf-ssid;");
                    string[] pass = fp.SendCommandGetArray("NG;GPR;wf-pass;");

                    if (ssid.Length > 2)
                    {
                        tbWifiSSID.Text = ssid[2];
                    }

                    if (pass.Length > 2)
                    {
                        tbWifiPass.Text = pass[2];
                    }

                    fp.ClosePort();
                    Success("WIFI настройките са заредени успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// The scan result is printed by the device, so only an Info status is shown, with no
        /// message box.
        /// </summary>
        private void butScanWifi_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);

                    fp.SendCommand(true, "NS;GPR;wf-scan;");

                    fp.ClosePort();
                    Info("Сканиране за Wifi мрежи, резултата ще се разпечата на хартия.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Like the other save handlers, this needs a port chosen from the list. SAVE is sent after
        /// the SSID and password.
        /// </summary>
        private void butSaveWifi_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.SelectedItem.ToString(), Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);

                    fp.SendCommand(true, "NS;GPR;wf-ssid;" + tbWifiSSID.Text + ";");
                    fp.SendCommand(true, "NS;GPR;wf-pass;" + tbWifiPass.Text + ";");
                    fp.SendCommand(true, "NS;GPR;SAVE;");

                    fp.ClosePort();
                    Success("WIFI настройките са записани успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Reports with Info only, since the command is just sent to the device.
        /// </summary>
        private void butDelBluetoothPairedDevs_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);

                    fp.SendCommand(true, "NS;BT;btdelp;");

                    fp.ClosePort();
                    Info("Командата за изтриване е изпратена успешно към ФУ.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        private void butBluetoothDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    fp.SendCommand(true, "\"B");
                    fp.ClosePort();
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Calls initNetworkInterface first so the Bluetooth controls match the reported flags. The
        /// enabled box is checked only for the exact value "1".
        /// </summary>
        private void butReadBluetoothSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.Text, Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);
                    initNetworkInterface(fp);

                    string[] bluetoothPass = fp.SendCommandGetArray("NG;BT;password;");
                    if (bluetoothPass.Length > 2)
                    {
                        tbBluetoothPass.Text = bluetoothPass[2];
                    }

                    string[] bluetoothEnable = fp.SendCommandGetArray("NG;BT;enabled;");
                    if (bluetoothEnable.Length > 2)
                    {
                        chEnableBluetooth.Checked = bluetoothEnable[2] == "1";
                    }

                    fp.ClosePort();
                    Success("Bluetooth настройките са заредени успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the password and enabled commands; unlike the other save handlers, no SAVE
        /// command follows.
        /// </summary>
        private void butSaveBluetoothSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (Tremol.FP fp = new Tremol.FP { Country = "bg" })
                {
                    fp.OpenPort(cbPort.SelectedItem.ToString(), Convert.ToInt32(cbBaud.SelectedItem.ToString()), 3);

                    fp.SendCommand(true, "NS;BT;password;" + tbBluetoothPass.Text + ";");
                    fp.SendCommand(true, "NS;BT;enabled;" + (chEnableBluetooth.Checked ? "1" : "0") + ";");

                    fp.ClosePort();
                    Success("Bluetooth настройките са записани успешно.");
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }

        /// <summary>
        /// Stores cbPort.Text, which may be a typed port name, and the baud index for the
        /// constructor to restore. The empty catch keeps a settings failure from blocking the
        /// close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Properties.Settings.Default.port = cbPort.Text;
                Properties.Settings.Default.baud = cbBaud.SelectedIndex;
                Properties.Settings.Default.Save();
            }
            catch
            {
            }
        }
    }
}
