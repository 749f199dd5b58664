/*
 * Lets the user pick a serial port from the names the system reports and saves the choice to the
 * application settings. portName starts from the caller's value, follows the combo box selection,
 * and is cleared when no ports exist. The list is rebuilt on load and on each click of the combo
 * box, so ports attached later appear. Confirming saves the name only when it differs from the
 * stored setting, and closing with no port forces DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace DRAVERIX
{
    public partial class FormSerialPort : Form
    {
        /// <summary>
        /// Public so the caller can read the chosen name after the dialog closes; an empty string
        /// means no port.
        /// </summary>
        public string portName = "";

        public FormSerialPort(string portName)
        {
            InitializeComponent();
            this.portName = portName;
        }

        private void FormSerialPort_Load(object sender, EventArgs e)
        {
            UpdatePortList();
            this.Focus();
        }

        private void cbB_PortList_Click(object sender, EventArgs e)
        {
            UpdatePortList();
        }

        /// <summary>
        /// 获取当前端口名称 (这里的端口名称指：COM1,COM2这样的格式)
        /// </summary>
        /// <param name="initialPortName"></param>
        /// <returns></returns>
        public static string GetCurPortName(string initialPortName)
        {
            // Resolves a port name without any UI, using the same rule as UpdatePortList: keep the
            // name if it is still present, otherwise take the first port, otherwise return empty.
            // Example: "COM3" with ports {COM1, COM4} yields "COM1".
            string[] portList = SerialPort.GetPortNames();
            if (portList.Length > 0)
            {
                if (initialPortName != "")
                {
                    int index = Array.IndexOf(portList, initialPortName);
                    if (index != -1)
                    {
                        initialPortName = portList[index];
                    }
                    else
                    {
                        initialPortName = portList[0];//默认选择第一项索引
                    }
                }
                else
                {
                    initialPortName = portList[0];
                }
            }
            else
            {
                initialPortName = "";
            }

            return initialPortName;
        }

        private void UpdatePortList()
        {
            cbB_PortList.Items.Clear();

            // Setting SelectedIndex below raises SelectedIndexChanged, which copies the selected
            // name into portName.
            string[] portList = SerialPort.GetPortNames();
            if (portList.Length > 0)
            {
                cbB_PortList.Items.AddRange(portList);

                if (portName != "")
                {
                    int index = Array.IndexOf(portList, portName);
                    if (index != -1)
                    {
                        cbB_PortList.SelectedIndex = index;
                    }
                    else
                    {
                        cbB_PortList.SelectedIndex = 0;//默认选择第一项索引
                    }
                }
                else
                {
                    cbB_PortList.SelectedIndex = 0;
                }
            }
            else
            {
                // With no ports, the combo stays empty and portName is cleared, so closing the
                // dialog then reports OK.
                portName = "";
            }
        }

        private void cbB_PortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into an empty string rather than null.
            portName = Convert.ToString(cbB_PortList.SelectedItem);
        }

        private void btn_Sure_Click(object sender, EventArgs e)
        {
            // 更新Properties.Settings中的portName
            if (Properties.Settings.Default.portName != portName)
            {
                // Settings are saved only on a change, so confirming the same port writes nothing.
                Properties.Settings.Default.portName = portName;
                Properties.Settings.Default.Save();
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormSerialPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ("" == portName)
            {
                // This also overrides the Cancel set by btn_Cancel_Click, so an empty portName
                // always reaches the caller as OK.
                this.DialogResult = DialogResult.OK; // 点X，也就是退出系统
            }

        }
    }
}
