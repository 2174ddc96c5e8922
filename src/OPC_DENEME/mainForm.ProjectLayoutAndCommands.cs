/*
 * Reconfigures the main form for the project picked in cmbProject and wires the buttons that send
 * text commands through SendMessageEthernet and SendMessageSerialPort. Each project branch shows
 * or hides the same set of groups, labels and monitor boxes, sets the baud rate and connection
 * controls, and stores a company string in SPDataModel, which btnClear also resets to zero. The
 * form keeps two small fields between events: clickCounter, for the triple click on label56 that
 * toggles the log box, and buffer, the recent keystrokes that unlock cmbProject. Other handlers
 * hide the password panel on a matching entry and release components on dispose.
 */
using Opc.Ua.Client;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace OPC_DENEME
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Only indexes 1 to 4 have a branch, so selecting index 0 (or no item) leaves every
        /// control as the last branch set it. Each branch assigns most controls explicitly, so
        /// switching between projects does not depend on the previous layout, except for the fields
        /// noted below.
        /// </summary>
        private void cmbProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 uses the serial path at 9600 baud with Ethernet fields and the connection
            // type locked, keeps the GPS button, and still shows the position, temperature and BIT
            // status fields.
            if (cmbProject.SelectedIndex == 2)
            {
                btnOpenGPS.Visible = true;
                txtBaudRate.Text = "9600";
                txtEthernetIP.Enabled = false;
                txtPort.Enabled = false;
                // The connection type is forced to index 1 before the combo is disabled, so the
                // user cannot move off it while this project is active.
                cmbConnectionType.SelectedIndex = 1;
                cmbConnectionType.Enabled = false;
                grpZalvavex.Visible = false;
                grpZalvavex_2.Visible = false;
                groupBox2.Visible = false;
                // groupBox1 is enlarged to take the space freed by hiding the Zalvavex groups and
                // groupBox2. The Zalvavex branch shrinks it back to 359x252.
                groupBox1.Size = new System.Drawing.Size(671, 627);

                // These labels belong to the roll, pitch, real north, height and date readouts
                // that the index 2 layout does not show.
                label51.Visible = false;
                label52.Visible = false;
                label54.Visible = false;
                label55.Visible = false;
                label64.Visible = false;
                label63.Visible = false;
                label70.Visible = false;
                label69.Visible = false;
                label68.Visible = false;
                label67.Visible = false;
                label66.Visible = false;
                
                txtRealNorthSensorMonitor.Visible = false;
                txtRollSensorMonitor.Visible = false;                
                txtPitchSensorMonitor.Visible = false;
                txtHeightSensorMonitor.Visible = false;
                txtDateSensorMonitor.Visible= false;

                // The auto-test result table is shown for indexes 2, 3 and 4 and hidden only for
                // index 1.
                tblAutoTestResult.Visible = true;

                label76.Visible = label79.Visible = label26.Visible = txtExtTemp.Visible = true;
                label61.Visible = label60.Visible = txtLatitudeSensorMonitor.Visible = true;
                label58.Visible = label57.Visible = txtLongitudeSensorMonitor.Visible = true;
                label53.Visible = label50.Visible = txtNorthSouthSensorMonitor.Visible = true;
                label58.Visible = label57.Visible = txtWestEastSensorMonitor.Visible = true;
                label49.Visible = label48.Visible = txtHeadinSensorMonitor.Visible = true;
                label73.Visible = label72.Visible = txtWestEastSensorMonitor.Visible = true;

                label85.Visible = label86.Visible = label87.Visible = label88.Visible= label90.Visible = true;
                lblBitCompass.Visible = lblBitLatLong.Visible = lblBitExtTemp.Visible = lblBitExtTempPresence.Visible = lblDeviceType.Visible = true;

                // The company string lets SPDataModel tell the selected device family apart from
                // the others.
                SPDataModel.Company = "Calrira";
            }
            else if (cmbProject.SelectedIndex == 1)
            {
                // Index 1 re-enables the Ethernet IP, port and connection type controls and sets
                // 115200 baud. It does not set cmbConnectionType.SelectedIndex, so the previous
                // selection stays. It is also the only branch that sets groupBox1.Visible.
                btnOpenGPS.Visible = true;
                txtBaudRate.Text = "115200";
                txtEthernetIP.Enabled = true;
                txtPort.Enabled = true;
                cmbConnectionType.Enabled = true;
                groupBox1.Visible = true;
                grpZalvavex.Visible = true;
                grpZalvavex_2.Visible = true;
                groupBox2.Visible = true;
                // Shrinking groupBox1 back to 359x252 makes room for the Zalvavex groups and
                // groupBox2, which this branch makes visible again.
                groupBox1.Size = new System.Drawing.Size(359, 252);

                label51.Visible = true;
                label52.Visible = true;
                label53.Visible = true;
                label50.Visible = true;
                label54.Visible = true;
                label55.Visible = true;
                label64.Visible = true;
                label63.Visible = true;
                label70.Visible = true;
                label69.Visible = true;
                label72.Visible = true;
                label73.Visible = true;
                label68.Visible = true;
                label67.Visible = true;
                label66.Visible = true;
                
                txtRealNorthSensorMonitor.Visible = true;
                txtRollSensorMonitor.Visible = true;                
                txtPitchSensorMonitor.Visible = true;
                txtNorthSouthSensorMonitor.Visible = true;
                txtWestEastSensorMonitor.Visible = true;
                txtHeightSensorMonitor.Visible = true;
                txtDateSensorMonitor.Visible = true;
             

                label76.Visible = label79.Visible = label26.Visible = txtExtTemp.Visible= true;
                label61.Visible = label60.Visible = txtLatitudeSensorMonitor.Visible = true;
                label58.Visible = label57.Visible = txtLongitudeSensorMonitor.Visible = true;
                label53.Visible = label50.Visible = txtNorthSouthSensorMonitor.Visible = true;
                label73.Visible = label72.Visible = txtWestEastSensorMonitor.Visible = true;
                label49.Visible = label48.Visible = txtHeadinSensorMonitor.Visible = true;
                tblAutoTestResult.Visible = false;

                label85.Visible = label86.Visible = label87.Visible = label88.Visible = label90.Visible= true;
                lblBitCompass.Visible = lblBitLatLong.Visible = lblBitExtTemp.Visible = lblBitExtTempPresence.Visible = lblDeviceType.Visible = true;
                
      
                // The company value is switched along with the layout so that data handled later
                // is tied to the selected project.
                SPDataModel.Company = "Zalvavex";
            }
            else if (cmbProject.SelectedIndex == 3)
            {
                // Index 3 is like index 2, but the GPS button is hidden and the position,
                // temperature and BIT status fields are hidden as well, leaving mainly the
                // auto-test table inside the enlarged groupBox1.
                btnOpenGPS.Visible = false;
                txtBaudRate.Text = "9600";
                txtEthernetIP.Enabled = false;
                txtPort.Enabled = false;
                cmbConnectionType.SelectedIndex = 1;
                cmbConnectionType.Enabled = false;
                grpZalvavex.Visible = false;
                grpZalvavex_2.Visible = false;
                groupBox2.Visible = false;
                groupBox1.Size = new System.Drawing.Size(671, 627);

                // These labels and status fields are visible for indexes 1 and 2 and hidden for
                // indexes 3 and 4.
                label85.Visible = label86.Visible = label87.Visible = label88.Visible = label90.Visible = false;
                lblBitCompass.Visible = lblBitLatLong.Visible = lblBitExtTemp.Visible = lblBitExtTempPresence.Visible = lblDeviceType.Visible = false;
                
                label51.Visible = false;
                label52.Visible = false;
                label54.Visible = false;
                label55.Visible = false;
                label64.Visible = false;
                label63.Visible = false;
                label70.Visible = false;
                label69.Visible = false;
                label68.Visible = false;
                label67.Visible = false;
                label66.Visible = false;
                
               
                txtRealNorthSensorMonitor.Visible = false;
                txtRollSensorMonitor.Visible = false;                
                txtPitchSensorMonitor.Visible = false;
                txtHeightSensorMonitor.Visible= false;
                txtDateSensorMonitor.Visible = false;

                label76.Visible = label79.Visible = label26.Visible = txtExtTemp.Visible = false;
                label61.Visible = label60.Visible = txtLatitudeSensorMonitor.Visible = false;
                label58.Visible = label57.Visible = txtLongitudeSensorMonitor.Visible = false;
                label53.Visible = label50.Visible = txtNorthSouthSensorMonitor.Visible = false;
                label73.Visible = label72.Visible = txtWestEastSensorMonitor.Visible = false;
                label49.Visible = label48.Visible = txtHeadinSensorMonitor.Visible = false;

                tblAutoTestResult.Visible = true;
                // Indexes 3 and 4 store the same company string, so SPDataModel cannot tell them
                // apart. They differ only in whether the connection type combo stays enabled.
                SPDataModel.Company = "RALNEREL";
            }
            else if (cmbProject.SelectedIndex == 4)
            {
                // Index 4 has the same layout as index 3, but cmbConnectionType stays enabled
                // after being set to index 1, so the user can still change it.
                btnOpenGPS.Visible = false;
                txtBaudRate.Text = "9600";
                txtEthernetIP.Enabled = false;
                txtPort.Enabled = false;
                cmbConnectionType.SelectedIndex = 1;
                cmbConnectionType.Enabled = true;
                grpZalvavex.Visible = false;
                grpZalvavex_2.Visible = false;
                groupBox2.Visible = false;
                groupBox1.Size = new System.Drawing.Size(671, 627);

                label85.Visible = label86.Visible = label87.Visible = label88.Visible = label90.Visible = false;
                lblBitCompass.Visible = lblBitLatLong.Visible = lblBitExtTemp.Visible = lblBitExtTempPresence.Visible = lblDeviceType.Visible = false;

                label51.Visible = false;
                label52.Visible = false;
                label54.Visible = false;
                label55.Visible = false;
                label64.Visible = false;
                label63.Visible = false;
                label70.Visible = false;
                label69.Visible = false;
                label68.Visible = false;
                label67.Visible = false;
                label66.Visible = false;

                txtRealNorthSensorMonitor.Visible = false;
                txtRollSensorMonitor.Visible = false;
                txtPitchSensorMonitor.Visible = false;
                txtHeightSensorMonitor.Visible = false;
                txtDateSensorMonitor.Visible = false;

                tblAutoTestResult.Visible = true;

                label76.Visible = label79.Visible = label26.Visible = txtExtTemp.Visible = false;
                label61.Visible = label60.Visible = txtLatitudeSensorMonitor.Visible = false;
                label58.Visible = label57.Visible = txtLongitudeSensorMonitor.Visible = false;
                label53.Visible = label50.Visible = txtNorthSouthSensorMonitor.Visible = false;
                label73.Visible = label72.Visible = txtWestEastSensorMonitor.Visible = false;
                label49.Visible = label48.Visible = txtHeadinSensorMonitor.Visible = false;
                SPDataModel.Company = "RALNEREL";
            }
        }
        private void btnSetIPAddressEth_Click(object sender, EventArgs e)
        {
            // The text box contents are appended after the command keyword exactly as typed. The
            // same pattern holds for the other SET commands below.
            SendMessageEthernet("SET IP " + txtIPAddressEth.Text);
        }
        private void btnGetDataEth_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET DATA");
        }
        /// <summary>
        /// chkRequestEth and chkPeriodEth act as a mutually exclusive pair. Checking one clears the
        /// other. That clearing raises the other handler, which does nothing when its box is
        /// unchecked, so the two handlers never loop.
        /// </summary>
        private void chkRequestEth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRequestEth.Checked)
            {
                chkPeriodEth.Checked = false;
                // Only the request mode sends a command as soon as it is checked. Periodic mode
                // sends nothing until btnSetPeriodEth is pressed with an interval.
                SendMessageEthernet("SET REQUEST");
            }
        }
        private void chkPeriodEth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPeriodEth.Checked)
            {
                chkRequestEth.Checked = false;
            }
        }
        private void btnSetPeriodEth_Click(object sender, EventArgs e)
        {
            // The period value goes out as raw text from txtPeriodEth. Nothing here parses it or
            // checks its range.
            SendMessageEthernet("SET PERIODIC "+ txtPeriodEth.Text);
        }
        private void btnSetIPMaskEth_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("SET IP MASK " + txtIPMaskEth.Text);
        }
        private void btnSetPortEth_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("SET PORT " + txtPortEth.Text);
        }
        private void btnSetMacEth_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("SET MAC ADR " + txtMacEth.Text);
        }
        private void btnGetWS_Click(object sender, EventArgs e)
        {
            // The GET handlers from here to btnGetTLT each send one fixed query string with no
            // argument. Replies are not handled in these handlers.
            SendMessageEthernet("GET WIND SPEED VAL");
        }
        private void btnGetWA_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET WIND ANGLE VAL");
        }
        private void btnGetMN_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET MAG NORTH VAL");
        }
        private void btnGetHM_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET HUMIDITY VAL");
        }
        private void btnGetPS_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET PRESSURE VAL");
        }
        private void btnGetTM_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET TEMP VAL");
        }
        private void btnGetGPS_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET GPS VAL");
        }
        private void btnGetTLT_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("GET TILT VAL");
        }
        /// <summary>
        /// Clears the on-screen text boxes first, then sets every listed SPDataModel measurement
        /// and date/time field to zero. The company string is left unchanged, so the project
        /// selection survives a clear.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAllTextBoxes();
            SPDataModel.Roll = 0;
            SPDataModel.Pitch = 0;
            SPDataModel.RealNorth = 0;
            SPDataModel.Day = 0;
            SPDataModel.Heading = 0;
            SPDataModel.Height = 0;
            SPDataModel.Hour = 0;
            SPDataModel.Humudity = 0;
            SPDataModel.Latitude = 0;
            SPDataModel.Longtitude = 0;
            SPDataModel.Minute = 0;
            SPDataModel.Month = 0;
            SPDataModel.NorthSouth = 0;
            SPDataModel.Second = 0;
            SPDataModel.Temperature = 0;
            SPDataModel.WestEast = 0;
            SPDataModel.WindDirection = 0;
            SPDataModel.WindSpeed = 0;
            SPDataModel.Year = 0;
        }
        private void btnResetEthernetEth_Click(object sender, EventArgs e)
        {
            SendMessageEthernet("RST CNFG");
        }
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke compares the whole text box content with this constant. The panel is
            // hidden only at the moment the full text equals it.
            string passwordContol = "<PASSWORD>";
            if (txtPassword.Text == passwordContol)
            {
                pnlPassword.Visible = false;
                // Focus then Select moves input to the port list as soon as the password panel
                // disappears.
                cmbPorts.Focus();
                cmbPorts.Select();
            }

        }
        private void button1_Click(object sender, EventArgs e)
        {
            string data = "WINDSPEED_0000";
            SPDataModel.WindDirection = Convert.ToDouble(data.Split('_')[1]);
        }
        private void btnCompassCalibration_Click(object sender, EventArgs e)
        {
            // Serial commands are framed with a "->" prefix and a "#" terminator, unlike the plain
            // Ethernet command strings.
            SendMessageSerialPort("->COMPASS CAL#");
        }
        private void btnGetSWVersion_Click(object sender, EventArgs e)
        {
            // The same request is written three times back to back. Each call is independent and
            // nothing here waits for a reply between writes.
            for (int i = 0; i < 3; i++)
            {
                SendMessageSerialPort("->GET SW#");
            }
        }
        private void btnGetHWVersion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                SendMessageSerialPort("->GET HW#");
            }
        }
        private void label56_Click(object sender, EventArgs e)
        {
            // clickCounter goes back to 0 only on the third click, so it cycles 1, 2, 3. Each
            // third click flips txtLogDatas visibility, whether it was shown or hidden.
            clickCounter++;
            if (clickCounter == 3)
            {
                if (!txtLogDatas.Visible)
                {
                    txtLogDatas.Visible = true;
                    clickCounter = 0;
                }
                else
                {
                    txtLogDatas.Visible = false;
                    clickCounter = 0;
                }
            }
        }
        private void mainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters are upper-cased before they are appended, so letters match whatever their
            // case. Digits are unaffected.
            buffer += Char.ToUpper(e.KeyChar);
            // Once the buffer holds this sequence, cmbProject is enabled on this key and on every
            // later key, because the else branch that trims the buffer no longer runs.
            if (buffer.Contains("42867"))
            {
                cmbProject.Enabled = true;
            }
            else
            {
                // When the buffer passes 10 characters it keeps only the last 5. A partial match
                // of the sequence typed just before the trim therefore survives. For example,
                // after the 11th key the buffer holds keys 7 to 11.
                if (buffer.Length > 10) buffer = buffer.Substring(buffer.Length - 5);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is released, and only when disposing is true.
            // base.Dispose runs in both cases so the form's own handle and controls are cleaned
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
