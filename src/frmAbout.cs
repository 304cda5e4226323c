/*
 * Shows a fixed dialog with the program name and version; OK or Escape closes it.
 */
using System;
using System.Windows.Forms;

namespace EasyTask_Manager
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }
    }
}
