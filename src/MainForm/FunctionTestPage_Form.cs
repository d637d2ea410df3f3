using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.MainForm
{
    /// <summary>
    /// 函数测试：列出所有 FunctionBase 函数，编辑参数后执行
    /// </summary>
    public partial class FunctionTestPage_Form : DockContent
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Params = base.CreateParams;
                // Composited painting draws the form and its child controls off-screen in one
                // pass, which keeps the docked tab from flickering while it redraws.
                Params.ExStyle |= 0x02000000;    // WS_EX_COMPOSITED
                return Params;
            }
        }

        private static FunctionTestPage_Form instance;
        private List<FunctionBase> functionList;    //所有函数的模板，顺序与列表框一致

        /// <summary>
        /// The single page, made again after it was closed. Setting DockPanel makes the caller's
        /// plain Show() open it as a document in the main dock panel, not as a loose window.
        /// </summary>
        public static FunctionTestPage_Form Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new FunctionTestPage_Form();
                    instance.DockPanel = Global.Instance.MainWindowsHandle.dockPanel1;
                }
                return instance;
            }
        }

        private FunctionTestPage_Form()
        {
            this.InitializeComponent();

            // 反射找出程序集中所有函数类，各建一个模板，按名称排序
            this.functionList = typeof(FunctionBase).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(FunctionBase)) && !t.IsAbstract)
                .Select(t => (FunctionBase)Activator.CreateInstance(t))
                .OrderBy(f => f.functionName)
                .ToList();
            foreach (FunctionBase func in this.functionList)
            {
                this.listBox_function.Items.Add(func.functionName);
            }
        }

        //右键菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "close":
                    // This page is not kept in FormDirctionary, so there is nothing to remove.
                    this.Close();
                    break;
                case "closeAll":
                    foreach (KeyValuePair<int, DockContent> form in Global.Instance.FormDirctionary.ToList())
                    {
                        form.Value.Close();
                    }
                    Global.Instance.FormDirctionary.Clear();
                    break;
            }
        }

        //选择函数：显示说明和参数
        private void listBox_function_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBox_function.SelectedIndex < 0)
            {
                return;
            }
            FunctionBase func = this.functionList[this.listBox_function.SelectedIndex];
            // The descriptions break lines with a bare '\r', which a TextBox does not show as a
            // new line.
            this.textBox_description.Text = func.functionDescription.Replace("\r", "\r\n");
            this.textBox_result.Text = "";
            this.dataGridView_para.Rows.Clear();
            foreach (parameterStruct para in func.paraList)
            {
                int index = this.dataGridView_para.Rows.Add(para.paraName, para.paraType, ValueText(para.paraObject, para.paraType));
                this.dataGridView_para.Rows[index].ReadOnly = para.readOnly;
                if (para.readOnly)
                {
                    this.dataGridView_para.Rows[index].DefaultCellStyle.BackColor = SystemColors.Control;    //输出参数灰色
                }
            }
        }

        //执行
        private void button_run_Click(object sender, EventArgs e)
        {
            if (this.listBox_function.SelectedIndex < 0)
            {
                return;
            }
            this.dataGridView_para.EndEdit();
            // The copy has its own paraList, so the template keeps its values. The classes read
            // each entry with Convert.ToXxx, Split(',') or a base-16 parse, all of which take the
            // text from the grid. Read-only entries keep their object, which for array outputs is
            // the array the call fills.
            FunctionBase func = this.functionList[this.listBox_function.SelectedIndex].Copy();
            for (int i = 0; i < func.paraList.Count; i++)
            {
                parameterStruct para = func.paraList[i];
                if (!para.readOnly)
                {
                    para.paraObject = Convert.ToString(this.dataGridView_para.Rows[i].Cells[2].Value);
                    func.paraList[i] = para;
                }
            }

            this.textBox_result.Text = "";
            try
            {
                uint ret = func.FunctionExecution();
                // Scalar outputs land only in the copy's fields, whose names do not always match
                // the parameter names (s_para is _s_ratio), so every field is listed. The name
                // match is used only to show "(Hex)" values (IoState is _ioState) in hex.
                StringBuilder result = new StringBuilder("返回值: " + ret);
                foreach (FieldInfo field in func.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    parameterStruct para = func.paraList.FirstOrDefault(p => p.paraName.Replace("_", "").ToLower() == field.Name.Replace("_", "").ToLower());
                    result.Append("\r\n" + field.Name + " = " + ValueText(field.GetValue(func), para.paraType ?? ""));
                }
                this.textBox_result.Text = result.ToString();
            }
            catch (Exception ex)
            {
                // A value that does not parse (letters in a number, a number out of range) ends
                // here, as does any failure of the driver call itself.
                MessageBox.Show("执行出错：" + ex.Message, "异常");
            }
        }

        // 参数值转为文本：字节数组按字符串，其他数组以逗号分隔，(Hex)类型按十六进制
        private static string ValueText(object value, string type)
        {
            if (value is byte[] bytes)
            {
                return Encoding.ASCII.GetString(bytes).Split('\0')[0];
            }
            if (value is Array array)
            {
                return string.Join(",", array.Cast<object>());
            }
            if (type.EndsWith("(Hex)"))
            {
                return "0x" + Convert.ToUInt64(value).ToString("X");
            }
            return Convert.ToString(value);
        }
    }
}
