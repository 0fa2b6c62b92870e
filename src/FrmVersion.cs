using System;
using System.Windows.Forms;

namespace backup25
{
    /// <summary>
    /// Shown by FctVersionscheck when the update server offers a higher version number.
    /// </summary>
    public partial class FrmVersion : Form
    {
        public FrmVersion()
        {
            InitializeComponent();
        }

        private void BtnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
