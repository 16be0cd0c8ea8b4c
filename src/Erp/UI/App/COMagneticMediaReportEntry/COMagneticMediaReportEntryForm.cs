/*
 * Drives an editor for one magnetic media report header held in the form's Transaction, mapping
 * toolbar actions to transaction calls such as GetNew, Update, Undo, Delete, Refresh and
 * ClearDataSets. The EpiTransaction constructor stores the transaction, binds the tree and
 * navigation combo, and attaches key field, view notification and column change handlers that
 * Dispose later removes. Editing BookID, SchemaID, DefinitionID or FiscalYear refills the
 * definition combo, resets header defaults, recomputes DeliveryNumber and re-notifies the view.
 * The Generate action validates schema and chart of accounts, zeroes and saves LastDeliveryNumber,
 * then builds ReportID criteria and launches a modal form with them.
 */
using System;
using Ice.Lib.Framework;
using Ice.Lib.Rpt;
using Ice.Lib.Searches;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;
using System.Linq;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Ice.Rpt;
using Ice.Lib;
using Ice.Lib.Reporting.DynamicCriteria;


namespace Erp.UI.App.COMagneticMediaReportEntry
{
    public partial class COMagneticMediaReportEntryForm : EpiBaseForm
    {
        /// <summary>
        /// Assigned only by the EpiTransaction constructor; every toolbar and data event handler
        /// below reads it, so they all depend on that constructor having run.
        /// </summary>
        private Transaction trans;

        #region Constructors
        /// <summary>
        /// Constructor use when being ran as a Sonoma Module
        /// </summary>
        public COMagneticMediaReportEntryForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            // Builds the designer layout only; no transaction is stored and no data handlers are
            // attached on this path.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor use when being ran as a Sonoma VIEW
        /// </summary>
        /// <param name="iTrans">EpiTransaction object of the form transaction</param>
        public COMagneticMediaReportEntryForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            InitializeComponent();

            // The incoming transaction must be this module's Transaction type, otherwise the cast
            // throws InvalidCastException.
            trans = (Transaction)iTrans;
			
			// Setup the primary search class
            if (trans.PrimaryAdapter != null)
            {
                // SearchName is set only when the transaction has a primary adapter; otherwise it
                // keeps its inherited value.
                this.SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }

            // The key must match the "sbpStatus" panel created in InitializeComponent, or the
            // panel lookup finds nothing.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            SetupToolbarImages(baseToolbarsManager);
            
            // Passing the tool collection lets the transaction reach the toolbar buttons directly.
            trans.TC = baseToolbarsManager.Tools;

            // Tree nodes show the Description column of COMagneticMediaReport with the
            // "TreeViewNode" image index.
            EpiTreeBinding[] eTB = 
            {
                new EpiTreeBinding("COMagneticMediaReport.Description", EpiUIImages.IndexOf("TreeViewNode")),
            };

            eTB[0].ColumnString = "Help Desk Topic";
            eTB[0].ColumnCaption = false;

            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = eTB;
            epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = true;
			
            // The navigation combo is limited to the ReportID column.
            navControl.EpiCombo.SetColumnFilter(new string[] {"ReportID"});
			
			// Each handler attached here has a matching removal in Dispose; a new subscription
			// needs one there too.
			mainPanel1.detailPanel1.txtKeyField.Validating += new CancelEventHandler(keyFieldValidating);
			trans.ReportHeadView.EpiViewNotification += new EpiViewNotification(view_EpiViewNotification);
			// Subscribing at table level means every column write on any header row, including
			// writes made by code, reaches ReportHeader_ColumnChanged.
			trans.adapter.COMagneticMediaReportData.COMagneticMediaReport.ColumnChanged += new DataColumnChangeEventHandler(ReportHeader_ColumnChanged);
        }
		
