namespace CNAS_DBSync
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstInstrumentItems = new System.Windows.Forms.ListBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSourceSetting = new System.Windows.Forms.Button();
            this.btnSourceFilter = new System.Windows.Forms.Button();
            this.btnCNASValue = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstInstrumentItems);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 372);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "仪器";
            // 
            // lstInstrumentItems
            // 
            this.lstInstrumentItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstInstrumentItems.FormattingEnabled = true;
            this.lstInstrumentItems.ItemHeight = 20;
            this.lstInstrumentItems.Location = new System.Drawing.Point(3, 23);
            this.lstInstrumentItems.Name = "lstInstrumentItems";
            this.lstInstrumentItems.Size = new System.Drawing.Size(578, 346);
            this.lstInstrumentItems.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSourceSetting);
            this.pnlBottom.Controls.Add(this.btnSourceFilter);
            this.pnlBottom.Controls.Add(this.btnCNASValue);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 372);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(584, 49);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnSourceSetting
            // 
            this.btnSourceSetting.Location = new System.Drawing.Point(12, 8);
            this.btnSourceSetting.Name = "btnSourceSetting";
            this.btnSourceSetting.Size = new System.Drawing.Size(120, 33);
            this.btnSourceSetting.TabIndex = 0;
            this.btnSourceSetting.Text = "数据源设置";
            this.btnSourceSetting.UseVisualStyleBackColor = true;
            this.btnSourceSetting.Click += new System.EventHandler(this.btnSourceSetting_Click);
            // 
            // btnSourceFilter
            // 
            this.btnSourceFilter.Location = new System.Drawing.Point(144, 8);
            this.btnSourceFilter.Name = "btnSourceFilter";
            this.btnSourceFilter.Size = new System.Drawing.Size(120, 33);
            this.btnSourceFilter.TabIndex = 1;
            this.btnSourceFilter.Text = "数据过滤";
            this.btnSourceFilter.UseVisualStyleBackColor = true;
            this.btnSourceFilter.Click += new System.EventHandler(this.btnSourceFilter_Click);
            // 
            // btnCNASValue
            // 
            this.btnCNASValue.Location = new System.Drawing.Point(276, 8);
            this.btnCNASValue.Name = "btnCNASValue";
            this.btnCNASValue.Size = new System.Drawing.Size(120, 33);
            this.btnCNASValue.TabIndex = 2;
            this.btnCNASValue.Text = "CNAS条件映射";
            this.btnCNASValue.UseVisualStyleBackColor = true;
            this.btnCNASValue.Click += new System.EventHandler(this.btnCNASValue_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CNAS数据同步";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstInstrumentItems;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnSourceSetting;
        private System.Windows.Forms.Button btnSourceFilter;
        private System.Windows.Forms.Button btnCNASValue;
    }
}
