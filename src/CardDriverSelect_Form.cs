using System;
using System.Windows.Forms;

namespace AlviVio
{
    /// <summary>
    /// MainWindows reads comboBox_selectType.Text and comboBox_action.SelectedIndex after OK, so
    /// both stay public. 确定 and 取消 carry the DialogResult that ShowDialog returns.
    /// </summary>
    public partial class CardDriverSelect_Form : Form
    {
        public CardDriverSelect_Form()
        {
            InitializeComponent();
        }

        private void CardDriverSelect_Form_Load(object sender, EventArgs e)
        {
            comboBox_selectType.SelectedIndex = 0;
            // 0 安装，1 卸载
            comboBox_action.SelectedIndex = 0;
        }
    }
}
