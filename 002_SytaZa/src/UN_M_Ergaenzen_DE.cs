/*
 * Wraps thirty-seven workbook names on the Excel worksheet class Manual as NamedRange controls,
 * and gives typed access to one ribbon. The host drives the sheet through its overrides.
 * Initialize publishes the instance in Globals.Manual, fills cached data, then creates and
 * configures the ranges. InitializeDataBindings wraps the empty BindToData step in BeginInit and
 * EndInit calls, and FinishInitialization attaches the Startup and Shutdown handlers before
 * raising Startup. The range fields are shared state: InitializeControls assigns them, and every
 * step that later touches them, ending with disposal in OnShutdown, needs that to have happened
 * first.
 */
namespace SytaZa {
    
    /// <summary>
    ///   Is used to declare startup object 'Manual'. Manual class should be used as start-up object if it inherits from 'WorksheetBase' class
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(5)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Manual : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        
        /// <summary>
        /// Empty handler. InternalStartup attaches it to Startup, so any sheet setup added here
        /// runs when FinishInitialization calls OnStartup.
        /// </summary>
        private void Tabelle6_Startup(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Empty handler, attached to Shutdown in InternalStartup. Shutdown code that reads the
        /// range fields must keep in mind that OnShutdown disposes them before it calls the base
        /// shutdown.
        /// </summary>
        private void Tabelle6_Shutdown(object sender, System.EventArgs e)
        {
        }
        
        #region VSTO Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            // These handlers are attached at run time rather than declared, so they take effect
            // only because FinishInitialization calls InternalStartup before OnStartup.
            this.Startup += new System.EventHandler(this.Tabelle6_Startup);
            // Each call to InternalStartup adds another copy of each handler, so running it twice
            // would make both handlers fire twice per event.
            this.Shutdown += new System.EventHandler(this.Tabelle6_Shutdown);
        }
        
        #endregion
        
