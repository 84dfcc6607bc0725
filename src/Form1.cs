/*
 * Settings dialog that lists port numbers 1 to 9, preselects the one held in
 * CommonServices.ComPort and writes the chosen entry back when OK is clicked. The list is filled
 * in the constructor after InitializeComponent has created the combo box. One button starts
 * WinEcrConf.exe from the application folder, and the other shows a fixed help message.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Jalbetor
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            InitializeControls();
        }

        public void InitializeControls()
        {
            try
            {
                for (int i = 1; i < 10; i++)
                {
                    PortComboBox.Items.Add(i.ToString());
                }
                try
                {
                    // When ComPort names none of the entries, nothing ends up selected, and the
                    // check below falls back to the first entry, "1".
                    PortComboBox.SelectedItem = CommonServices.ComPort;
                }
                catch
                {
                    PortComboBox.SelectedIndex=0;
                }
                if (PortComboBox.SelectedItem==null)
                {
                    try
                    {
                        PortComboBox.SelectedIndex = 0;
                    }
                    catch
                    {
                        PortComboBox.SelectedIndex = -1;                       
                    }
                }
            }
            catch (Exception)
            {               
                
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (PortComboBox.SelectedItem != null)
            {
                CommonServices.ComPort = PortComboBox.SelectedItem.ToString();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            OkButton.Focus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Protokol volíme vždy 50187\r\nTaký istý protokol musíme nastaviť aj na pokladni");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            // Looks for the program next to the running executable. Start throws if it is missing,
            // and nothing here catches that. Dispose releases only this handle and leaves the
            // launched program running.
            p.StartInfo.FileName = Application.StartupPath + @"\WinEcrConf.exe"; 
            p.Start();
            p.Dispose();
        }
    }
}
