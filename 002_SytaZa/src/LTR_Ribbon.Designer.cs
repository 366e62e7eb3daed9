using Microsoft.Office.Tools.Ribbon;

namespace SytaZa
{
    partial class LTR_Ribbon
    {
        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.GroupTimeSeries = this.Factory.CreateRibbonGroup();
            this.AddTSBtn = this.Factory.CreateRibbonButton();
            this.CopyTSBtn = this.Factory.CreateRibbonButton();
            this.DeleteTSBtn = this.Factory.CreateRibbonButton();
            this.GroupXML = this.Factory.CreateRibbonGroup();
            this.ValidateXMLBtn = this.Factory.CreateRibbonButton();
            this.SaveXMLBtn = this.Factory.CreateRibbonButton();
            this.SendXML = this.Factory.CreateRibbonButton();
            this.GroupSettings = this.Factory.CreateRibbonGroup();
            this.LTRBaseDataBtn = this.Factory.CreateRibbonButton();
            // 
            // GroupTimeSeries
            // 
            this.GroupTimeSeries.Items.Add(this.AddTSBtn);
            this.GroupTimeSeries.Items.Add(this.CopyTSBtn);
            this.GroupTimeSeries.Items.Add(this.DeleteTSBtn);
            this.GroupTimeSeries.Label = "Time Series";
            this.GroupTimeSeries.Name = "GroupTimeSeries";
            this.AddTSBtn.Label = "Add TS";
            this.AddTSBtn.Name = "AddTSBtn";
            this.AddTSBtn.Click += new RibbonControlEventHandler(this.AddTSBtn_Click);
            this.CopyTSBtn.Label = "Copy TS";
            this.CopyTSBtn.Name = "CopyTSBtn";
            this.CopyTSBtn.Click += new RibbonControlEventHandler(this.CopyTSBtn_Click);
            this.DeleteTSBtn.Label = "Delete TS";
            this.DeleteTSBtn.Name = "DeleteTSBtn";
            this.DeleteTSBtn.Click += new RibbonControlEventHandler(this.DeleteTSBtn_Click);
            // 
            // GroupXML
            // 
            this.GroupXML.Items.Add(this.ValidateXMLBtn);
            this.GroupXML.Items.Add(this.SaveXMLBtn);
            this.GroupXML.Items.Add(this.SendXML);
            this.GroupXML.Label = "XML";
            this.GroupXML.Name = "GroupXML";
            this.ValidateXMLBtn.Label = "Validate XML";
            this.ValidateXMLBtn.Name = "ValidateXMLBtn";
            this.ValidateXMLBtn.Click += new RibbonControlEventHandler(this.ValidateXMLBtn_Click);
            this.SaveXMLBtn.Label = "Save XML";
            this.SaveXMLBtn.Name = "SaveXMLBtn";
            this.SaveXMLBtn.Click += new RibbonControlEventHandler(this.SaveXMLBtn_Click);
            this.SendXML.Label = "Send XML";
            this.SendXML.Name = "SendXML";
            this.SendXML.Click += new RibbonControlEventHandler(this.SendXML_Click);
            // 
            // GroupSettings
            // 
            this.GroupSettings.Items.Add(this.LTRBaseDataBtn);
            this.GroupSettings.Label = "Settings";
            this.GroupSettings.Name = "GroupSettings";
            this.LTRBaseDataBtn.Label = "Base data";
            this.LTRBaseDataBtn.Name = "LTRBaseDataBtn";
            this.LTRBaseDataBtn.Click += new RibbonControlEventHandler(this.LTRBaseDataBtn_Click);
            // 
            // LTR_Ribbon
            // 
            this.Load += new RibbonUIEventHandler(this.LTR_Ribbon_Load);
        }

        #endregion
    }
}
