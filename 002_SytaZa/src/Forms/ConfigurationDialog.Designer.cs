namespace SytaZa.Forms
{
    partial class ConfigurationDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SytaZa.Forms.ConfigurationDialog));
            this.labelLanguage = new System.Windows.Forms.Label();
            this.xmlPathLabel = new System.Windows.Forms.Label();
            this.DTDPathLabel = new System.Windows.Forms.Label();
            this.EICLabel = new System.Windows.Forms.Label();
            this.ReceiverIDLabel = new System.Windows.Forms.Label();
            this.ReceiverEmailLabel = new System.Windows.Forms.Label();
            this.xmlPathTB = new System.Windows.Forms.TextBox();
            this.dtdPathTextBox = new System.Windows.Forms.TextBox();
            this.eicTB = new System.Windows.Forms.TextBox();
            this.receiverIDTB = new System.Windows.Forms.TextBox();
            this.receiverEmailTB = new System.Windows.Forms.TextBox();
            this.languageDDBox = new System.Windows.Forms.ComboBox();
            this.XMLPathSelector = new System.Windows.Forms.Button();
            this.DTDPathSelector = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.InAreaTB = new System.Windows.Forms.TextBox();
            this.OutAreaTB = new System.Windows.Forms.TextBox();
            this.InAreaLabel = new System.Windows.Forms.Label();
            this.OutAreaLabel = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, "labelLanguage");
            this.labelLanguage.Name = "labelLanguage";
            // 
            // xmlPathLabel
            // 
            resources.ApplyResources(this.xmlPathLabel, "xmlPathLabel");
            this.xmlPathLabel.Name = "xmlPathLabel";
            // 
            // DTDPathLabel
            // 
            resources.ApplyResources(this.DTDPathLabel, "DTDPathLabel");
            this.DTDPathLabel.Name = "DTDPathLabel";
            // 
            // EICLabel
            // 
            resources.ApplyResources(this.EICLabel, "EICLabel");
            this.EICLabel.Name = "EICLabel";
            // 
            // ReceiverIDLabel
            // 
            resources.ApplyResources(this.ReceiverIDLabel, "ReceiverIDLabel");
            this.ReceiverIDLabel.Name = "ReceiverIDLabel";
            // 
            // ReceiverEmailLabel
            // 
            resources.ApplyResources(this.ReceiverEmailLabel, "ReceiverEmailLabel");
            this.ReceiverEmailLabel.Name = "ReceiverEmailLabel";
            // 
            // xmlPathTB
            // 
            this.xmlPathTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(152)))));
            this.xmlPathTB.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.xmlPathTB, "xmlPathTB");
            this.xmlPathTB.Name = "xmlPathTB";
            this.xmlPathTB.Leave += new System.EventHandler(this.xmlPathTB_Leave);
            // 
            // dtdPathTextBox
            // 
            this.dtdPathTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(152)))));
            this.dtdPathTextBox.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.dtdPathTextBox, "dtdPathTextBox");
            this.dtdPathTextBox.Name = "dtdPathTextBox";
            this.dtdPathTextBox.Leave += new System.EventHandler(this.dtdPathTextBox_Leave);
            // 
            // eicTB
            // 
            this.eicTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(152)))));
            this.eicTB.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.eicTB, "eicTB");
            this.eicTB.Name = "eicTB";
            // 
            // receiverIDTB
            // 
            this.receiverIDTB.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.receiverIDTB, "receiverIDTB");
            this.receiverIDTB.Name = "receiverIDTB";
            this.receiverIDTB.TabStop = false;
            // 
            // receiverEmailTB
            // 
            this.receiverEmailTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(152)))));
            this.receiverEmailTB.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.receiverEmailTB, "receiverEmailTB");
            this.receiverEmailTB.Name = "receiverEmailTB";
            this.receiverEmailTB.Leave += new System.EventHandler(this.receiverEmailTB_Leave);
            // 
            // languageDDBox
            // 
            this.languageDDBox.AllowDrop = true;
            this.languageDDBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(145)))), ((int)(((byte)(152)))));
            this.languageDDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.languageDDBox, "languageDDBox");
            this.languageDDBox.ForeColor = System.Drawing.Color.White;
            this.languageDDBox.FormattingEnabled = true;
            this.languageDDBox.Items.AddRange(new object[] {
            resources.GetString("languageDDBox.Items"),
            resources.GetString("languageDDBox.Items1")});
            this.languageDDBox.Name = "languageDDBox";
            this.languageDDBox.SelectedValueChanged += new System.EventHandler(this.LanguageDDBox_SelectedValueChanged);
            // 
            // XMLPathSelector
            // 
            resources.ApplyResources(this.XMLPathSelector, "XMLPathSelector");
            this.XMLPathSelector.Name = "XMLPathSelector";
            this.XMLPathSelector.UseVisualStyleBackColor = true;
            this.XMLPathSelector.Click += new System.EventHandler(this.XMLPathSelector_Click);
            // 
            // DTDPathSelector
            // 
            resources.ApplyResources(this.DTDPathSelector, "DTDPathSelector");
            this.DTDPathSelector.Name = "DTDPathSelector";
            this.DTDPathSelector.UseVisualStyleBackColor = true;
            this.DTDPathSelector.Click += new System.EventHandler(this.DTDPathSelector_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // saveBtn
            // 
            resources.ApplyResources(this.saveBtn, "saveBtn");
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // InAreaTB
            // 
            this.InAreaTB.AcceptsReturn = true;
            this.InAreaTB.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.InAreaTB, "InAreaTB");
            this.InAreaTB.Name = "InAreaTB";
            this.InAreaTB.TabStop = false;
            // 
            // OutAreaTB
            // 
            this.OutAreaTB.AcceptsReturn = true;
            this.OutAreaTB.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.OutAreaTB, "OutAreaTB");
            this.OutAreaTB.Name = "OutAreaTB";
            this.OutAreaTB.TabStop = false;
            // 
            // InAreaLabel
            // 
            resources.ApplyResources(this.InAreaLabel, "InAreaLabel");
            this.InAreaLabel.Name = "InAreaLabel";
            // 
            // OutAreaLabel
            // 
            resources.ApplyResources(this.OutAreaLabel, "OutAreaLabel");
            this.OutAreaLabel.Name = "OutAreaLabel";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cancelBtn);
            this.flowLayoutPanel2.Controls.Add(this.saveBtn);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // ConfigurationDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.OutAreaLabel);
            this.Controls.Add(this.InAreaLabel);
            this.Controls.Add(this.OutAreaTB);
            this.Controls.Add(this.InAreaTB);
            this.Controls.Add(this.DTDPathSelector);
            this.Controls.Add(this.XMLPathSelector);
            this.Controls.Add(this.languageDDBox);
            this.Controls.Add(this.receiverEmailTB);
            this.Controls.Add(this.receiverIDTB);
            this.Controls.Add(this.eicTB);
            this.Controls.Add(this.dtdPathTextBox);
            this.Controls.Add(this.xmlPathTB);
            this.Controls.Add(this.ReceiverEmailLabel);
            this.Controls.Add(this.ReceiverIDLabel);
            this.Controls.Add(this.EICLabel);
            this.Controls.Add(this.DTDPathLabel);
            this.Controls.Add(this.xmlPathLabel);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ConfigurationDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Label xmlPathLabel;
        private System.Windows.Forms.Label DTDPathLabel;
        private System.Windows.Forms.Label EICLabel;
        private System.Windows.Forms.Label ReceiverIDLabel;
        private System.Windows.Forms.Label ReceiverEmailLabel;
        private System.Windows.Forms.TextBox xmlPathTB;
        private System.Windows.Forms.TextBox dtdPathTextBox;
        private System.Windows.Forms.TextBox eicTB;
        private System.Windows.Forms.TextBox receiverIDTB;
        private System.Windows.Forms.TextBox receiverEmailTB;
        private System.Windows.Forms.ComboBox languageDDBox;
        private System.Windows.Forms.Button XMLPathSelector;
        private System.Windows.Forms.Button DTDPathSelector;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.TextBox InAreaTB;
        private System.Windows.Forms.TextBox OutAreaTB;
        private System.Windows.Forms.Label InAreaLabel;
        private System.Windows.Forms.Label OutAreaLabel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
