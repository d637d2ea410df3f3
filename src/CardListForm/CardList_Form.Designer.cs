namespace AlviVio.CardListForm
{
    partial class CardList_Form
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardList_Form));
            this.cardList_treeView = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // cardList_treeView
            // 
            this.cardList_treeView.BackColor = System.Drawing.SystemColors.Control;
            this.cardList_treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardList_treeView.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardList_treeView.ImageIndex = 1;
            this.cardList_treeView.ImageList = this.imageList1;
            this.cardList_treeView.ItemHeight = 24;
            this.cardList_treeView.Location = new System.Drawing.Point(0, 0);
            this.cardList_treeView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cardList_treeView.Name = "cardList_treeView";
            this.cardList_treeView.SelectedImageIndex = 1;
            this.cardList_treeView.Size = new System.Drawing.Size(483, 722);
            this.cardList_treeView.TabIndex = 0;
            this.cardList_treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.cardList_treeView_NodeMouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "gongneng.png");
            this.imageList1.Images.SetKeyName(1, "kongzhika.png");
            this.imageList1.Images.SetKeyName(2, "zuobiaoxi.png");
            this.imageList1.Images.SetKeyName(3, "电机.png");
            this.imageList1.Images.SetKeyName(4, "列表.png");
            // 
            // CardList_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 722);
            this.Controls.Add(this.cardList_treeView);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "CardList_Form";
            this.TabText = "控制卡列表";
            this.Text = "控制卡列表";
            this.Load += new System.EventHandler(this.CardList_Form_Load);
            this.VisibleChanged += new System.EventHandler(this.CardList_Form_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.TreeView cardList_treeView;
    }
}