        /// <summary>
        /// Overload Dispose to clean up event handler code 
        /// Dispose() calls Dispose(true)
        /// </summary>
        /// <param name="disposing">true if managed and unmanaged resources should be disposed, false only unmanaged resources</param>
        protected override void Dispose (bool disposing)
        {           
            if (disposing)
            {
                // If removing a handler throws, a message with the form name is shown and
                // component disposal still runs after the catch.
                try
                {
					mainPanel1.detailPanel1.txtKeyField.Validating -= new CancelEventHandler(keyFieldValidating);
					trans.ReportHeadView.EpiViewNotification -= new EpiViewNotification(view_EpiViewNotification);
					mainPanel1.detailPanel1.txtKeyField.Validating -= new CancelEventHandler(keyFieldValidating);
					trans.adapter.COMagneticMediaReportData.COMagneticMediaReport.ColumnChanged -= new DataColumnChangeEventHandler(ReportHeader_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError")+this.Name);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might    
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMagneticMediaReportEntryForm));
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RunExportTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RunExportTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0b375a9b-b4ba-4b67-b83b-7018f3e0ac1a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"), -1);
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.mainPanel1 = new Erp.UI.App.COMagneticMediaReportEntry.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.SuspendLayout();
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "4ab72b4b-88d2-4565-ad70-8e65c513bb5c";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(227, 442);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "65ad0f2d-e5e4-4f95-b7cf-52342f6058f6";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(686, 442);
            this.mainPanel1.TabIndex = 1;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(-10000, -10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(304, 24);
            this.navControl.TabIndex = 37;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 510);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(918, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            buttonTool27.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            popupMenuTool17,
            buttonTool23,
            popupMenuTool18,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            controlContainerTool2.ControlName = "navControl";
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool31,
            controlContainerTool2});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool19.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool19.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37});
            popupMenuTool19.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool20.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool20.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool39.InstanceProps.IsFirstInGroup = true;
            popupMenuTool20.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41});
            popupMenuTool20.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool21.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool21.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool42});
            popupMenuTool21.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool43.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool45.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool45.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool45.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool46.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool46.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool47.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool47.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool47.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool47.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool48.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool48.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool48.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool48.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool49.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool49.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool49.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool49.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool50.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool50.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool51.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool51.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool51.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool51.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool52.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool52.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool52.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool52.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool52.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool22.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool22.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57});
            popupMenuTool22.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool58.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool58.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool59.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool59.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool60.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool60.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool61.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool61.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool62.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool62.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool63.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool63.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool64.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool64.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool23.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool3.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool3.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool3.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool24.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool24.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool24.SharedPropsInternal.Visible = false;
            popupMenuTool24.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool25.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool25.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool25.SharedPropsInternal.Visible = false;
            popupMenuTool25.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool26.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool26.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool26.SharedPropsInternal.Visible = false;
            popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool65,
            buttonTool66});
            popupMenuTool26.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool27.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool27.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool67.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool67.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool67.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool68.SharedPropsInternal, "buttonTool45.SharedPropsInternal");
            buttonTool68.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool69.SharedPropsInternal, "buttonTool46.SharedPropsInternal");
            buttonTool69.SharedPropsInternal.Visible = false;
            buttonTool69.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool19,
            popupMenuTool20,
            popupMenuTool21,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            popupMenuTool22,
            buttonTool58,
            stateButtonTool2,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            popupMenuTool23,
            controlContainerTool3,
            popupMenuTool24,
            popupMenuTool25,
            popupMenuTool26,
            popupMenuTool27,
            buttonTool67,
            buttonTool68,
            buttonTool69});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 460);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(918, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 460);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(918, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(918, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.DockedBefore = new System.Guid("c0742d08-5664-4b80-b450-b4574f087704");
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.Key = "TreeView";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(227, 460);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane2.Control = this.mainPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(72, 40, 552, 312);
            dockableControlPane2.Size = new System.Drawing.Size(560, 486);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(686, 460);
            dockAreaPane2.UnfilledSize = new System.Drawing.Size(560, 497);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 460);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(918, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 460);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(918, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 510);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(918, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(232, 460);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(227, 460);
            this.dockableWindow3.TabIndex = 42;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow4);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea2.Location = new System.Drawing.Point(232, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(686, 460);
            this.windowDockingArea2.TabIndex = 36;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.mainPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(686, 460);
            this.dockableWindow4.TabIndex = 43;
            // 
            // COMagneticMediaReportEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(918, 530);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "COMagneticMediaReportEntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread()]
        static void Main()
        {
            //
            // Do Nothing.  This form will not be run by itself, so we need a Main method in it.
            //
        }

        /// <summary>
        /// Description: Fired when the NEW toolbar button is clicked
        /// </summary>
        protected override void OnClickNew()
        {
            // An empty name selects the standard New path rather than a custom New menu entry.
            OnClickNew("");
        }

        /// <summary>
        /// Description: Fired when the NEW toolbar or menu item is clicked
        /// <param name="newButtonText">The name of the document. Used when a custom new menu item has been added</param>
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
            try
            {
                // GetNew runs first so a current header row exists; FillDefinitionIDCodeDescList
                // does nothing without one.
                trans.GetNew();
                FillDefinitionIDCodeDescList();

                // Focus moves to the key field only when the detail tab is the selected tab in the
                // main panel's dock manager.
                if (mainPanel1.baseDockManager.PaneFromControl(mainPanel1.detailPanel1).IsSelectedTab)
                {
                    mainPanel1.detailPanel1.txtKeyField.Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Updates BO with changes made within the UI
        /// </summary>
        private void UpdateData()
        {
            this.trans.Update();
        }

        /// <summary>
        /// Grid inserts are cancelled and replaced by OnClickNew, so new rows always come from
        /// trans.GetNew; the current event is set before that call.
        /// </summary>
        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.PreviousChildPostDelete);
            OnClickNew();
        }

        /// <summary>
        /// Enables support for escape to undo when editing cells
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape reverts through the transaction, not just the edited cell.
                Undo();
            }
        }

        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // After rows leave the grid, NotifyAll refreshes every view bound to the transaction.
            trans.NotifyAll();
        }

        /// <summary>
        /// Undo changes made to DataView
        /// </summary>
        private void Undo()
        {
            this.trans.Undo();
        }

        /// <summary>
        /// Reload data into the DataView
        /// </summary>
        protected override void OnClickUndo()
        {
            this.Undo();
        }

        /// <summary>
        /// Saves changes made in to the datasource
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                UpdateData();
            }
            catch
            {
                // An exception from the update is caught and the method returns with no message
                // raised here.
                return;
            }
        }

        /// <summary>
        /// Calls the Refresh method of Transaction
        /// </summary>
        protected override void OnClickRefresh()
        {
            this.trans.Refresh();
        }

        /// <summary>
        /// Deletes the currently selected row
        /// </summary>
        protected override void OnClickDelete()
        {
            trans.Delete();
        }

        /// <summary>
        /// Clears out all datasets in the transactions adapters
        /// </summary>
        protected override void OnClickClear()
        {
            trans.ClearDataSets();
        }

        /// <summary>
        /// Description: handles the OnClickMiscTool 
        /// </summary>
        /// <param name="ToolKey">The key value of the tool</param>
        protected override void OnClickMiscTool(string ToolKey)
        {
            // Only GenerateTool gets custom handling; every other key goes straight to the base
            // handler at the end.
            if (ToolKey == "GenerateTool")
            {
                if (ValidateReportSchemaAndCOA()) {

                    // LastDeliveryNumber is cleared and saved before the report launches, so the
                    // generated export always starts from a saved row with a zero last delivery
                    // number; if the save fails, the launch below never runs.
                    trans.ReportHeadView.dataView[trans.ReportHeadView.Row].BeginEdit();
                    trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["LastDeliveryNumber"] = 0;
                    trans.ReportHeadView.dataView[trans.ReportHeadView.Row].EndEdit();
                    // When the save fails, the base handler still runs exactly once before
                    // returning, as it does on the normal path.
                    if (trans.Update() == false)
                    {
                        base.OnClickMiscTool(ToolKey);
                        return;
                    }

                    //Prepare Report Launch Params
                    DynamicRptCriteriaSetDefinition reportSetDefinition = new DynamicRptCriteriaSetDefinition(((Ice.Core.Session)Session).CompanyID, "COMagneticMedia", "MagneticMediaRptDef", "");
                    // One prompt, ReportID typed nvarchar and filled from trans.ReportID; the
                    // filter list is empty.
                    DynamicCriteriaPromptDefinition[] promptArray = new DynamicCriteriaPromptDefinition[1];
                    promptArray[0] = new DynamicCriteriaPromptDefinition(1, "ReportID", "Report ID", "nvarchar", false, trans.ReportID);
                    DynamicCriteriaDefinition SetDefinition = new DynamicCriteriaDefinition(reportSetDefinition,promptArray, Enumerable.Empty<DynamicCriteriaFilterDefinition>());


                    DynamicCriteriaDataSet dreparams = new DynamicCriteriaDataSet();
                    DynamicCriteriaDataSet.DynamicCriteriaParamRow reprow =  dreparams.DynamicCriteriaParam.NewDynamicCriteriaParamRow();
                    // The row is added before its fields are set; the later assignments still land
                    // on that same added row.
                    dreparams.DynamicCriteriaParam.AddDynamicCriteriaParamRow(reprow);
                    reprow.ReportID = "COMagneticMedia";
                    reprow.SSRSRenderFormat = "Excel";
                    // The criteria definition is turned into XML for UserCriteria, with the output
                    // rendered as Excel.
                    reprow.UserCriteria = UICriteriaXmlBuilder.Build(SetDefinition);

                    //Launch Report
                    LaunchFormOptions inParm = new LaunchFormOptions();
                    inParm.ValueIn = dreparams;
                    // Because the launch is modal, this method waits until the launched form
                    // closes before the base handler runs.
                    inParm.IsModal = true;
                    ProcessCaller.LaunchForm(this, "CSFCO001", inParm);

                }

            }

            base.OnClickMiscTool(ToolKey);
        }

        /// <summary>
        /// Description: handles the search initiated from OnClickPrimarySearch
        /// </summary>
        /// <param name="searchOptions">Search Options for the search</param>
        protected override void OnClickSearch(SearchOptions options)
        {

                // Every search is forced to single row set mode regardless of what the caller
                // passed.
                options.DataSetMode = DataSetMode.SingleRowSet;

            // NotifyAll after the search refreshes bound controls with the returned row.
            trans.InvokeSearch(options);
            trans.NotifyAll();
        }

        private void keyFieldValidating(object sender, CancelEventArgs e)
        {
            // Rejecting the value cancels validation, keeping focus in the key field.
            e.Cancel = !trans.ValidateKeyField(mainPanel1.detailPanel1.txtKeyField);
        }
                
        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true; // we don't need the dialog since the form can be cancelled and no data will be lost in the process
            // Deletion goes through the transaction instead of the grid's own delete.
            trans.Delete();
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // set the current event so that we know we are closing
            trans.SetCurrentEvent(TransactionEvent.Close);

            // if user doesn't want to save changes cancel the close
            if (trans.Update() == false)
            {
                // Cancelling keeps the form open when Update returns false.
                e.Cancel = true;
            }
            else
            {
                // The base closing logic runs only after a successful update.
                base.OnClosing(e);
            }
        }

        protected override void OnFormLoad()
        {
            Infragistics.Win.Appearance customAppearance = new Infragistics.Win.Appearance();
            // At load the GenerateTool image is replaced with "ExternalProcess", one appearance
            // object shared by large and small icons, before the base load runs.
            customAppearance.Image = EpiUIImages.GetImage("ExternalProcess");
            baseToolbarsManager.Tools["GenerateTool"].SharedProps.AppearancesLarge.Appearance = customAppearance;
            baseToolbarsManager.Tools["GenerateTool"].SharedProps.AppearancesSmall.Appearance = customAppearance;

            base.OnFormLoad();
        }

        private void view_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
        {
            // Any notification from the header view resets the action menus and refills the
            // definition combo from the current row.
            trans.ResetActionMenus();
            FillDefinitionIDCodeDescList();
        }

        /// <summary>
        /// Handles changes to various items on the Report Head that affect Generation actions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        private void ReportHeader_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            // Columns this handler itself writes, such as DeliveryNumber, FiscalCalendarID,
            // ZeroNegativeAmounts and DeliveryType, re-raise ColumnChanged but fall to the default
            // case.
            switch (ea.Column.ColumnName)
            {
                case "BookID":
                    // Order matters: definitions are refilled for the new book, defaults reset,
                    // then DeliveryNumber is recomputed from SchemaID, BookID and FiscalYear.
                    FillDefinitionIDCodeDescList();
                    ResetReportHeadRowValues();
                    FillDeliveryNumber();
                    // Copies FiscalCalendarID from the book combo's selected row, so that combo
                    // needs a selected row here.
                    trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["FiscalCalendarID"] = mainPanel1.detailPanel1.cboGLBook.SelectedRow.Cells["FiscalCalendarID"].Value.ToString();
                    // An Initialize notification refreshes bound controls after these programmatic
                    // writes.
                    trans.ReportHeadView.Notify(new EpiNotifyArgs(trans, trans.ReportHeadView.Row, EpiTransaction.NotifyType.Initialize));
                    trans.SearchFiscalYear(false);
                    break;
                case "SchemaID":
                    FillDefinitionIDCodeDescList();
                    ResetReportHeadRowValues();
                    FillDeliveryNumber();
                    trans.ReportHeadView.Notify(new EpiNotifyArgs(trans, trans.ReportHeadView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                case "DefinitionID":
                    // A new definition only resets defaults; the definition list and delivery
                    // number stay as they are.
                    ResetReportHeadRowValues();
                    trans.ReportHeadView.Notify(new EpiNotifyArgs(trans, trans.ReportHeadView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                case "FiscalYear":
                    FillDeliveryNumber();
                    trans.ReportHeadView.Notify(new EpiNotifyArgs(trans, trans.ReportHeadView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                default:
                    // Columns other than the four handled cases are ignored.
                    return;
            }

            
        }

        private void FillDeliveryNumber() {

            if ( trans.ReportHeadView.HasRow) {
                DataRowView drow = trans.ReportHeadView.dataView[trans.ReportHeadView.Row];

                // FiscalYear must hold a number; a DBNull value makes Convert.ToInt32 throw
                // InvalidCastException.
                drow["DeliveryNumber"] = trans.adapter.FillDeliveryNumber(drow["SchemaID"].ToString(), drow["BookID"].ToString(), Convert.ToInt32(drow["FiscalYear"]));
            }

        }

        private void FillDefinitionIDCodeDescList() {

            if (trans.ReportHeadView.HasRow ) {
                DataRowView drow = trans.ReportHeadView.dataView[trans.ReportHeadView.Row];
                DataTable definitiondataTable = new DataTable();
                // The adapter returns a query string that ComboFillDescrp uses to fill
                // cboDefinitionID through a fresh DataTable.
                string query = trans.adapter.GetDefinitionIDCodeDescList(drow["SchemaID"].ToString(), drow["BookID"].ToString());
                Ice.Lib.Framework.FormFunctions.ComboFillDescrp(query, definitiondataTable, mainPanel1.detailPanel1.cboDefinitionID, true);
                
            }
        }

        private void ResetReportHeadRowValues() {
            // Indexes the current row without a HasRow check, so ReportHeadView needs a current
            // row; sets ZeroNegativeAmounts to false and DeliveryType to 1.
            trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["ZeroNegativeAmounts"] = false;
            trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["DeliveryType"] = 1;
        }

        private bool ValidateReportSchemaAndCOA() {
            bool prepareForGenerate = false;
            string message = string.Empty;
            if (trans.ReportHeadView.HasRow) {
                // The adapter reports problems through the ref message; an empty message means the
                // schema, book and definition passed.
                trans.adapter.ValidateReportSchemaAndCOA(ref message, trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["SchemaID"].ToString(), trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["BookID"].ToString(), trans.ReportHeadView.dataView[trans.ReportHeadView.Row]["DefinitionID"].ToString());
                if (string.IsNullOrEmpty(message)) {
                    prepareForGenerate = true;
                } else {
                    EpiMessageBox.Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Returns false when there is no current row, with no message shown, or when the
            // adapter returned a message, which is displayed as an error.
            return prepareForGenerate;
        }
    }
}
