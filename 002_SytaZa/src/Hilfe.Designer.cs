namespace SytaZa
{
    /// <summary>
    /// Excel worksheet class.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(4)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hilfe : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        #region Private Members
        private void Tabelle4_Startup(object sender, System.EventArgs e)
        {
        }
        
        private void Tabelle4_Shutdown(object sender, System.EventArgs e)
        {
        }
        
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Tabelle4_Startup);
            this.Shutdown += new System.EventHandler(Tabelle4_Shutdown);
        }
        #endregion
        #region Workbook Designer Generated Code

        #region VSTO Designer generated code
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            Globals.Hilfe = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            if ((this.DataHost == null))
            {
                return;
            }
            if (((global::Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).IsCacheInitialized)
            {
                ((global::Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).FillCachedData(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData()
        {

        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            ((global::Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).StartCaching(this, MemberName);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            ((global::Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).StopCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return ((global::Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).IsCached(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAN_de_00100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentProcessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentClassificationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DateOfDocumentCreation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_SenderIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_SenderRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_ReceiverIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_ReceiverRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_AuctionTimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_AuctionTimeSeriesIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_AuctionTimeSeriesVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_BusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_ObjectAggregation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_OutArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_InArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_OutParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_InParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_CapacityContractType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_CapacityAgreementIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_MeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_TimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Resolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_quantitiy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_XML_Path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DTD_Path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Energy_Identification_Code_EIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Receiver_Identification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Receiver_E_Mail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_In_Areas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Out_Areas)).BeginInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Out_Areas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_In_Areas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Receiver_E_Mail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Receiver_Identification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Energy_Identification_Code_EIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DTD_Path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_XML_Path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_quantitiy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Resolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_TimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_MeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_CapacityAgreementIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_CapacityContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_InParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_OutParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_InArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_OutArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_ObjectAggregation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_BusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_AuctionTimeSeriesVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_AuctionTimeSeriesIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_AuctionTimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_ReceiverRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_ReceiverIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_SenderRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_SenderIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DateOfDocumentCreation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentClassificationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentProcessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hilfe_DocumentIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAN_de_00100)).EndInit();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls()
        {
            this.MAN_de_00100 = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "MAN_de_00100", "MAN_de_00100", this);
            this.Hilfe_DocumentIdentification = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DocumentIdentification", "Hilfe_DocumentIdentification", this);
            this.Hilfe_DocumentType = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DocumentType", "Hilfe_DocumentType", this);
            this.Hilfe_DocumentVersion = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DocumentVersion", "Hilfe_DocumentVersion", this);
            this.Hilfe_DocumentProcessType = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DocumentProcessType", "Hilfe_DocumentProcessType", this);
            this.Hilfe_DocumentClassificationType = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DocumentClassificationType", "Hilfe_DocumentClassificationType", this);
            this.Hilfe_DateOfDocumentCreation = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DateOfDocumentCreation", "Hilfe_DateOfDocumentCreation", this);
            this.Hilfe_SenderIdentification = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_SenderIdentification", "Hilfe_SenderIdentification", this);
            this.Hilfe_SenderRole = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_SenderRole", "Hilfe_SenderRole", this);
            this.Hilfe_ReceiverIdentification = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_ReceiverIdentification", "Hilfe_ReceiverIdentification", this);
            this.Hilfe_ReceiverRole = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_ReceiverRole", "Hilfe_ReceiverRole", this);
            this.Hilfe_AuctionTimeInterval = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_AuctionTimeInterval", "Hilfe_AuctionTimeInterval", this);
            this.Hilfe_AuctionTimeSeriesIdentification = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_AuctionTimeSeriesIdentification", "Hilfe_AuctionTimeSeriesIdentification", this);
            this.Hilfe_AuctionTimeSeriesVersion = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_AuctionTimeSeriesVersion", "Hilfe_AuctionTimeSeriesVersion", this);
            this.Hilfe_BusinessType = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_BusinessType", "Hilfe_BusinessType", this);
            this.Hilfe_Product = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Product", "Hilfe_Product", this);
            this.Hilfe_ObjectAggregation = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_ObjectAggregation", "Hilfe_ObjectAggregation", this);
            this.Hilfe_OutArea = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_OutArea", "Hilfe_OutArea", this);
            this.Hilfe_InArea = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_InArea", "Hilfe_InArea", this);
            this.Hilfe_OutParty = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_OutParty", "Hilfe_OutParty", this);
            this.Hilfe_InParty = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_InParty", "Hilfe_InParty", this);
            this.Hilfe_CapacityContractType = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_CapacityContractType", "Hilfe_CapacityContractType", this);
            this.Hilfe_CapacityAgreementIdentification = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_CapacityAgreementIdentification", "Hilfe_CapacityAgreementIdentification", this);
            this.Hilfe_MeasurementUnit = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_MeasurementUnit", "Hilfe_MeasurementUnit", this);
            this.Hilfe_TimeInterval = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_TimeInterval", "Hilfe_TimeInterval", this);
            this.Hilfe_Resolution = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Resolution", "Hilfe_Resolution", this);
            this.Hilfe_hour = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_hour", "Hilfe_hour", this);
            this.Hilfe_quantitiy = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_quantitiy", "Hilfe_quantitiy", this);
            this.Hilfe_Language = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Language", "Hilfe_Language", this);
            this.Hilfe_XML_Path = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_XML_Path", "Hilfe_XML_Path", this);
            this.Hilfe_DTD_Path = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_DTD_Path", "Hilfe_DTD_Path", this);
            this.Hilfe_Energy_Identification_Code_EIC = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Energy_Identification_Code_EIC", "Hilfe_Energy_Identification_Code_EIC", this);
            this.Hilfe_Receiver_Identification = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Receiver_Identification", "Hilfe_Receiver_Identification", this);
            this.Hilfe_Receiver_E_Mail = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Receiver_E_Mail", "Hilfe_Receiver_E_Mail", this);
            this.Hilfe_In_Areas = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_In_Areas", "Hilfe_In_Areas", this);
            this.Hilfe_Out_Areas = Globals.Factory.CreateNamedRange(((System.IServiceProvider)(null)), ((Microsoft.Office.Tools.IHostItemProvider)(null)), "Hilfe_Out_Areas", "Hilfe_Out_Areas", this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
            this.MAN_de_00100.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DocumentIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DocumentType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DocumentVersion.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DocumentProcessType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DocumentClassificationType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DateOfDocumentCreation.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_SenderIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_SenderRole.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_ReceiverIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_ReceiverRole.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_AuctionTimeInterval.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_AuctionTimeSeriesIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_AuctionTimeSeriesVersion.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_BusinessType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Product.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_ObjectAggregation.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_OutArea.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_InArea.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_OutParty.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_InParty.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_CapacityContractType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_CapacityAgreementIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_MeasurementUnit.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_TimeInterval.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Resolution.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_hour.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_quantitiy.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Language.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_XML_Path.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_DTD_Path.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Energy_Identification_Code_EIC.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Receiver_Identification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Receiver_E_Mail.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_In_Areas.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Hilfe_Out_Areas.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool NeedsFill(string MemberName)
        {
            return ((global::Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).NeedsFill(this, MemberName);
        }

        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            ((System.IDisposable)(this.Hilfe_Out_Areas)).Dispose();
            ((System.IDisposable)(this.Hilfe_In_Areas)).Dispose();
            ((System.IDisposable)(this.Hilfe_Receiver_E_Mail)).Dispose();
            ((System.IDisposable)(this.Hilfe_Receiver_Identification)).Dispose();
            ((System.IDisposable)(this.Hilfe_Energy_Identification_Code_EIC)).Dispose();
            ((System.IDisposable)(this.Hilfe_DTD_Path)).Dispose();
            ((System.IDisposable)(this.Hilfe_XML_Path)).Dispose();
            ((System.IDisposable)(this.Hilfe_Language)).Dispose();
            ((System.IDisposable)(this.Hilfe_quantitiy)).Dispose();
            ((System.IDisposable)(this.Hilfe_hour)).Dispose();
            ((System.IDisposable)(this.Hilfe_Resolution)).Dispose();
            ((System.IDisposable)(this.Hilfe_TimeInterval)).Dispose();
            ((System.IDisposable)(this.Hilfe_MeasurementUnit)).Dispose();
            ((System.IDisposable)(this.Hilfe_CapacityAgreementIdentification)).Dispose();
            ((System.IDisposable)(this.Hilfe_CapacityContractType)).Dispose();
            ((System.IDisposable)(this.Hilfe_InParty)).Dispose();
            ((System.IDisposable)(this.Hilfe_OutParty)).Dispose();
            ((System.IDisposable)(this.Hilfe_InArea)).Dispose();
            ((System.IDisposable)(this.Hilfe_OutArea)).Dispose();
            ((System.IDisposable)(this.Hilfe_ObjectAggregation)).Dispose();
            ((System.IDisposable)(this.Hilfe_Product)).Dispose();
            ((System.IDisposable)(this.Hilfe_BusinessType)).Dispose();
            ((System.IDisposable)(this.Hilfe_AuctionTimeSeriesVersion)).Dispose();
            ((System.IDisposable)(this.Hilfe_AuctionTimeSeriesIdentification)).Dispose();
            ((System.IDisposable)(this.Hilfe_AuctionTimeInterval)).Dispose();
            ((System.IDisposable)(this.Hilfe_ReceiverRole)).Dispose();
            ((System.IDisposable)(this.Hilfe_ReceiverIdentification)).Dispose();
            ((System.IDisposable)(this.Hilfe_SenderRole)).Dispose();
            ((System.IDisposable)(this.Hilfe_SenderIdentification)).Dispose();
            ((System.IDisposable)(this.Hilfe_DateOfDocumentCreation)).Dispose();
            ((System.IDisposable)(this.Hilfe_DocumentClassificationType)).Dispose();
            ((System.IDisposable)(this.Hilfe_DocumentProcessType)).Dispose();
            ((System.IDisposable)(this.Hilfe_DocumentVersion)).Dispose();
            ((System.IDisposable)(this.Hilfe_DocumentType)).Dispose();
            ((System.IDisposable)(this.Hilfe_DocumentIdentification)).Dispose();
            ((System.IDisposable)(this.MAN_de_00100)).Dispose();
            base.OnShutdown();
        }
        #endregion

    }
}
