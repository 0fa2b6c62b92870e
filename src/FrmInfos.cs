using System;
using System.Reflection;
using System.Windows.Forms;

namespace backup25
{
    /// <summary>
    /// Shown from Datei > Info...: product name and version as the main form's title shows them.
    /// </summary>
    public partial class FrmInfos : Form
    {
        public FrmInfos()
        {
            InitializeComponent();

            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName asmName = asm.GetName();
            string productName = asm.GetCustomAttribute<AssemblyProductAttribute>().Product;
            LblProduktInfo.Text = string.Format("{0} - Version: {1}.{2}.{3} Build: {4}", productName, asmName.Version.Major, asmName.Version.Minor, asmName.Version.Build, asmName.Version.Revision);
        }

        private void BtnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
