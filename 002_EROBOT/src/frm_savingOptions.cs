/*
 * Asks, after the code has been edited, whether to save the code or the visual program. OK stores
 * the checked radio button in SavingOption and closes the form, and SavingOption stays Code until
 * OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace E_ROBOT
{
    public partial class frm_savingOptions : System.Windows.Forms.Form
    {
        public frm_savingOptions()
        {
            InitializeComponent();
        }
        public enum SavingOptions
        {
            Code, Program
        }
        public SavingOptions SavingOption
        {
            get;
            set;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.rdiobtn_code.Checked)
                this.SavingOption = SavingOptions.Code;
            else
                this.SavingOption = SavingOptions.Program;

            this.Close();
        }
    }
}
