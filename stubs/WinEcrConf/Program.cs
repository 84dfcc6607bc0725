// Stand-in for WinEcrConf.exe, the cash register maker's configuration program for logical
// ports, which can't be had here. It only shows that it was started.
using System;
using System.Windows.Forms;

namespace WinEcrConf
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            MessageBox.Show("WinEcrConf (náhrada): nastavenie logického portu tu nie je k dispozícii.", "WinEcrConf");
        }
    }
}
