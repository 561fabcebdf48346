using System;
using System.Windows.Forms;

namespace SolreRia
{
    public partial class SupportStatusPopup : Form
    {
        public SupportStatusPopup()
        {
            InitializeComponent();
        }
    }
}
