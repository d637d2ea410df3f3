/*
 * Shows one motion card's details as a docked tab page. The page reads its card by position
 * `objectNo` from `Global.Instance.AllCardList` and takes its tab title from the node at the same
 * position in the card list tree view. Pages are tracked in `Global.Instance.FormDirctionary`,
 * keyed by the form's `Tag` converted to an int, and every way of closing removes that entry. The
 * tab's right-click menu closes this page or all registered pages. The button opens a modal
 * firmware update dialog for the same card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace AlviVio.MainForm
{
    public class CardMessagePage_Form : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Position of this card in both `AllCardList` and the tree view's `Nodes`; Load indexes
        /// both with it, so it must be valid in each when the page loads.
        /// </summary>
        private int objectNo;

        /// <summary>
        /// Container that owns the context menu, so `Dispose` releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label_productID;
        private System.Windows.Forms.Label label_productType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_firmwareVer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_softVer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_axisNum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_dllVer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_inputNum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_linerNum;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label_pwmNum;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_outputNum;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_daNum;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_adNum;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;


        public CardMessagePage_Form(int _objectNo)
        {
            InitializeComponent();
            this.objectNo = _objectNo;

        }


        #region 其他函数
        private string formText = "";
        /// <summary>
        /// Adds WS_EX_COMPOSITED so Windows paints the form and all child controls in one
        /// double-buffered pass, which keeps the many labels from flickering as the page redraws or
        /// scrolls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams para = base.CreateParams;
                para.ExStyle |= 0x02000000;  //Turn on WS_EX_COMPOSITED
                return para;
            }
        }
        private void CardMessagePage_Form_Load(object sender, EventArgs e)
        {
            // Tab title is the card's tree node text plus a fixed suffix, so it matches what the
            // user clicked in the card list.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            formText += "-板卡信息";
            this.TabText = formText;


            label_productID.Text = Global.Instance.AllCardList[objectNo].ProductID;

            label_productType.Text = Global.Instance.AllCardList[objectNo].ProductID;

            label_softVer.Text = Global.Instance.AllCardList[objectNo].SoftVersion;


            // "X2" gives uppercase hex with at least two digits, e.g. 26 becomes "1A" and 5
            // becomes "05".
            label_firmwareVer.Text = Global.Instance.AllCardList[objectNo].FirmwareVersion.ToString("X2");

            label_dllVer.Text = Global.Instance.AllCardList[objectNo].DllVersion.ToString("X2");

            label_axisNum.Text = Global.Instance.AllCardList[objectNo].AxisNum.ToString();

            label_linerNum.Text = Global.Instance.AllCardList[objectNo].CoordinateNum.ToString();

            label_inputNum.Text = Global.Instance.AllCardList[objectNo].GeneralInputNum.ToString();

            label_outputNum.Text = Global.Instance.AllCardList[objectNo].GeneralOutputNum.ToString();

            label_pwmNum.Text = Global.Instance.AllCardList[objectNo].TotalPWMNum.ToString();

            label_adNum.Text = Global.Instance.AllCardList[objectNo].TotalADNum.ToString();

            label_daNum.Text = Global.Instance.AllCardList[objectNo].TotalDANum.ToString();


        }

        #endregion

        #region 右键函数，文字选中刷新
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Matches on the item `Name` set in `InitializeComponent`, so renaming a menu item
            // there breaks its case here.
            string name = e.ClickedItem.Name;

            switch (name)
            {
                case "close":

                    // Removing the entry before `Close` is harmless even though `FormClosing`
                    // checks again, because it only removes an entry that exists.
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                    {
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                    }
                    this.Close();

                    break;
                case "closeAll":

                    // Iterates over a snapshot from `ToArray` because each `Close` fires
                    // `FormClosing`, which removes entries from this same dictionary; enumerating
                    // the live dictionary would throw on modification.
                    foreach (var item in Global.Instance.FormDirctionary.ToArray())
                    {
                        item.Value.Close();
                    }
                    // Clears any entries still left, such as those for forms that stayed open.
                    Global.Instance.FormDirctionary.Clear();

                    break;

            }
        }

        /// <summary>
        /// Runs for every close path, including the tab's own close button, so the registry never
        /// keeps a closed page.
        /// </summary>
        private void CardMessagePage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }



        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // The update dialog is modal, so this page waits until it closes. It is disposed
            // then: under Mono an undisposed dialog is finalized with its message boxes and crashes.
            using (FirmwareUpdate_Form  FirmwareUpdate = new FirmwareUpdate_Form(objectNo))
                FirmwareUpdate.ShowDialog();


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out captions at x=276 and values at x=400, each value starting as "-" until Load
        /// fills it. Sets the menu as `TabPageContextMenuStrip`, so it opens on the dock tab. Wires
        /// the `Load`, `FormClosing`, `ItemClicked` and `Click` handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardMessagePage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.label30 = new System.Windows.Forms.Label();
            this.label_productID = new System.Windows.Forms.Label();
            this.label_productType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_firmwareVer = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_softVer = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_axisNum = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_dllVer = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_inputNum = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_linerNum = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label_pwmNum = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_outputNum = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_daNum = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_adNum = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.RightclickMenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // RightclickMenuStrip
            // 
            this.RightclickMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RightclickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.close,
            this.closeAll});
            this.RightclickMenuStrip.Name = "RightclickMenuStrip";
            this.RightclickMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.RightclickMenuStrip.ShowImageMargin = false;
            this.RightclickMenuStrip.Size = new System.Drawing.Size(114, 52);
            this.RightclickMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.RightclickMenuStrip_ItemClicked);
            // 
            // close
            // 
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(113, 24);
            this.close.Text = "关闭";
            // 
            // closeAll
            // 
            this.closeAll.Name = "closeAll";
            this.closeAll.Size = new System.Drawing.Size(113, 24);
            this.closeAll.Text = "关闭所有";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(276, 31);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 23);
            this.label30.TabIndex = 1;
            this.label30.Text = "产品型号:";
            // 
            // label_productID
            // 
            this.label_productID.AutoSize = true;
            this.label_productID.Location = new System.Drawing.Point(400, 31);
            this.label_productID.Name = "label_productID";
            this.label_productID.Size = new System.Drawing.Size(17, 23);
            this.label_productID.TabIndex = 2;
            this.label_productID.Text = "-";
            // 
            // label_productType
            // 
            this.label_productType.AutoSize = true;
            this.label_productType.Location = new System.Drawing.Point(400, 69);
            this.label_productType.Name = "label_productType";
            this.label_productType.Size = new System.Drawing.Size(17, 23);
            this.label_productType.TabIndex = 4;
            this.label_productType.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "产品类型:";
            // 
            // label_firmwareVer
            // 
            this.label_firmwareVer.AutoSize = true;
            this.label_firmwareVer.Location = new System.Drawing.Point(400, 161);
            this.label_firmwareVer.Name = "label_firmwareVer";
            this.label_firmwareVer.Size = new System.Drawing.Size(17, 23);
            this.label_firmwareVer.TabIndex = 8;
            this.label_firmwareVer.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(276, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "硬件版本:";
            // 
            // label_softVer
            // 
            this.label_softVer.AutoSize = true;
            this.label_softVer.Location = new System.Drawing.Point(400, 115);
            this.label_softVer.Name = "label_softVer";
            this.label_softVer.Size = new System.Drawing.Size(17, 23);
            this.label_softVer.TabIndex = 6;
            this.label_softVer.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(276, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 23);
            this.label6.TabIndex = 5;
            this.label6.Text = "软件版本:";
            // 
            // label_axisNum
            // 
            this.label_axisNum.AutoSize = true;
            this.label_axisNum.Location = new System.Drawing.Point(400, 253);
            this.label_axisNum.Name = "label_axisNum";
            this.label_axisNum.Size = new System.Drawing.Size(17, 23);
            this.label_axisNum.TabIndex = 12;
            this.label_axisNum.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(276, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 23);
            this.label8.TabIndex = 11;
            this.label8.Text = "轴数:";
            // 
            // label_dllVer
            // 
            this.label_dllVer.AutoSize = true;
            this.label_dllVer.Location = new System.Drawing.Point(400, 205);
            this.label_dllVer.Name = "label_dllVer";
            this.label_dllVer.Size = new System.Drawing.Size(17, 23);
            this.label_dllVer.TabIndex = 10;
            this.label_dllVer.Text = "-";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(276, 207);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 23);
            this.label10.TabIndex = 9;
            this.label10.Text = "动态库版本:";
            // 
            // label_inputNum
            // 
            this.label_inputNum.AutoSize = true;
            this.label_inputNum.Location = new System.Drawing.Point(400, 345);
            this.label_inputNum.Name = "label_inputNum";
            this.label_inputNum.Size = new System.Drawing.Size(17, 23);
            this.label_inputNum.TabIndex = 16;
            this.label_inputNum.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(276, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(116, 23);
            this.label12.TabIndex = 15;
            this.label12.Text = "通用输入口数:";
            // 
            // label_linerNum
            // 
            this.label_linerNum.AutoSize = true;
            this.label_linerNum.Location = new System.Drawing.Point(400, 299);
            this.label_linerNum.Name = "label_linerNum";
            this.label_linerNum.Size = new System.Drawing.Size(17, 23);
            this.label_linerNum.TabIndex = 14;
            this.label_linerNum.Text = "-";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(276, 299);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 23);
            this.label14.TabIndex = 13;
            this.label14.Text = "插补系数:";
            // 
            // label_pwmNum
            // 
            this.label_pwmNum.AutoSize = true;
            this.label_pwmNum.Location = new System.Drawing.Point(400, 437);
            this.label_pwmNum.Name = "label_pwmNum";
            this.label_pwmNum.Size = new System.Drawing.Size(17, 23);
            this.label_pwmNum.TabIndex = 20;
            this.label_pwmNum.Text = "-";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(276, 437);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 23);
            this.label16.TabIndex = 19;
            this.label16.Text = "PWM通道:";
            // 
            // label_outputNum
            // 
            this.label_outputNum.AutoSize = true;
            this.label_outputNum.Location = new System.Drawing.Point(400, 391);
            this.label_outputNum.Name = "label_outputNum";
            this.label_outputNum.Size = new System.Drawing.Size(17, 23);
            this.label_outputNum.TabIndex = 18;
            this.label_outputNum.Text = "-";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(276, 391);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 23);
            this.label18.TabIndex = 17;
            this.label18.Text = "通用输出口数:";
            // 
            // label_daNum
            // 
            this.label_daNum.AutoSize = true;
            this.label_daNum.Location = new System.Drawing.Point(400, 529);
            this.label_daNum.Name = "label_daNum";
            this.label_daNum.Size = new System.Drawing.Size(17, 23);
            this.label_daNum.TabIndex = 24;
            this.label_daNum.Text = "-";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(276, 529);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 23);
            this.label20.TabIndex = 23;
            this.label20.Text = "DA:";
            // 
            // label_adNum
            // 
            this.label_adNum.AutoSize = true;
            this.label_adNum.Location = new System.Drawing.Point(400, 483);
            this.label_adNum.Name = "label_adNum";
            this.label_adNum.Size = new System.Drawing.Size(17, 23);
            this.label_adNum.TabIndex = 22;
            this.label_adNum.Text = "-";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(276, 483);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(39, 23);
            this.label22.TabIndex = 21;
            this.label22.Text = "AD:";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label_daNum);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label_productID);
            this.panel1.Controls.Add(this.label_adNum);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label_productType);
            this.panel1.Controls.Add(this.label_pwmNum);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label_softVer);
            this.panel1.Controls.Add(this.label_outputNum);
            this.panel1.Controls.Add(this.label_firmwareVer);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label_inputNum);
            this.panel1.Controls.Add(this.label_dllVer);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label_linerNum);
            this.panel1.Controls.Add(this.label_axisNum);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1104, 707);
            this.panel1.TabIndex = 25;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(280, 592);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(202, 37);
            this.button1.TabIndex = 26;
            this.button1.Text = "固件更新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(234, 186);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // CardMessagePage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1104, 707);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "CardMessagePage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "CardMessagePage_Form";
            this.Text = "CardMessagePage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CardMessagePage_Form_FormClosing);
            this.Load += new System.EventHandler(this.CardMessagePage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
