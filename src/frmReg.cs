/*
 * Registration window Form1 shows modally; its shown code only initializes designer controls.
 */
using System;
using System.Windows.Forms;

namespace SoundDetector
{
    public partial class frmReg : Form
    {
        public frmReg()
        {
            InitializeComponent();
        }

        private void frmReg_Load(object sender, EventArgs e)
        {
        }
    }
}
