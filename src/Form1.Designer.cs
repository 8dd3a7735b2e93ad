namespace ChangeQuality
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblTxt = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnTo = new System.Windows.Forms.Button();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.btnFrom = new System.Windows.Forms.Button();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ddlCutType = new System.Windows.Forms.ComboBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSubmitSLT = new System.Windows.Forms.Button();
            this.btnToSLT = new System.Windows.Forms.Button();
            this.txtToSLT = new System.Windows.Forms.TextBox();
            this.btnFromSLT = new System.Windows.Forms.Button();
            this.txtFromSLT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkPng = new System.Windows.Forms.CheckBox();
            this.btnWebSubmit = new System.Windows.Forms.Button();
            this.btnWebTo = new System.Windows.Forms.Button();
            this.txtWebTo = new System.Windows.Forms.TextBox();
            this.btnWebFrom = new System.Windows.Forms.Button();
            this.txtWebFrom = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 285);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(616, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(231, 17);
            this.toolStripStatusLabel1.Text = "示例软件工作室 .NET组";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.HelpRequest += new System.EventHandler(this.folderBrowserDialog1_HelpRequest);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(592, 261);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.lblTxt);
            this.tabPage1.Controls.Add(this.btnSubmit);
            this.tabPage1.Controls.Add(this.btnTo);
            this.tabPage1.Controls.Add(this.txtTo);
            this.tabPage1.Controls.Add(this.btnFrom);
            this.tabPage1.Controls.Add(this.txtFrom);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.trackBar1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(584, 235);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "压缩质量";
            // 
            // lblTxt
            // 
            this.lblTxt.AutoSize = true;
            this.lblTxt.Location = new System.Drawing.Point(469, 35);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new System.Drawing.Size(53, 12);
            this.lblTxt.TabIndex = 17;
            this.lblTxt.Text = "质量：72";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(394, 187);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(152, 23);
            this.btnSubmit.TabIndex = 16;
            this.btnSubmit.Text = "开始压缩文件";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnTo
            // 
            this.btnTo.Location = new System.Drawing.Point(471, 136);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(75, 23);
            this.btnTo.TabIndex = 14;
            this.btnTo.Text = "浏览．．．";
            this.btnTo.UseVisualStyleBackColor = true;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(112, 138);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(344, 21);
            this.txtTo.TabIndex = 12;
            // 
            // btnFrom
            // 
            this.btnFrom.Location = new System.Drawing.Point(471, 84);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(75, 23);
            this.btnFrom.TabIndex = 15;
            this.btnFrom.Text = "浏览．．．";
            this.btnFrom.UseVisualStyleBackColor = true;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(112, 86);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(344, 21);
            this.txtFrom.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "目标文件夹：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "源文件夹：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "图片质量：";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(110, 24);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(346, 45);
            this.trackBar1.TabIndex = 8;
            this.trackBar1.Value = 72;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.ddlCutType);
            this.tabPage2.Controls.Add(this.txtHeight);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtWidth);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.btnSubmitSLT);
            this.tabPage2.Controls.Add(this.btnToSLT);
            this.tabPage2.Controls.Add(this.txtToSLT);
            this.tabPage2.Controls.Add(this.btnFromSLT);
            this.tabPage2.Controls.Add(this.txtFromSLT);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(584, 235);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "图片裁剪";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(270, 187);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 16);
            this.checkBox1.TabIndex = 33;
            this.checkBox1.Text = "同时压缩图片质量";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ddlCutType
            // 
            this.ddlCutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCutType.FormattingEnabled = true;
            this.ddlCutType.Items.AddRange(new object[] {
            "指定高宽缩放（可能变形）",
            "指定宽，高按比例",
            "指定高，宽按比例",
            "指定高宽裁减（不变形）"});
            this.ddlCutType.Location = new System.Drawing.Point(291, 35);
            this.ddlCutType.Name = "ddlCutType";
            this.ddlCutType.Size = new System.Drawing.Size(167, 20);
            this.ddlCutType.TabIndex = 29;
            this.ddlCutType.SelectedIndexChanged += new System.EventHandler(this.ddlCutType_SelectedIndexChanged);
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(206, 35);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(79, 21);
            this.txtHeight.TabIndex = 28;
            this.txtHeight.Text = "315";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(175, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "高：";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(93, 35);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(79, 21);
            this.txtWidth.TabIndex = 27;
            this.txtWidth.Text = "420";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 26;
            this.label7.Text = "宽：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 12);
            this.label4.TabIndex = 25;
            // 
            // btnSubmitSLT
            // 
            this.btnSubmitSLT.Location = new System.Drawing.Point(396, 183);
            this.btnSubmitSLT.Name = "btnSubmitSLT";
            this.btnSubmitSLT.Size = new System.Drawing.Size(152, 23);
            this.btnSubmitSLT.TabIndex = 32;
            this.btnSubmitSLT.Text = "开始裁剪图片";
            this.btnSubmitSLT.UseVisualStyleBackColor = true;
            this.btnSubmitSLT.Click += new System.EventHandler(this.btnSubmitSLT_Click);
            // 
            // btnToSLT
            // 
            this.btnToSLT.Location = new System.Drawing.Point(473, 135);
            this.btnToSLT.Name = "btnToSLT";
            this.btnToSLT.Size = new System.Drawing.Size(75, 23);
            this.btnToSLT.TabIndex = 31;
            this.btnToSLT.Text = "浏览．．．";
            this.btnToSLT.UseVisualStyleBackColor = true;
            this.btnToSLT.Click += new System.EventHandler(this.btnToSLT_Click);
            // 
            // txtToSLT
            // 
            this.txtToSLT.Location = new System.Drawing.Point(93, 137);
            this.txtToSLT.Name = "txtToSLT";
            this.txtToSLT.Size = new System.Drawing.Size(365, 21);
            this.txtToSLT.TabIndex = 20;
            // 
            // btnFromSLT
            // 
            this.btnFromSLT.Location = new System.Drawing.Point(473, 83);
            this.btnFromSLT.Name = "btnFromSLT";
            this.btnFromSLT.Size = new System.Drawing.Size(75, 23);
            this.btnFromSLT.TabIndex = 30;
            this.btnFromSLT.Text = "浏览．．．";
            this.btnFromSLT.UseVisualStyleBackColor = true;
            this.btnFromSLT.Click += new System.EventHandler(this.btnFromSLT_Click);
            // 
            // txtFromSLT
            // 
            this.txtFromSLT.Location = new System.Drawing.Point(93, 85);
            this.txtFromSLT.Name = "txtFromSLT";
            this.txtFromSLT.Size = new System.Drawing.Size(365, 21);
            this.txtFromSLT.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "目标文件夹：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "源文件夹：";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.chkPng);
            this.tabPage3.Controls.Add(this.btnWebSubmit);
            this.tabPage3.Controls.Add(this.btnWebTo);
            this.tabPage3.Controls.Add(this.txtWebTo);
            this.tabPage3.Controls.Add(this.btnWebFrom);
            this.tabPage3.Controls.Add(this.txtWebFrom);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(584, 235);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Web图片压缩";
            // 
            // chkPng
            // 
            this.chkPng.AutoSize = true;
            this.chkPng.Location = new System.Drawing.Point(147, 160);
            this.chkPng.Name = "chkPng";
            this.chkPng.Size = new System.Drawing.Size(246, 16);
            this.chkPng.TabIndex = 25;
            this.chkPng.Text = "是否压缩PNG图片(透明背景可能会变黑哦)";
            this.chkPng.UseVisualStyleBackColor = true;
            // 
            // btnWebSubmit
            // 
            this.btnWebSubmit.Location = new System.Drawing.Point(399, 156);
            this.btnWebSubmit.Name = "btnWebSubmit";
            this.btnWebSubmit.Size = new System.Drawing.Size(152, 23);
            this.btnWebSubmit.TabIndex = 24;
            this.btnWebSubmit.Text = "开始压缩文件";
            this.btnWebSubmit.UseVisualStyleBackColor = true;
            this.btnWebSubmit.Click += new System.EventHandler(this.btnWebSubmit_Click);
            // 
            // btnWebTo
            // 
            this.btnWebTo.Location = new System.Drawing.Point(476, 108);
            this.btnWebTo.Name = "btnWebTo";
            this.btnWebTo.Size = new System.Drawing.Size(75, 23);
            this.btnWebTo.TabIndex = 22;
            this.btnWebTo.Text = "浏览．．．";
            this.btnWebTo.UseVisualStyleBackColor = true;
            this.btnWebTo.Click += new System.EventHandler(this.btnWebTo_Click);
            // 
            // txtWebTo
            // 
            this.txtWebTo.Location = new System.Drawing.Point(117, 110);
            this.txtWebTo.Name = "txtWebTo";
            this.txtWebTo.Size = new System.Drawing.Size(344, 21);
            this.txtWebTo.TabIndex = 20;
            // 
            // btnWebFrom
            // 
            this.btnWebFrom.Location = new System.Drawing.Point(476, 56);
            this.btnWebFrom.Name = "btnWebFrom";
            this.btnWebFrom.Size = new System.Drawing.Size(75, 23);
            this.btnWebFrom.TabIndex = 23;
            this.btnWebFrom.Text = "浏览．．．";
            this.btnWebFrom.UseVisualStyleBackColor = true;
            this.btnWebFrom.Click += new System.EventHandler(this.btnWebFrom_Click);
            // 
            // txtWebFrom
            // 
            this.txtWebFrom.Location = new System.Drawing.Point(117, 58);
            this.txtWebFrom.Name = "txtWebFrom";
            this.txtWebFrom.Size = new System.Drawing.Size(344, 21);
            this.txtWebFrom.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "目标文件夹：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(46, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "源文件夹：";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(229, 191);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(150, 16);
            this.checkBox2.TabIndex = 18;
            this.checkBox2.Text = "仅压缩150KB以上的文件";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(616, 307);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量压缩图片质量(不改变图片尺寸)";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblTxt;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnTo;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Button btnFrom;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSubmitSLT;
        private System.Windows.Forms.Button btnToSLT;
        private System.Windows.Forms.TextBox txtToSLT;
        private System.Windows.Forms.Button btnFromSLT;
        private System.Windows.Forms.TextBox txtFromSLT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox ddlCutType;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnWebSubmit;
        private System.Windows.Forms.Button btnWebTo;
        private System.Windows.Forms.TextBox txtWebTo;
        private System.Windows.Forms.Button btnWebFrom;
        private System.Windows.Forms.TextBox txtWebFrom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkPng;
        private System.Windows.Forms.CheckBox checkBox2;
    }
}
