/*
 * Asks for the serial port of the programming device, offering the names SerialPort.GetPortNames
 * returns while still accepting typed text, and hands the trimmed text out through SerialPortName.
 * Save stays disabled while that text is empty or only whitespace.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// Settings -> Communication: the serial port of the programming device, chosen from the ports
    /// the system lists or typed. The baud rate is fixed at 9600.
    /// </summary>
    public partial class CommunicationSetting : Form
    {
        public string SerialPortName
        {
            get { return serialPortComboBox.Text.Trim(); }
        }

        public CommunicationSetting(string language, string applicationName, string deviceName, bool isBriletorVersionOfApplication)
        {
            InitializeComponent();
            Languages languageClass = new Languages(isBriletorVersionOfApplication);
            this.Text = languageClass.getCommunicationSettingFormTextText(language);
            serialPortLabel.Text = languageClass.getSerialPortLabelText(language);
            baudrateLabel.Text = languageClass.getBbaudrateLabelText(language);
            saveButton.Text = languageClass.getSaveButtonText(language);
            cancelButton.Text = languageClass.getCancelButtonText(language);
            serialPortComboBox.Items.AddRange(SerialPort.GetPortNames());
            // Selecting the first port fills the box and raises TextChanged, which enables saving;
            // when no ports are listed, saving stays disabled until a name is typed.
            if (serialPortComboBox.Items.Count > 0)
                serialPortComboBox.SelectedIndex = 0;
        }

        private void serialPortComboBox_TextChanged(object sender, EventArgs e)
        {
            saveButton.Enabled = SerialPortName != "";
        }
    }
}
