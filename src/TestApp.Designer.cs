using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POS.Devices;

namespace OposTestApp
{
    partial class TestApp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestApp));
            this.cmboPrinterName = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.btnDisable = new System.Windows.Forms.Button();
            this.btnRelease = new System.Windows.Forms.Button();
            this.btnClaim = new System.Windows.Forms.Button();
            this.btnEnable = new System.Windows.Forms.Button();
            this.tabPrint = new System.Windows.Forms.TabPage();
            this.btnLetterQuality = new System.Windows.Forms.Button();
            this.btnValidateData = new System.Windows.Forms.Button();
            this.btnPrintImmidiate = new System.Windows.Forms.Button();
            this.btnPrintNormal = new System.Windows.Forms.Button();
            this.btnCutPaper = new System.Windows.Forms.Button();
            this.btnSetBottomLogo = new System.Windows.Forms.Button();
            this.btnSetTopLogo = new System.Windows.Forms.Button();
            this.btnEndRemoval = new System.Windows.Forms.Button();
            this.btnBeginRemoval = new System.Windows.Forms.Button();
            this.btnEndInsertion = new System.Windows.Forms.Button();
            this.btnEscapeSeq = new System.Windows.Forms.Button();
            this.tbPrint = new System.Windows.Forms.TextBox();
            this.btnBeginInsertion = new System.Windows.Forms.Button();
            this.tabBarcode = new System.Windows.Forms.TabPage();
            this.btnPrintBarCode = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbBarcodeData = new System.Windows.Forms.TextBox();
            this.comboTextPosition = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboAlignment = new System.Windows.Forms.ComboBox();
            this.comboSymbology = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabPrint.SuspendLayout();
            this.tabBarcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmboPrinterName
            // 
            this.cmboPrinterName.FormattingEnabled = true;
            this.cmboPrinterName.Items.AddRange(new object[] {
            "MT_USB_Printer",
            "MT_USB_PrinterSim"});
            this.cmboPrinterName.Location = new System.Drawing.Point(13, 13);
            this.cmboPrinterName.Name = "cmboPrinterName";
            this.cmboPrinterName.Size = new System.Drawing.Size(147, 21);
            this.cmboPrinterName.TabIndex = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(166, 13);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // tbLog
            // 
            this.tbLog.Location = new System.Drawing.Point(12, 272);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(584, 121);
            this.tbLog.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(248, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabPrint);
            this.tabControl.Controls.Add(this.tabBarcode);
            this.tabControl.Enabled = false;
            this.tabControl.Location = new System.Drawing.Point(13, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(583, 225);
            this.tabControl.TabIndex = 5;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.btnDisable);
            this.tabGeneral.Controls.Add(this.btnRelease);
            this.tabGeneral.Controls.Add(this.btnClaim);
            this.tabGeneral.Controls.Add(this.btnEnable);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(575, 199);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // btnDisable
            // 
            this.btnDisable.Location = new System.Drawing.Point(88, 34);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(75, 23);
            this.btnDisable.TabIndex = 3;
            this.btnDisable.Text = "Disable";
            this.btnDisable.UseVisualStyleBackColor = true;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnRelease
            // 
            this.btnRelease.Location = new System.Drawing.Point(88, 7);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(75, 23);
            this.btnRelease.TabIndex = 2;
            this.btnRelease.Text = "Release";
            this.btnRelease.UseVisualStyleBackColor = true;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnClaim
            // 
            this.btnClaim.Location = new System.Drawing.Point(6, 6);
            this.btnClaim.Name = "btnClaim";
            this.btnClaim.Size = new System.Drawing.Size(75, 23);
            this.btnClaim.TabIndex = 1;
            this.btnClaim.Text = "Claim";
            this.btnClaim.UseVisualStyleBackColor = true;
            this.btnClaim.Click += new System.EventHandler(this.btnClaim_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.Location = new System.Drawing.Point(6, 35);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(75, 23);
            this.btnEnable.TabIndex = 0;
            this.btnEnable.Text = "Enable";
            this.btnEnable.UseVisualStyleBackColor = true;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.btnLetterQuality);
            this.tabPrint.Controls.Add(this.btnValidateData);
            this.tabPrint.Controls.Add(this.btnPrintImmidiate);
            this.tabPrint.Controls.Add(this.btnPrintNormal);
            this.tabPrint.Controls.Add(this.btnCutPaper);
            this.tabPrint.Controls.Add(this.btnSetBottomLogo);
            this.tabPrint.Controls.Add(this.btnSetTopLogo);
            this.tabPrint.Controls.Add(this.btnEndRemoval);
            this.tabPrint.Controls.Add(this.btnBeginRemoval);
            this.tabPrint.Controls.Add(this.btnEndInsertion);
            this.tabPrint.Controls.Add(this.btnEscapeSeq);
            this.tabPrint.Controls.Add(this.tbPrint);
            this.tabPrint.Controls.Add(this.btnBeginInsertion);
            this.tabPrint.Location = new System.Drawing.Point(4, 22);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrint.Size = new System.Drawing.Size(575, 199);
            this.tabPrint.TabIndex = 1;
            this.tabPrint.Text = "Print";
            this.tabPrint.UseVisualStyleBackColor = true;
            // 
            // btnLetterQuality
            // 
            this.btnLetterQuality.Location = new System.Drawing.Point(399, 94);
            this.btnLetterQuality.Name = "btnLetterQuality";
            this.btnLetterQuality.Size = new System.Drawing.Size(100, 23);
            this.btnLetterQuality.TabIndex = 12;
            this.btnLetterQuality.Text = "Letter Quality";
            this.btnLetterQuality.UseVisualStyleBackColor = true;
            this.btnLetterQuality.Click += new System.EventHandler(this.btnLetterQuality_Click);
            // 
            // btnValidateData
            // 
            this.btnValidateData.Location = new System.Drawing.Point(399, 65);
            this.btnValidateData.Name = "btnValidateData";
            this.btnValidateData.Size = new System.Drawing.Size(100, 23);
            this.btnValidateData.TabIndex = 11;
            this.btnValidateData.Text = "Validate Data";
            this.btnValidateData.UseVisualStyleBackColor = true;
            this.btnValidateData.Click += new System.EventHandler(this.btnValidateData_Click);
            // 
            // btnPrintImmidiate
            // 
            this.btnPrintImmidiate.Location = new System.Drawing.Point(399, 36);
            this.btnPrintImmidiate.Name = "btnPrintImmidiate";
            this.btnPrintImmidiate.Size = new System.Drawing.Size(100, 23);
            this.btnPrintImmidiate.TabIndex = 10;
            this.btnPrintImmidiate.Text = "Print Immediate";
            this.btnPrintImmidiate.UseVisualStyleBackColor = true;
            this.btnPrintImmidiate.Click += new System.EventHandler(this.btnPrintImmidiate_Click);
            // 
            // btnPrintNormal
            // 
            this.btnPrintNormal.Location = new System.Drawing.Point(399, 7);
            this.btnPrintNormal.Name = "btnPrintNormal";
            this.btnPrintNormal.Size = new System.Drawing.Size(100, 23);
            this.btnPrintNormal.TabIndex = 9;
            this.btnPrintNormal.Text = "Print Normal";
            this.btnPrintNormal.UseVisualStyleBackColor = true;
            this.btnPrintNormal.Click += new System.EventHandler(this.btnPrintNormal_Click);
            // 
            // btnCutPaper
            // 
            this.btnCutPaper.Location = new System.Drawing.Point(282, 65);
            this.btnCutPaper.Name = "btnCutPaper";
            this.btnCutPaper.Size = new System.Drawing.Size(100, 23);
            this.btnCutPaper.TabIndex = 8;
            this.btnCutPaper.Text = "Cut Paper";
            this.btnCutPaper.UseVisualStyleBackColor = true;
            this.btnCutPaper.Click += new System.EventHandler(this.btnCutPaper_Click);
            // 
            // btnSetBottomLogo
            // 
            this.btnSetBottomLogo.Location = new System.Drawing.Point(282, 36);
            this.btnSetBottomLogo.Name = "btnSetBottomLogo";
            this.btnSetBottomLogo.Size = new System.Drawing.Size(100, 23);
            this.btnSetBottomLogo.TabIndex = 7;
            this.btnSetBottomLogo.Text = "Set Bottom Logo";
            this.btnSetBottomLogo.UseVisualStyleBackColor = true;
            this.btnSetBottomLogo.Click += new System.EventHandler(this.btnSetBottomLogo_Click);
            // 
            // btnSetTopLogo
            // 
            this.btnSetTopLogo.Location = new System.Drawing.Point(282, 7);
            this.btnSetTopLogo.Name = "btnSetTopLogo";
            this.btnSetTopLogo.Size = new System.Drawing.Size(100, 23);
            this.btnSetTopLogo.TabIndex = 6;
            this.btnSetTopLogo.Text = "Set Top Logo";
            this.btnSetTopLogo.UseVisualStyleBackColor = true;
            this.btnSetTopLogo.Click += new System.EventHandler(this.btnSetTopLogo_Click);
            // 
            // btnEndRemoval
            // 
            this.btnEndRemoval.Location = new System.Drawing.Point(165, 94);
            this.btnEndRemoval.Name = "btnEndRemoval";
            this.btnEndRemoval.Size = new System.Drawing.Size(100, 23);
            this.btnEndRemoval.TabIndex = 5;
            this.btnEndRemoval.Text = "End Removal";
            this.btnEndRemoval.UseVisualStyleBackColor = true;
            this.btnEndRemoval.Click += new System.EventHandler(this.btnEndRemoval_Click);
            // 
            // btnBeginRemoval
            // 
            this.btnBeginRemoval.Location = new System.Drawing.Point(165, 65);
            this.btnBeginRemoval.Name = "btnBeginRemoval";
            this.btnBeginRemoval.Size = new System.Drawing.Size(100, 23);
            this.btnBeginRemoval.TabIndex = 4;
            this.btnBeginRemoval.Text = "Begin Removal";
            this.btnBeginRemoval.UseVisualStyleBackColor = true;
            this.btnBeginRemoval.Click += new System.EventHandler(this.btnBeginRemoval_Click);
            // 
            // btnEndInsertion
            // 
            this.btnEndInsertion.Location = new System.Drawing.Point(165, 36);
            this.btnEndInsertion.Name = "btnEndInsertion";
            this.btnEndInsertion.Size = new System.Drawing.Size(100, 23);
            this.btnEndInsertion.TabIndex = 3;
            this.btnEndInsertion.Text = "End Insertion";
            this.btnEndInsertion.UseVisualStyleBackColor = true;
            this.btnEndInsertion.Click += new System.EventHandler(this.btnEndInsertion_Click);
            // 
            // btnEscapeSeq
            // 
            this.btnEscapeSeq.Location = new System.Drawing.Point(165, 170);
            this.btnEscapeSeq.Name = "btnEscapeSeq";
            this.btnEscapeSeq.Size = new System.Drawing.Size(100, 23);
            this.btnEscapeSeq.TabIndex = 2;
            this.btnEscapeSeq.Text = "Add Escape Seq.";
            this.btnEscapeSeq.UseVisualStyleBackColor = true;
            this.btnEscapeSeq.Click += new System.EventHandler(this.btnEscapeSeq_Click);
            // 
            // tbPrint
            // 
            this.tbPrint.Location = new System.Drawing.Point(7, 7);
            this.tbPrint.Multiline = true;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Size = new System.Drawing.Size(152, 186);
            this.tbPrint.TabIndex = 1;
            // 
            // btnBeginInsertion
            // 
            this.btnBeginInsertion.Location = new System.Drawing.Point(165, 7);
            this.btnBeginInsertion.Name = "btnBeginInsertion";
            this.btnBeginInsertion.Size = new System.Drawing.Size(100, 23);
            this.btnBeginInsertion.TabIndex = 0;
            this.btnBeginInsertion.Text = "Begin Insertion";
            this.btnBeginInsertion.UseVisualStyleBackColor = true;
            this.btnBeginInsertion.Click += new System.EventHandler(this.btnBeginInsertion_Click);
            // 
            // tabBarcode
            // 
            this.tabBarcode.Controls.Add(this.btnPrintBarCode);
            this.tabBarcode.Controls.Add(this.label6);
            this.tabBarcode.Controls.Add(this.label5);
            this.tabBarcode.Controls.Add(this.tbBarcodeData);
            this.tabBarcode.Controls.Add(this.comboTextPosition);
            this.tabBarcode.Controls.Add(this.label4);
            this.tabBarcode.Controls.Add(this.comboAlignment);
            this.tabBarcode.Controls.Add(this.comboSymbology);
            this.tabBarcode.Controls.Add(this.label3);
            this.tabBarcode.Controls.Add(this.tbWidth);
            this.tabBarcode.Controls.Add(this.label2);
            this.tabBarcode.Controls.Add(this.tbHeight);
            this.tabBarcode.Controls.Add(this.label1);
            this.tabBarcode.Location = new System.Drawing.Point(4, 22);
            this.tabBarcode.Name = "tabBarcode";
            this.tabBarcode.Size = new System.Drawing.Size(575, 199);
            this.tabBarcode.TabIndex = 2;
            this.tabBarcode.Text = "Barcode";
            this.tabBarcode.UseVisualStyleBackColor = true;
            // 
            // btnPrintBarCode
            // 
            this.btnPrintBarCode.Location = new System.Drawing.Point(231, 8);
            this.btnPrintBarCode.Name = "btnPrintBarCode";
            this.btnPrintBarCode.Size = new System.Drawing.Size(99, 23);
            this.btnPrintBarCode.TabIndex = 12;
            this.btnPrintBarCode.Text = "Print Bar Code";
            this.btnPrintBarCode.UseVisualStyleBackColor = true;
            this.btnPrintBarCode.Click += new System.EventHandler(this.btnPrintBarCode_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Barcode Data:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Text Position:";
            // 
            // tbBarcodeData
            // 
            this.tbBarcodeData.Location = new System.Drawing.Point(87, 144);
            this.tbBarcodeData.Name = "tbBarcodeData";
            this.tbBarcodeData.Size = new System.Drawing.Size(121, 20);
            this.tbBarcodeData.TabIndex = 9;
            // 
            // comboTextPosition
            // 
            this.comboTextPosition.FormattingEnabled = true;
            this.comboTextPosition.Location = new System.Drawing.Point(87, 117);
            this.comboTextPosition.Name = "comboTextPosition";
            this.comboTextPosition.Size = new System.Drawing.Size(121, 21);
            this.comboTextPosition.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Alignment:";
            // 
            // comboAlignment
            // 
            this.comboAlignment.FormattingEnabled = true;
            this.comboAlignment.Location = new System.Drawing.Point(87, 90);
            this.comboAlignment.Name = "comboAlignment";
            this.comboAlignment.Size = new System.Drawing.Size(121, 21);
            this.comboAlignment.TabIndex = 6;
            // 
            // comboSymbology
            // 
            this.comboSymbology.FormattingEnabled = true;
            this.comboSymbology.Location = new System.Drawing.Point(87, 62);
            this.comboSymbology.Name = "comboSymbology";
            this.comboSymbology.Size = new System.Drawing.Size(121, 21);
            this.comboSymbology.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Symbology:";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(87, 35);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(121, 20);
            this.tbWidth.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Width:";
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(87, 8);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(121, 20);
            this.tbHeight.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Height:";
            // 
            // TestApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 405);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tbLog);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.cmboPrinterName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TestApp";
            this.Text = "OposTestApp";
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabPrint.ResumeLayout(false);
            this.tabPrint.PerformLayout();
            this.tabBarcode.ResumeLayout(false);
            this.tabBarcode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComboBox cmboPrinterName;
        private Button btnOpen;
        private TextBox tbLog;
        private Button btnClose;
        private TabControl tabControl;
        private TabPage tabGeneral;
        private TabPage tabPrint;
        private Button btnEnable;
        private Button btnDisable;
        private Button btnRelease;
        private Button btnClaim;
        private TextBox tbPrint;
        private Button btnBeginInsertion;
        private Button btnLetterQuality;
        private Button btnValidateData;
        private Button btnPrintImmidiate;
        private Button btnPrintNormal;
        private Button btnCutPaper;
        private Button btnSetBottomLogo;
        private Button btnSetTopLogo;
        private Button btnEndRemoval;
        private Button btnBeginRemoval;
        private Button btnEndInsertion;
        private Button btnEscapeSeq;
        private TabPage tabBarcode;
        private Label label6;
        private Label label5;
        private TextBox tbBarcodeData;
        private ComboBox comboTextPosition;
        private Label label4;
        private ComboBox comboAlignment;
        private ComboBox comboSymbology;
        private Label label3;
        private TextBox tbWidth;
        private Label label2;
        private TextBox tbHeight;
        private Label label1;
        private Button btnPrintBarCode;
    }
}
