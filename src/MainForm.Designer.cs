namespace TextConverterTool
{
    partial class MainForm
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
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.rbRowToCol = new System.Windows.Forms.RadioButton();
            this.rbColToRow = new System.Windows.Forms.RadioButton();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.lblSourceStr = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblChangeType = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.lblLang = new System.Windows.Forms.Label();
            this.comboBoxDelimiters = new System.Windows.Forms.ComboBox();
            this.lblSeperatorChar = new System.Windows.Forms.Label();
            this.lblPreText = new System.Windows.Forms.Label();
            this.tbxPreText = new System.Windows.Forms.TextBox();
            this.tbxAppendText = new System.Windows.Forms.TextBox();
            this.lblAppend = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(481, 585);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(183, 55);
            this.btnConvert.TabIndex = 0;
            this.btnConvert.Text = "button1";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(212, 585);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(183, 55);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "button1";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(183, 137);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInput.Size = new System.Drawing.Size(532, 123);
            this.txtInput.TabIndex = 2;
            // 
            // rbRowToCol
            // 
            this.rbRowToCol.AutoSize = true;
            this.rbRowToCol.Location = new System.Drawing.Point(183, 518);
            this.rbRowToCol.Name = "rbRowToCol";
            this.rbRowToCol.Size = new System.Drawing.Size(87, 22);
            this.rbRowToCol.TabIndex = 3;
            this.rbRowToCol.TabStop = true;
            this.rbRowToCol.Tag = "1";
            this.rbRowToCol.Text = "行转列";
            this.rbRowToCol.UseVisualStyleBackColor = true;
            // 
            // rbColToRow
            // 
            this.rbColToRow.AutoSize = true;
            this.rbColToRow.Location = new System.Drawing.Point(323, 518);
            this.rbColToRow.Name = "rbColToRow";
            this.rbColToRow.Size = new System.Drawing.Size(87, 22);
            this.rbColToRow.TabIndex = 4;
            this.rbColToRow.TabStop = true;
            this.rbColToRow.Tag = "1";
            this.rbColToRow.Text = "列转行";
            this.rbColToRow.UseVisualStyleBackColor = true;
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(183, 379);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.Size = new System.Drawing.Size(532, 123);
            this.txtOutput.TabIndex = 5;
            // 
            // lblSourceStr
            // 
            this.lblSourceStr.AutoSize = true;
            this.lblSourceStr.Location = new System.Drawing.Point(35, 185);
            this.lblSourceStr.Name = "lblSourceStr";
            this.lblSourceStr.Size = new System.Drawing.Size(62, 18);
            this.lblSourceStr.TabIndex = 6;
            this.lblSourceStr.Text = "label1";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(35, 417);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(62, 18);
            this.lblResult.TabIndex = 7;
            this.lblResult.Text = "label2";
            // 
            // lblChangeType
            // 
            this.lblChangeType.AutoSize = true;
            this.lblChangeType.Location = new System.Drawing.Point(35, 516);
            this.lblChangeType.Name = "lblChangeType";
            this.lblChangeType.Size = new System.Drawing.Size(62, 18);
            this.lblChangeType.TabIndex = 8;
            this.lblChangeType.Text = "label3";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(183, 23);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(155, 26);
            this.comboBoxLanguage.TabIndex = 9;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // lblLang
            // 
            this.lblLang.AutoSize = true;
            this.lblLang.Location = new System.Drawing.Point(35, 29);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(62, 18);
            this.lblLang.TabIndex = 10;
            this.lblLang.Text = "label4";
            // 
            // comboBoxDelimiters
            // 
            this.comboBoxDelimiters.FormattingEnabled = true;
            this.comboBoxDelimiters.Location = new System.Drawing.Point(183, 70);
            this.comboBoxDelimiters.Name = "comboBoxDelimiters";
            this.comboBoxDelimiters.Size = new System.Drawing.Size(270, 26);
            this.comboBoxDelimiters.TabIndex = 11;
            // 
            // lblSeperatorChar
            // 
            this.lblSeperatorChar.AutoSize = true;
            this.lblSeperatorChar.Location = new System.Drawing.Point(35, 76);
            this.lblSeperatorChar.Name = "lblSeperatorChar";
            this.lblSeperatorChar.Size = new System.Drawing.Size(62, 18);
            this.lblSeperatorChar.TabIndex = 12;
            this.lblSeperatorChar.Text = "label5";
            // 
            // lblPreText
            // 
            this.lblPreText.AutoSize = true;
            this.lblPreText.Location = new System.Drawing.Point(35, 286);
            this.lblPreText.Name = "lblPreText";
            this.lblPreText.Size = new System.Drawing.Size(62, 18);
            this.lblPreText.TabIndex = 13;
            this.lblPreText.Text = "label3";
            // 
            // tbxPreText
            // 
            this.tbxPreText.Location = new System.Drawing.Point(183, 278);
            this.tbxPreText.Name = "tbxPreText";
            this.tbxPreText.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbxPreText.Size = new System.Drawing.Size(532, 28);
            this.tbxPreText.TabIndex = 14;
            // 
            // tbxAppendText
            // 
            this.tbxAppendText.Location = new System.Drawing.Point(183, 328);
            this.tbxAppendText.Name = "tbxAppendText";
            this.tbxAppendText.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbxAppendText.Size = new System.Drawing.Size(532, 28);
            this.tbxAppendText.TabIndex = 16;
            // 
            // lblAppend
            // 
            this.lblAppend.AutoSize = true;
            this.lblAppend.Location = new System.Drawing.Point(35, 336);
            this.lblAppend.Name = "lblAppend";
            this.lblAppend.Size = new System.Drawing.Size(62, 18);
            this.lblAppend.TabIndex = 15;
            this.lblAppend.Text = "label3";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 682);
            this.Controls.Add(this.tbxAppendText);
            this.Controls.Add(this.lblAppend);
            this.Controls.Add(this.tbxPreText);
            this.Controls.Add(this.lblPreText);
            this.Controls.Add(this.lblSeperatorChar);
            this.Controls.Add(this.comboBoxDelimiters);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.lblChangeType);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblSourceStr);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.rbColToRow);
            this.Controls.Add(this.rbRowToCol);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnConvert);
            this.Name = "MainForm";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.RadioButton rbRowToCol;
        private System.Windows.Forms.RadioButton rbColToRow;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label lblSourceStr;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblChangeType;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox comboBoxDelimiters;
        private System.Windows.Forms.Label lblSeperatorChar;
        private System.Windows.Forms.Label lblPreText;
        private System.Windows.Forms.TextBox tbxPreText;
        private System.Windows.Forms.TextBox tbxAppendText;
        private System.Windows.Forms.Label lblAppend;
    }
}
