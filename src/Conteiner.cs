/*
 * Main MDI window whose Nastavenia menu item opens Form1 as a modal dialog it owns, then disposes
 * it.
 */
using System;
using System.Windows.Forms;

namespace Jalbetor
{
    public partial class Conteiner : Form
    {
        public Conteiner()
        {
            InitializeComponent();
        }

        private void nastaveniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 form = new Form1();
            form.ShowDialog(this);
            form.Dispose();
        }
    }
}
