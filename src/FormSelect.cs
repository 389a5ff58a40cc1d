/*
 * Shows the selection screen; clicking any exam button opens a FormExam for that button's Tag,
 * given this form, and hides the selection.
 */
using System;
using System.Windows.Forms;

namespace FENVOVIA
{
    public partial class FormSelect : Form
    {
        public FormSelect()
        {
            InitializeComponent();
        }

        //选择考试：按钮的Tag是FormExam认识的考试类型
        private void buttonExam_Click(object sender, EventArgs e)
        {
            FormExam formExam = new FormExam((string)((Button)sender).Tag, this);
            formExam.Show();
            Hide();
        }
    }
}
