namespace CharCodeConverter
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonFromUnknown = new System.Windows.Forms.RadioButton();
            this.radioButtonFromEUC = new System.Windows.Forms.RadioButton();
            this.radioButtonFromJIS = new System.Windows.Forms.RadioButton();
            this.radioButtonFromUTF16BE = new System.Windows.Forms.RadioButton();
            this.radioButtonFromUTF16LE = new System.Windows.Forms.RadioButton();
            this.radioButtonFromUTF8 = new System.Windows.Forms.RadioButton();
            this.radioButtonFromShiftJis = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonToEUC = new System.Windows.Forms.RadioButton();
            this.radioButtonToJIS = new System.Windows.Forms.RadioButton();
            this.radioButtonToUTF16BE = new System.Windows.Forms.RadioButton();
            this.radioButtonToUTF16LE = new System.Windows.Forms.RadioButton();
            this.radioButtonToUTF8 = new System.Windows.Forms.RadioButton();
            this.radioButtonToShiftJis = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonFromUnknown);
            this.groupBox1.Controls.Add(this.radioButtonFromEUC);
            this.groupBox1.Controls.Add(this.radioButtonFromJIS);
            this.groupBox1.Controls.Add(this.radioButtonFromUTF16BE);
            this.groupBox1.Controls.Add(this.radioButtonFromUTF16LE);
            this.groupBox1.Controls.Add(this.radioButtonFromUTF8);
            this.groupBox1.Controls.Add(this.radioButtonFromShiftJis);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 178);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "From";
            // 
            // radioButtonFromUnknown
            // 
            this.radioButtonFromUnknown.AutoSize = true;
            this.radioButtonFromUnknown.Location = new System.Drawing.Point(7, 151);
            this.radioButtonFromUnknown.Name = "radioButtonFromUnknown";
            this.radioButtonFromUnknown.Size = new System.Drawing.Size(47, 16);
            this.radioButtonFromUnknown.TabIndex = 6;
            this.radioButtonFromUnknown.Text = "不明";
            this.radioButtonFromUnknown.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromEUC
            // 
            this.radioButtonFromEUC.AutoSize = true;
            this.radioButtonFromEUC.Location = new System.Drawing.Point(7, 129);
            this.radioButtonFromEUC.Name = "radioButtonFromEUC";
            this.radioButtonFromEUC.Size = new System.Drawing.Size(46, 16);
            this.radioButtonFromEUC.TabIndex = 5;
            this.radioButtonFromEUC.Text = "EUC";
            this.radioButtonFromEUC.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromJIS
            // 
            this.radioButtonFromJIS.AutoSize = true;
            this.radioButtonFromJIS.Location = new System.Drawing.Point(7, 107);
            this.radioButtonFromJIS.Name = "radioButtonFromJIS";
            this.radioButtonFromJIS.Size = new System.Drawing.Size(116, 16);
            this.radioButtonFromJIS.TabIndex = 4;
            this.radioButtonFromJIS.Text = "JIS(ISO-2022-JP)";
            this.radioButtonFromJIS.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromUTF16BE
            // 
            this.radioButtonFromUTF16BE.AutoSize = true;
            this.radioButtonFromUTF16BE.Location = new System.Drawing.Point(7, 85);
            this.radioButtonFromUTF16BE.Name = "radioButtonFromUTF16BE";
            this.radioButtonFromUTF16BE.Size = new System.Drawing.Size(125, 16);
            this.radioButtonFromUTF16BE.TabIndex = 3;
            this.radioButtonFromUTF16BE.Text = "UTF-16(Big endian)";
            this.radioButtonFromUTF16BE.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromUTF16LE
            // 
            this.radioButtonFromUTF16LE.AutoSize = true;
            this.radioButtonFromUTF16LE.Location = new System.Drawing.Point(7, 63);
            this.radioButtonFromUTF16LE.Name = "radioButtonFromUTF16LE";
            this.radioButtonFromUTF16LE.Size = new System.Drawing.Size(63, 16);
            this.radioButtonFromUTF16LE.TabIndex = 2;
            this.radioButtonFromUTF16LE.Text = "UTF-16";
            this.radioButtonFromUTF16LE.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromUTF8
            // 
            this.radioButtonFromUTF8.AutoSize = true;
            this.radioButtonFromUTF8.Location = new System.Drawing.Point(7, 41);
            this.radioButtonFromUTF8.Name = "radioButtonFromUTF8";
            this.radioButtonFromUTF8.Size = new System.Drawing.Size(57, 16);
            this.radioButtonFromUTF8.TabIndex = 1;
            this.radioButtonFromUTF8.Text = "UTF-8";
            this.radioButtonFromUTF8.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromShiftJis
            // 
            this.radioButtonFromShiftJis.AutoSize = true;
            this.radioButtonFromShiftJis.Checked = true;
            this.radioButtonFromShiftJis.Location = new System.Drawing.Point(7, 19);
            this.radioButtonFromShiftJis.Name = "radioButtonFromShiftJis";
            this.radioButtonFromShiftJis.Size = new System.Drawing.Size(78, 16);
            this.radioButtonFromShiftJis.TabIndex = 0;
            this.radioButtonFromShiftJis.TabStop = true;
            this.radioButtonFromShiftJis.Text = "SHIFT-JIS";
            this.radioButtonFromShiftJis.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonToEUC);
            this.groupBox2.Controls.Add(this.radioButtonToJIS);
            this.groupBox2.Controls.Add(this.radioButtonToUTF16BE);
            this.groupBox2.Controls.Add(this.radioButtonToUTF16LE);
            this.groupBox2.Controls.Add(this.radioButtonToUTF8);
            this.groupBox2.Controls.Add(this.radioButtonToShiftJis);
            this.groupBox2.Location = new System.Drawing.Point(263, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 178);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "To";
            // 
            // radioButtonToEUC
            // 
            this.radioButtonToEUC.AutoSize = true;
            this.radioButtonToEUC.Location = new System.Drawing.Point(7, 129);
            this.radioButtonToEUC.Name = "radioButtonToEUC";
            this.radioButtonToEUC.Size = new System.Drawing.Size(46, 16);
            this.radioButtonToEUC.TabIndex = 5;
            this.radioButtonToEUC.Text = "EUC";
            this.radioButtonToEUC.UseVisualStyleBackColor = true;
            // 
            // radioButtonToJIS
            // 
            this.radioButtonToJIS.AutoSize = true;
            this.radioButtonToJIS.Location = new System.Drawing.Point(7, 107);
            this.radioButtonToJIS.Name = "radioButtonToJIS";
            this.radioButtonToJIS.Size = new System.Drawing.Size(116, 16);
            this.radioButtonToJIS.TabIndex = 4;
            this.radioButtonToJIS.Text = "JIS(ISO-2022-JP)";
            this.radioButtonToJIS.UseVisualStyleBackColor = true;
            // 
            // radioButtonToUTF16BE
            // 
            this.radioButtonToUTF16BE.AutoSize = true;
            this.radioButtonToUTF16BE.Location = new System.Drawing.Point(7, 85);
            this.radioButtonToUTF16BE.Name = "radioButtonToUTF16BE";
            this.radioButtonToUTF16BE.Size = new System.Drawing.Size(125, 16);
            this.radioButtonToUTF16BE.TabIndex = 3;
            this.radioButtonToUTF16BE.Text = "UTF-16(Big endian)";
            this.radioButtonToUTF16BE.UseVisualStyleBackColor = true;
            // 
            // radioButtonToUTF16LE
            // 
            this.radioButtonToUTF16LE.AutoSize = true;
            this.radioButtonToUTF16LE.Location = new System.Drawing.Point(7, 63);
            this.radioButtonToUTF16LE.Name = "radioButtonToUTF16LE";
            this.radioButtonToUTF16LE.Size = new System.Drawing.Size(63, 16);
            this.radioButtonToUTF16LE.TabIndex = 2;
            this.radioButtonToUTF16LE.Text = "UTF-16";
            this.radioButtonToUTF16LE.UseVisualStyleBackColor = true;
            // 
            // radioButtonToUTF8
            // 
            this.radioButtonToUTF8.AutoSize = true;
            this.radioButtonToUTF8.Location = new System.Drawing.Point(7, 41);
            this.radioButtonToUTF8.Name = "radioButtonToUTF8";
            this.radioButtonToUTF8.Size = new System.Drawing.Size(57, 16);
            this.radioButtonToUTF8.TabIndex = 1;
            this.radioButtonToUTF8.Text = "UTF-8";
            this.radioButtonToUTF8.UseVisualStyleBackColor = true;
            // 
            // radioButtonToShiftJis
            // 
            this.radioButtonToShiftJis.AutoSize = true;
            this.radioButtonToShiftJis.Checked = true;
            this.radioButtonToShiftJis.Location = new System.Drawing.Point(7, 19);
            this.radioButtonToShiftJis.Name = "radioButtonToShiftJis";
            this.radioButtonToShiftJis.Size = new System.Drawing.Size(78, 16);
            this.radioButtonToShiftJis.TabIndex = 0;
            this.radioButtonToShiftJis.TabStop = true;
            this.radioButtonToShiftJis.Text = "SHIFT-JIS";
            this.radioButtonToShiftJis.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label1.Location = new System.Drawing.Point(226, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "⇒";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "ファイル（複数可）をドラッグ＆ドロップ";
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 249);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonFromUTF16LE;
        private System.Windows.Forms.RadioButton radioButtonFromUTF8;
        private System.Windows.Forms.RadioButton radioButtonFromShiftJis;
        private System.Windows.Forms.RadioButton radioButtonFromEUC;
        private System.Windows.Forms.RadioButton radioButtonFromJIS;
        private System.Windows.Forms.RadioButton radioButtonFromUTF16BE;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonToEUC;
        private System.Windows.Forms.RadioButton radioButtonToJIS;
        private System.Windows.Forms.RadioButton radioButtonToUTF16BE;
        private System.Windows.Forms.RadioButton radioButtonToUTF16LE;
        private System.Windows.Forms.RadioButton radioButtonToUTF8;
        private System.Windows.Forms.RadioButton radioButtonToShiftJis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonFromUnknown;
    }
}