        /// <summary>
        /// Initialize is the first override of the setup sequence shown here, and its step order
        /// matters. It publishes the instance, enables visual styles, and loads cached data. It
        /// then creates the range controls, configures them, and finally runs the empty data step.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Initialize() {
            // The base initialization runs first, so the sheet state it sets up, including
            // DataHost, can be used by the cached-data step below.
            base.Initialize();
            // Stores this instance in the shared Globals.Manual slot. Code elsewhere that reaches
            // the sheet through Globals.Manual finds it set only from this point on.
            Globals.Manual = this;
            // Turns on visual styles for Windows Forms controls in the process before any control
            // is created.
            global::System.Windows.Forms.Application.EnableVisualStyles();
            // Cached data is filled before InitializeControls runs, so at this point the range
            // fields are not yet assigned.
            this.InitializeCachedData();
            // Creates all thirty-seven NamedRange fields. InitializeComponents,
            // BeginInitialization, EndInitialization and OnShutdown all dereference these fields,
            // so this call must come before any of them.
            this.InitializeControls();
            // Configures the ranges just created. If these two calls were swapped, it would
            // dereference unassigned fields.
            this.InitializeComponents();
            // Calls the data step, which is empty in this class.
            this.InitializeData();
        }
        
        /// <summary>
        /// FinishInitialization wires the event handlers and then raises Startup. This order makes
        /// the Startup handler present before the event fires.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        protected override void FinishInitialization() {
            // Attaches Tabelle6_Startup and Tabelle6_Shutdown.
            this.InternalStartup();
            // OnStartup raises the Startup event, so the handler attached just above runs now.
            this.OnStartup();
        }
        
        /// <summary>
        /// InitializeDataBindings wraps the binding step in a begin/end pair, so the sheet and its
        /// ranges are in initialization mode while bindings are set up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        protected override void InitializeDataBindings() {
            // Puts the sheet and every range into initialization mode before any binding is made.
            this.BeginInitialization();
            // BindToData is empty, so with no bindings added this pair only enters and leaves
            // initialization mode.
            this.BindToData();
            // Leaves initialization mode for each range and then for the sheet.
            this.EndInitialization();
        }
        
        /// <summary>
        /// Fills members from the data cache only when a data host exists and its cache is
        /// initialized. Otherwise it returns without doing anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void InitializeCachedData() {
            // With no data host there is no cache to read, so the method returns early instead of
            // dereferencing null.
            if ((this.DataHost == null)) {
                return;
            }
            // When the host's cache has not been initialized, this step is skipped and the members
            // keep whatever values they had.
            if (this.DataHost.IsCacheInitialized) {
                // The host writes cached values into the members of this instance.
                this.DataHost.FillCachedData(this);
            }
        }
        
        /// <summary>
        /// InitializeData has an empty body. It is the last step of Initialize, and code added here
        /// runs after the ranges have been created and configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void InitializeData() {
        }
        
        /// <summary>
        /// BindToData has an empty body. It runs between BeginInitialization and EndInitialization,
        /// so any bindings added here are made while every range is in initialization mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }
        
        /// <summary>
        /// StartCaching, StopCaching, IsCached and NeedsFill below are thin forwarders to DataHost
        /// with this instance as the owner. Unlike InitializeCachedData they do not test DataHost
        /// for null, so they need a data host to be present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            // Asks the host to include the member named MemberName of this sheet in its data
            // cache.
            this.DataHost.StartCaching(this, MemberName);
        }
        
        /// <summary>
        /// Asks the host to stop caching the member named MemberName of this sheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        /// <summary>
        /// Returns the host's answer on whether the member named MemberName of this sheet is
        /// currently cached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
        }
        
        /// <summary>
        /// Calls BeginInit on the sheet first and then on each range in creation order.
        /// EndInitialization undoes this in exact reverse, so the calls nest like brackets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void BeginInitialization() {
            // The sheet enters initialization mode before its ranges, and EndInitialization leaves
            // it after them. Adding a range means adding matching lines here and in
            // EndInitialization at mirrored positions.
            this.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabelle6_Print_Titles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAN_en_00100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentProcessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentClassificationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DateOfDocumentCreation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_SenderIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_SenderRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_ReceiverIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_ReceiverRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_AuctionTimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_AuctionTimeSeriesIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_AuctionTimeSeriesVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_BusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_ObjectAggregation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_OutArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_InArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_OutParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_InParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_CapacityContractType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_CapacityAgreementIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_MeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_TimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Resolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_XML_Path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DTD_Path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Energy_Identification_Code_EIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Receiver_Identification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Receiver_E_Mail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_In_Areas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Out_Areas)).BeginInit();
        }
        
        /// <summary>
        /// EndInitialization closes the ranges in reverse of the order BeginInitialization opened
        /// them, ending with Tabelle6_Print_Titles. That keeps each range's EndInit inside the
        /// sheet's initialization scope.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void EndInitialization() {
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Out_Areas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_In_Areas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Receiver_E_Mail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Receiver_Identification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Energy_Identification_Code_EIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DTD_Path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_XML_Path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Resolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_TimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_MeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_CapacityAgreementIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_CapacityContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_InParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_OutParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_InArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_OutArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_ObjectAggregation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_BusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_AuctionTimeSeriesVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_AuctionTimeSeriesIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_AuctionTimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_ReceiverRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_ReceiverIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_SenderRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_SenderIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DateOfDocumentCreation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentClassificationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentProcessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_DocumentIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAN_en_00100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabelle6_Print_Titles)).EndInit();
            // The sheet's own EndInit comes last, after every range has left initialization mode,
            // which mirrors its BeginInit being first.
            this.EndInit();
        }
        
        /// <summary>
        /// Creates one NamedRange field for each workbook name, all with this sheet as the
        /// container. The first string is the name looked up in the workbook and the second is the
        /// control's name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void InitializeControls() {
            // Print_Titles uses Excel's sheet-qualified form Tabelle6!Print_Titles as the workbook
            // name. The control name replaces the "!" with "_", because "!" cannot appear in the
            // control name.
            this.Tabelle6_Print_Titles = Globals.Factory.CreateNamedRange(null, null, "Tabelle6!Print_Titles", "Tabelle6_Print_Titles", this);
            // From here on, each range's workbook name and control name are the same string.
            // Renaming a name in the workbook requires the matching change to the third argument.
            this.MAN_en_00100 = Globals.Factory.CreateNamedRange(null, null, "MAN_en_00100", "MAN_en_00100", this);
            // Each of these calls assigns a field that the later steps use, so a name left out
            // here would cause a null dereference in InitializeComponents and OnShutdown.
            this.Manual_DocumentIdentification = Globals.Factory.CreateNamedRange(null, null, "Manual_DocumentIdentification", "Manual_DocumentIdentification", this);
            this.Manual_DocumentType = Globals.Factory.CreateNamedRange(null, null, "Manual_DocumentType", "Manual_DocumentType", this);
            this.Manual_DocumentVersion = Globals.Factory.CreateNamedRange(null, null, "Manual_DocumentVersion", "Manual_DocumentVersion", this);
            this.Manual_DocumentProcessType = Globals.Factory.CreateNamedRange(null, null, "Manual_DocumentProcessType", "Manual_DocumentProcessType", this);
            this.Manual_DocumentClassificationType = Globals.Factory.CreateNamedRange(null, null, "Manual_DocumentClassificationType", "Manual_DocumentClassificationType", this);
            this.Manual_DateOfDocumentCreation = Globals.Factory.CreateNamedRange(null, null, "Manual_DateOfDocumentCreation", "Manual_DateOfDocumentCreation", this);
            this.Manual_SenderIdentification = Globals.Factory.CreateNamedRange(null, null, "Manual_SenderIdentification", "Manual_SenderIdentification", this);
            this.Manual_SenderRole = Globals.Factory.CreateNamedRange(null, null, "Manual_SenderRole", "Manual_SenderRole", this);
            this.Manual_ReceiverIdentification = Globals.Factory.CreateNamedRange(null, null, "Manual_ReceiverIdentification", "Manual_ReceiverIdentification", this);
            this.Manual_ReceiverRole = Globals.Factory.CreateNamedRange(null, null, "Manual_ReceiverRole", "Manual_ReceiverRole", this);
            this.Manual_AuctionTimeInterval = Globals.Factory.CreateNamedRange(null, null, "Manual_AuctionTimeInterval", "Manual_AuctionTimeInterval", this);
            this.Manual_AuctionTimeSeriesIdentification = Globals.Factory.CreateNamedRange(null, null, "Manual_AuctionTimeSeriesIdentification", "Manual_AuctionTimeSeriesIdentification", this);
            this.Manual_AuctionTimeSeriesVersion = Globals.Factory.CreateNamedRange(null, null, "Manual_AuctionTimeSeriesVersion", "Manual_AuctionTimeSeriesVersion", this);
            this.Manual_BusinessType = Globals.Factory.CreateNamedRange(null, null, "Manual_BusinessType", "Manual_BusinessType", this);
            this.Manual_Product = Globals.Factory.CreateNamedRange(null, null, "Manual_Product", "Manual_Product", this);
            this.Manual_ObjectAggregation = Globals.Factory.CreateNamedRange(null, null, "Manual_ObjectAggregation", "Manual_ObjectAggregation", this);
            this.Manual_OutArea = Globals.Factory.CreateNamedRange(null, null, "Manual_OutArea", "Manual_OutArea", this);
            this.Manual_InArea = Globals.Factory.CreateNamedRange(null, null, "Manual_InArea", "Manual_InArea", this);
            this.Manual_OutParty = Globals.Factory.CreateNamedRange(null, null, "Manual_OutParty", "Manual_OutParty", this);
            this.Manual_InParty = Globals.Factory.CreateNamedRange(null, null, "Manual_InParty", "Manual_InParty", this);
            this.Manual_CapacityContractType = Globals.Factory.CreateNamedRange(null, null, "Manual_CapacityContractType", "Manual_CapacityContractType", this);
            this.Manual_CapacityAgreementIdentification = Globals.Factory.CreateNamedRange(null, null, "Manual_CapacityAgreementIdentification", "Manual_CapacityAgreementIdentification", this);
            this.Manual_MeasurementUnit = Globals.Factory.CreateNamedRange(null, null, "Manual_MeasurementUnit", "Manual_MeasurementUnit", this);
            this.Manual_TimeInterval = Globals.Factory.CreateNamedRange(null, null, "Manual_TimeInterval", "Manual_TimeInterval", this);
            this.Manual_Resolution = Globals.Factory.CreateNamedRange(null, null, "Manual_Resolution", "Manual_Resolution", this);
            this.Manual_hour = Globals.Factory.CreateNamedRange(null, null, "Manual_hour", "Manual_hour", this);
            this.Manual_quantity = Globals.Factory.CreateNamedRange(null, null, "Manual_quantity", "Manual_quantity", this);
            this.Manual_Language = Globals.Factory.CreateNamedRange(null, null, "Manual_Language", "Manual_Language", this);
            this.Manual_XML_Path = Globals.Factory.CreateNamedRange(null, null, "Manual_XML_Path", "Manual_XML_Path", this);
            this.Manual_DTD_Path = Globals.Factory.CreateNamedRange(null, null, "Manual_DTD_Path", "Manual_DTD_Path", this);
            this.Manual_Energy_Identification_Code_EIC = Globals.Factory.CreateNamedRange(null, null, "Manual_Energy_Identification_Code_EIC", "Manual_Energy_Identification_Code_EIC", this);
            this.Manual_Receiver_Identification = Globals.Factory.CreateNamedRange(null, null, "Manual_Receiver_Identification", "Manual_Receiver_Identification", this);
            this.Manual_Receiver_E_Mail = Globals.Factory.CreateNamedRange(null, null, "Manual_Receiver_E_Mail", "Manual_Receiver_E_Mail", this);
            this.Manual_In_Areas = Globals.Factory.CreateNamedRange(null, null, "Manual_In_Areas", "Manual_In_Areas", this);
            this.Manual_Out_Areas = Globals.Factory.CreateNamedRange(null, null, "Manual_Out_Areas", "Manual_Out_Areas", this);
        }
        
        /// <summary>
        /// InitializeComponents gives every range a default data source update mode of Never.
        /// Windows Forms bindings added without an explicit update mode then never write control
        /// values back to their data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void InitializeComponents() {
            // Never applies only to bindings created with the default mode. A binding that passes
            // its own DataSourceUpdateMode overrides this setting.
            this.Tabelle6_Print_Titles.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.MAN_en_00100.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DocumentIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DocumentType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DocumentVersion.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DocumentProcessType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DocumentClassificationType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DateOfDocumentCreation.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_SenderIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_SenderRole.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_ReceiverIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_ReceiverRole.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_AuctionTimeInterval.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_AuctionTimeSeriesIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_AuctionTimeSeriesVersion.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_BusinessType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Product.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_ObjectAggregation.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_OutArea.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_InArea.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_OutParty.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_InParty.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_CapacityContractType.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_CapacityAgreementIdentification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_MeasurementUnit.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_TimeInterval.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Resolution.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_hour.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_quantity.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Language.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_XML_Path.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_DTD_Path.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Energy_Identification_Code_EIC.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Receiver_Identification.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Receiver_E_Mail.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_In_Areas.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
            this.Manual_Out_Areas.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never;
        }
        
        /// <summary>
        /// Returns the host's answer on whether the member named MemberName of this sheet still has
        /// to be filled from the cache. Like the other forwarders, it dereferences DataHost
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        
        /// <summary>
        /// OnShutdown disposes every range in reverse creation order and only then runs the base
        /// shutdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        protected override void OnShutdown() {
            // Disposal starts with the range created last, Manual_Out_Areas, and ends with the one
            // created first. This mirrors InitializeControls.
            this.Manual_Out_Areas.Dispose();
            this.Manual_In_Areas.Dispose();
            this.Manual_Receiver_E_Mail.Dispose();
            this.Manual_Receiver_Identification.Dispose();
            this.Manual_Energy_Identification_Code_EIC.Dispose();
            this.Manual_DTD_Path.Dispose();
            this.Manual_XML_Path.Dispose();
            this.Manual_Language.Dispose();
            this.Manual_quantity.Dispose();
            this.Manual_hour.Dispose();
            this.Manual_Resolution.Dispose();
            this.Manual_TimeInterval.Dispose();
            this.Manual_MeasurementUnit.Dispose();
            this.Manual_CapacityAgreementIdentification.Dispose();
            this.Manual_CapacityContractType.Dispose();
            this.Manual_InParty.Dispose();
            this.Manual_OutParty.Dispose();
            this.Manual_InArea.Dispose();
            this.Manual_OutArea.Dispose();
            this.Manual_ObjectAggregation.Dispose();
            this.Manual_Product.Dispose();
            this.Manual_BusinessType.Dispose();
            this.Manual_AuctionTimeSeriesVersion.Dispose();
            this.Manual_AuctionTimeSeriesIdentification.Dispose();
            this.Manual_AuctionTimeInterval.Dispose();
            this.Manual_ReceiverRole.Dispose();
            this.Manual_ReceiverIdentification.Dispose();
            this.Manual_SenderRole.Dispose();
            this.Manual_SenderIdentification.Dispose();
            this.Manual_DateOfDocumentCreation.Dispose();
            this.Manual_DocumentClassificationType.Dispose();
            this.Manual_DocumentProcessType.Dispose();
            this.Manual_DocumentVersion.Dispose();
            this.Manual_DocumentType.Dispose();
            this.Manual_DocumentIdentification.Dispose();
            this.MAN_en_00100.Dispose();
            this.Tabelle6_Print_Titles.Dispose();
            // The base shutdown runs after all ranges are disposed. Anything it triggers, such as
            // the Shutdown handler attached in InternalStartup, must not use these range fields.
            base.OnShutdown();
        }
    }
    
    /// <summary>
    /// ThisRibbonCollection is a collection of ribbons built on RibbonCollectionBase that adds a
    /// typed property for the LTR_Ribbon type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase {
        /// <summary>
        /// Passes the ribbon factory straight to the base collection and does no other work.
        /// </summary>
        internal ThisRibbonCollection(global::Microsoft.Office.Tools.Ribbon.RibbonFactory factory) :
                base(factory) {
        }

        /// <summary>
        /// The getter does not store the result in a field; each read of this property calls
        /// GetRibbon again.
        /// </summary>
        internal SytaZa.LTR_Ribbon LTR_Ribbon {
            get {
                // GetRibbon looks up the ribbon of type LTR_Ribbon held by the collection and
                // returns it as that type.
                return this.GetRibbon<SytaZa.LTR_Ribbon>();
            }
        }
    }
}
