namespace Valsanex
{
    partial class ucRRegistry
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvRegItem = new System.Windows.Forms.ListView();
            this.cAddress = new System.Windows.Forms.ColumnHeader();
            this.cItems = new System.Windows.Forms.ColumnHeader();
            this.cActive = new System.Windows.Forms.ColumnHeader();
            this.cSubItems = new System.Windows.Forms.ColumnHeader();
            this.cType = new System.Windows.Forms.ColumnHeader();
            this.cValueDec = new System.Windows.Forms.ColumnHeader();
            this.cValueHex = new System.Windows.Forms.ColumnHeader();
            this.buttonRegistry = new System.Windows.Forms.Button();
            this.buttonEepErase = new System.Windows.Forms.Button();
            this.buttonEepUpdate = new System.Windows.Forms.Button();
            this.pnlBtnDemo = new System.Windows.Forms.Panel();
            this.pnlBtnDemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvRegItem
            // 
            this.lvRegItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cAddress,
            this.cItems,
            this.cActive,
            this.cSubItems,
            this.cType,
            this.cValueDec,
            this.cValueHex});
            this.lvRegItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRegItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvRegItem.FullRowSelect = true;
            this.lvRegItem.Location = new System.Drawing.Point(0, 0);
            this.lvRegItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvRegItem.MultiSelect = false;
            this.lvRegItem.Name = "lvRegItem";
            this.lvRegItem.Size = new System.Drawing.Size(950, 447);
            this.lvRegItem.TabIndex = 0;
            this.lvRegItem.UseCompatibleStateImageBehavior = false;
            this.lvRegItem.View = System.Windows.Forms.View.Details;
            // 
            // cAddress
            // 
            this.cAddress.Text = "Address";
            this.cAddress.Width = 59;
            // 
            // cItems
            // 
            this.cItems.Text = "Items";
            this.cItems.Width = 98;
            // 
            // cActive
            // 
            this.cActive.Text = "Active";
            this.cActive.Width = 83;
            // 
            // cSubItems
            // 
            this.cSubItems.Text = "Sub Items";
            this.cSubItems.Width = 108;
            // 
            // cType
            // 
            this.cType.Text = "Type";
            this.cType.Width = 80;
            // 
            // cValueDec
            // 
            this.cValueDec.Text = "Value (DEC)";
            this.cValueDec.Width = 150;
            // 
            // cValueHex
            // 
            this.cValueHex.Text = "Value (HEX)";
            this.cValueHex.Width = 151;
            // 
            // buttonRegistry
            // 
            this.buttonRegistry.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonRegistry.Location = new System.Drawing.Point(0, 0);
            this.buttonRegistry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonRegistry.Name = "buttonRegistry";
            this.buttonRegistry.Size = new System.Drawing.Size(160, 36);
            this.buttonRegistry.TabIndex = 10;
            this.buttonRegistry.Text = "Get Registry";
            this.buttonRegistry.UseVisualStyleBackColor = true;
            this.buttonRegistry.Click += new System.EventHandler(this.buttonRegistry_Click);
            // 
            // buttonEepErase
            // 
            this.buttonEepErase.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEepErase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEepErase.Location = new System.Drawing.Point(628, 0);
            this.buttonEepErase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonEepErase.Name = "buttonEepErase";
            this.buttonEepErase.Size = new System.Drawing.Size(160, 36);
            this.buttonEepErase.TabIndex = 2273;
            this.buttonEepErase.Text = "Erase";
            this.buttonEepErase.UseVisualStyleBackColor = true;
            this.buttonEepErase.Click += new System.EventHandler(this.buttonEepErase_Click);
            // 
            // buttonEepUpdate
            // 
            this.buttonEepUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEepUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEepUpdate.Location = new System.Drawing.Point(788, 0);
            this.buttonEepUpdate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonEepUpdate.Name = "buttonEepUpdate";
            this.buttonEepUpdate.Size = new System.Drawing.Size(160, 36);
            this.buttonEepUpdate.TabIndex = 2272;
            this.buttonEepUpdate.Text = "Update";
            this.buttonEepUpdate.UseVisualStyleBackColor = true;
            this.buttonEepUpdate.Click += new System.EventHandler(this.buttonEepUpdate_Click);
            // 
            // pnlBtnDemo
            // 
            this.pnlBtnDemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBtnDemo.Controls.Add(this.buttonRegistry);
            this.pnlBtnDemo.Controls.Add(this.buttonEepErase);
            this.pnlBtnDemo.Controls.Add(this.buttonEepUpdate);
            this.pnlBtnDemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnDemo.Location = new System.Drawing.Point(0, 447);
            this.pnlBtnDemo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlBtnDemo.Name = "pnlBtnDemo";
            this.pnlBtnDemo.Size = new System.Drawing.Size(950, 38);
            this.pnlBtnDemo.TabIndex = 2274;
            // 
            // ucRRegistry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lvRegItem);
            this.Controls.Add(this.pnlBtnDemo);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRRegistry";
            this.Size = new System.Drawing.Size(950, 485);
            this.TitleVisable = false;
            this.Load += new System.EventHandler(this.ucRRegistry_Load);
            this.Controls.SetChildIndex(this.pnlBtnDemo, 0);
            this.Controls.SetChildIndex(this.lvRegItem, 0);
            this.pnlBtnDemo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvRegItem;
        private System.Windows.Forms.Button buttonRegistry;
        private System.Windows.Forms.ColumnHeader cItems;
        private System.Windows.Forms.ColumnHeader cValueDec;
        private System.Windows.Forms.ColumnHeader cType;
        private System.Windows.Forms.ColumnHeader cValueHex;
        private System.Windows.Forms.ColumnHeader cAddress;
        private System.Windows.Forms.ColumnHeader cActive;
        private System.Windows.Forms.ColumnHeader cSubItems;
        private System.Windows.Forms.Button buttonEepErase;
        private System.Windows.Forms.Button buttonEepUpdate;
        private System.Windows.Forms.Panel pnlBtnDemo;

    }
}
