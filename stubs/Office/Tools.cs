// Stand-in for the VSTO runtime's programming model (Microsoft.Office.Tools, ...Tools.Excel,
// ...Tools.Ribbon, Microsoft.VisualStudio.Tools.Applications.Runtime): host items, named range
// controls, the factory and ribbons, with the members the customization calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using XL = Microsoft.Office.Interop.Excel;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks a host item class that the runtime creates, in the order of its number.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int number) { Number = number; }
        public int Number { get; private set; }
    }
}

namespace Microsoft.Office.Tools
{
    public interface IHostItemProvider { }

    /// <summary>The document's data cache; this stand-in has none (DataHost is null).</summary>
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    public class ActionsPane : ISupportInitialize, IDisposable
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }

    /// <summary>What host items share: the life cycle that the runtime drives.</summary>
    public abstract class HostItemBase : ISupportInitialize
    {
        protected HostItemBase(Microsoft.Office.Tools.Excel.Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            HostFactory = factory;
            PrimaryCookie = primaryCookie;
        }

        internal Microsoft.Office.Tools.Excel.Factory HostFactory { get; private set; }
        public string PrimaryCookie { get; private set; }
        public ICachedDataProvider DataHost { get { return null; } }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() { Startup?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnShutdown() { Shutdown?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }

        internal void RunInitialize() { Initialize(); InitializeDataBindings(); }
        internal void RunFinishInitialization() { FinishInitialization(); }
        internal void RunShutdown() { OnShutdown(); }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    /// <summary>The customization's view of a worksheet with its controls.</summary>
    public interface Worksheet
    {
        ControlCollection Controls { get; }
    }

    public class Factory
    {
        private readonly RibbonFactory _ribbonFactory = new RibbonFactory();

        public Factory(XL.Workbook workbook) { Workbook = workbook; }

        internal XL.Workbook Workbook { get; private set; }

        public RibbonFactory GetRibbonFactory() { return _ribbonFactory; }

        /// <summary>A control bound to the workbook's name primaryCookie (none when the name is not defined).</summary>
        public NamedRange CreateNamedRange(IServiceProvider serviceProvider, IHostItemProvider hostItemProvider,
            string primaryCookie, string identifier, object containerComponent)
        {
            XL.Name name = Workbook.Names.Item(primaryCookie);
            return new NamedRange(identifier, name == null ? null : name.RefersToRange);
        }

        public ActionsPane CreateActionsPane(IServiceProvider serviceProvider, IHostItemProvider hostItemProvider,
            string primaryCookie, string identifier, object containerComponent)
        {
            return new ActionsPane();
        }
    }

    public abstract class WorkbookBase : HostItemBase
    {
        protected WorkbookBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
            : base(factory, serviceProvider, primaryCookie, identifier) { }

        public XL.Workbook InnerObject { get { return HostFactory.Workbook; } }
        public XL.Application Application { get { return InnerObject.Application; } }
        public XL.Sheets Sheets { get { return InnerObject.Sheets; } }
        public XL.Sheets Worksheets { get { return InnerObject.Worksheets; } }
        public XL.Names Names { get { return InnerObject.Names; } }
        public object ActiveSheet { get { return InnerObject.ActiveSheet; } }

        public event XL.WorkbookEvents_SheetActivateEventHandler SheetActivate
        {
            add { InnerObject.SheetActivate += value; }
            remove { InnerObject.SheetActivate -= value; }
        }

        protected T GetHostItem<T>(Type type, string cookie) where T : class
        {
            // In this stub only the cookie "Application" yields an object and any other cookie
            // gives null. The VSTO runtime looks host objects up by their cookie through its host
            // item provider.
            return cookie == "Application" ? Application as T : null;
        }

        /// <summary>The ribbons that this workbook brings; the runtime loads them.</summary>
        protected virtual IRibbonExtension[] CreateRibbonObjects() { return new IRibbonExtension[0]; }

        internal IRibbonExtension[] RunCreateRibbonObjects() { return CreateRibbonObjects(); }
    }

    public abstract class WorksheetBase : HostItemBase, Worksheet
    {
        protected WorksheetBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
            : base(factory, serviceProvider, primaryCookie, identifier)
        {
            InnerObject = factory.Workbook.SheetList.First(s => s.CodeName == primaryCookie);
            Controls = new ControlCollection(InnerObject);
        }

        public XL.Worksheet InnerObject { get; private set; }
        public ControlCollection Controls { get; private set; }
    }

    public class ControlCollection
    {
        private readonly XL.Worksheet _sheet;
        private readonly List<NamedRange> _controls = new List<NamedRange>();

        internal ControlCollection(XL.Worksheet sheet) { _sheet = sheet; }

        public object this[string name] { get { return _controls.FirstOrDefault(c => c.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }

        /// <summary>Adds a control over range and the workbook name that it stands for.</summary>
        public NamedRange AddNamedRange(XL.Range range, string name)
        {
            if (Contains(name)) throw new ArgumentException("A control named " + name + " exists already.");
            _sheet.Parent.Names.Add(name, range);
            var control = new NamedRange(name, range);
            _controls.Add(control);
            return control;
        }

        /// <summary>Removes and disposes the control; its workbook name stays, as in VSTO.</summary>
        public void Remove(string name)
        {
            NamedRange control = (NamedRange)this[name];
            if (control == null) return;
            _controls.Remove(control);
            control.Dispose();
        }
    }

    /// <summary>A range control: Change and Selected fire for cells inside it.</summary>
    public class NamedRange : ISupportInitialize, IDisposable
    {
        internal NamedRange(string name, XL.Range range)
        {
            Name = name;
            RefersToRange = range;
            if (range == null) return;
            range.Worksheet.Change += OnSheetChange;
            range.Worksheet.SelectionChange += OnSheetSelection;
        }

        public string Name { get; private set; }
        public XL.Range RefersToRange { get; private set; }
        public XL.Range Cells { get { return RefersToRange.Cells; } }
        public DataSourceUpdateMode DefaultDataSourceUpdateMode { get; set; }

        public event XL.DocEvents_ChangeEventHandler Change;
        public event XL.DocEvents_SelectionChangeEventHandler Selected;

        private void OnSheetChange(XL.Range target) { if (RefersToRange.Intersects(target)) Change?.Invoke(target); }
        private void OnSheetSelection(XL.Range target) { if (RefersToRange.Intersects(target)) Selected?.Invoke(target); }

        public void BeginInit() { }
        public void EndInit() { }

        public void Dispose()
        {
            if (RefersToRange == null) return;
            RefersToRange.Worksheet.Change -= OnSheetChange;
            RefersToRange.Worksheet.SelectionChange -= OnSheetSelection;
        }
    }
}

namespace Microsoft.Office.Tools.Excel.Controls
{
    /// <summary>A Windows Forms button, as VSTO's host control is one.</summary>
    public class Button : System.Windows.Forms.Button { }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public interface IRibbonExtension { }

    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
    }

    public abstract class RibbonControl
    {
        public string Name { get; set; }
        public string Label { get; set; }
    }

    public class RibbonGroup : RibbonControl
    {
        internal RibbonGroup() { Items = new List<RibbonControl>(); }
        public IList<RibbonControl> Items { get; private set; }
    }

    public class RibbonButton : RibbonControl
    {
        internal RibbonButton() { Enabled = true; }
        public bool Enabled { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>What a user's click does: nothing while the button is disabled.</summary>
        public void PerformClick() { if (Enabled) Click?.Invoke(this, new RibbonControlEventArgs()); }
    }

    public abstract class RibbonBase : Component, IRibbonExtension
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; private set; }
        public event RibbonUIEventHandler Load;

        internal void RaiseLoad() { Load?.Invoke(this, new RibbonUIEventArgs()); }

        /// <summary>The ribbon's buttons, found by their names.</summary>
        public RibbonButton FindButton(string name)
        {
            return GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Select(f => f.GetValue(this) as RibbonButton).FirstOrDefault(b => b != null && b.Name == name);
        }
    }

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;
        protected RibbonCollectionBase(RibbonFactory factory) { _factory = factory; }
        protected T GetRibbon<T>() where T : RibbonBase { return _factory.Ribbons.OfType<T>().FirstOrDefault(); }
    }
}
