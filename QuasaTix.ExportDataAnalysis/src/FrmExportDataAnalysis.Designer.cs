namespace QuasaTix.ExportDataAnalysis
{
    partial class FrmExportDataAnalysis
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richTxtFrequency = new System.Windows.Forms.RichTextBox();
            this.richTxtInfo = new System.Windows.Forms.RichTextBox();
            this.lblQuestionaireId = new System.Windows.Forms.Label();
            this.txtQuestionaireId = new System.Windows.Forms.TextBox();
            this.lblSplit1 = new System.Windows.Forms.Label();
            this.gbInput = new System.Windows.Forms.GroupBox();
            this.lblSplit2 = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnAnalysis = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();

            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AllowDrop = true;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.Location = new System.Drawing.Point(0, 71);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.richTxtFrequency);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.richTxtInfo);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(710, 636);
            this.splitContainer1.SplitterDistance = 471;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            //richTxtFrequency
            //
            this.richTxtFrequency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTxtFrequency.Location = new System.Drawing.Point(0, 0);
            this.richTxtFrequency.Name = "richTxtFrequency";
            this.richTxtFrequency.Size = new System.Drawing.Size(710, 471);
            this.richTxtFrequency.TabIndex = 6;
            this.richTxtFrequency.Text = "";
            //
            // richTxtInfo
            //
            this.richTxtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTxtInfo.Location = new System.Drawing.Point(0, 0);
            this.richTxtInfo.Name = "richTxtInfo";
            this.richTxtInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.richTxtInfo.Size = new System.Drawing.Size(710, 164);
            this.richTxtInfo.TabIndex = 0;
            this.richTxtInfo.Text = "";

            // 
            // lblQuestionaireId
            // 
            this.lblQuestionaireId.AutoSize = true;
            this.lblQuestionaireId.Location = new System.Drawing.Point(4, 28);
            this.lblQuestionaireId.Name = "lblQuestionaireId";
            this.lblQuestionaireId.Size = new System.Drawing.Size(53, 12);
            this.lblQuestionaireId.TabIndex = 0;
            this.lblQuestionaireId.Text = "问卷ID：";
            // 
            // txtQuestionaireId
            // 
            this.txtQuestionaireId.Location = new System.Drawing.Point(52, 25);
            this.txtQuestionaireId.Name = "txtQuestionaireId";
            this.txtQuestionaireId.Size = new System.Drawing.Size(197, 21);
            this.txtQuestionaireId.TabIndex = 1;
            // 
            // lblSplit1
            // 
            this.lblSplit1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSplit1.ForeColor = System.Drawing.Color.Gray;
            this.lblSplit1.Location = new System.Drawing.Point(257, 28);
            this.lblSplit1.Name = "lblSplit1";
            this.lblSplit1.Size = new System.Drawing.Size(1, 17);
            this.lblSplit1.TabIndex = 2;
            // 
            // lblSplit2
            // 
            this.lblSplit2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSplit2.ForeColor = System.Drawing.Color.Gray;
            this.lblSplit2.Location = new System.Drawing.Point(617, 28);
            this.lblSplit2.Name = "lblSplit2";
            this.lblSplit2.Size = new System.Drawing.Size(1, 17);
            this.lblSplit2.TabIndex = 7;
            // 
            // gbInput
            // 
            this.gbInput.Controls.Add(this.lblSplit2);
            this.gbInput.Controls.Add(this.btnSelectFile);
            this.gbInput.Controls.Add(this.btnAnalysis);
            this.gbInput.Controls.Add(this.txtFilePath);

            this.gbInput.Controls.Add(this.lblSplit1);
            this.gbInput.Controls.Add(this.txtQuestionaireId);
            this.gbInput.Controls.Add(this.lblQuestionaireId);
            this.gbInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInput.Location = new System.Drawing.Point(0, 0);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(710, 65);
            this.gbInput.TabIndex = 0;
            this.gbInput.TabStop = false;
            this.gbInput.Text = "输入";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(266, 23);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(93, 23);
            this.btnSelectFile.TabIndex = 6;
            this.btnSelectFile.Text = "点击选择文件";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAnalysis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAnalysis.Location = new System.Drawing.Point(626, 25);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new System.Drawing.Size(78, 23);
            this.btnAnalysis.TabIndex = 5;
            this.btnAnalysis.Text = "开始分析";
            this.btnAnalysis.UseVisualStyleBackColor = false;
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            //
            // txtFilePath
            //
            this.txtFilePath.Location = new System.Drawing.Point(364, 25);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(243, 21);
            this.txtFilePath.TabIndex = 4;
            // 
            // FrmExportDataAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 707);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbInput);            
            this.Name = "FrmExportDataAnalysis";
            this.Text = "频数计算工具";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblQuestionaireId;
        private System.Windows.Forms.TextBox txtQuestionaireId;
        private System.Windows.Forms.Label lblSplit1;
        private System.Windows.Forms.GroupBox gbInput;
        private System.Windows.Forms.RichTextBox richTxtFrequency;
        private System.Windows.Forms.RichTextBox richTxtInfo;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnAnalysis;
        private System.Windows.Forms.Label lblSplit2;
        private System.Windows.Forms.Button btnSelectFile;
    }
}
