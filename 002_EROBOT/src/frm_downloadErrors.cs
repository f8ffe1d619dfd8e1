using System;
using System.Windows.Forms;

namespace E_ROBOT
{
    /// <summary>
    /// Shown by frm_download when the board does not answer as expected.
    /// </summary>
    public partial class frm_downloadErrors : Form
    {
        public frm_downloadErrors()
        {
            InitializeComponent();
        }
    }
}
