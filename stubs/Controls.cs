// Plain stand-in for the ERP client framework's forms and controls (Ice.Lib.Framework, Erp.UI.Controls.Combos), binding Windows Forms controls to data views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Searches;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>A control that shows one column of its view's current row.</summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        bool EpiKeyField { get; }
        void Bind(EpiDataView view);
        void Show(object value, bool enabled, bool readOnly);
        /// <summary>Writes an edit the control still holds; key fields and lists write at once instead.</summary>
        void Commit();
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            trans.TransactionLoad();
        }

        public Session Session => trans?.Session;
        public string SearchName { get; set; }
        public string EpiGuid { get; set; }

        /// <summary>Hooks the form's toolbars: the host's Refresh and Clear join the Edit menu, and tool clicks reach the handlers below.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            foreach (var tool in new[] { new ButtonTool("RefreshTool"), new ButtonTool("ClearTool") })
            {
                tool.SharedProps.Caption = tool.Key == "RefreshTool" ? "&Refresh" : "C&lear";
                manager.Tools.Add(tool);
                (manager.Tools["EditMenu"] as PopupMenuTool)?.Tools.Add(new ButtonTool(tool.Key));
            }
            manager.ToolClick += (s, e) => ToolClick(e.Tool.Key);
        }

        private void ToolClick(string key)
        {
            // The controls' edits are validated, and so written, before any tool acts.
            if (!ValidateChildren()) return;
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.Normal)); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoad() { }

        protected virtual void OnClickMiscTool(string key)
        {
            Control active = this;
            while (active is ContainerControl container && container.ActiveControl != null) active = container.ActiveControl;
            if (!(active is TextBoxBase box)) return;
            if (key == "CutTool") box.Cut();
            if (key == "CopyTool") box.Copy();
            if (key == "PasteTool") box.Paste();
        }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                var queue = new Queue<Control>(Controls.Cast<Control>());
                while (queue.Count > 0)
                {
                    var control = queue.Dequeue();
                    foreach (Control child in control.Controls) queue.Enqueue(child);
                    if (control is IEpiBound bound && bound.EpiBinding != null)
                        trans.View(bound.EpiBinding.Split('.')[0])?.Bind(bound);
                    (control as EpiTreeViewPanel)?.Bind(trans);
                    (control as EpiUltraComboPlus)?.Bind(trans.MainDataView);
                }
            }
            OnFormLoad();
            trans?.NotifyAll();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans?.Dispose(true);
            base.OnFormClosed(e);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;
        public EpiDockManagerPanel() { baseDockManager = new UltraDockManager(null); }
        public object EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public EpiLabel() { TextAlign = ContentAlignment.MiddleRight; }
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private bool designReadOnly, edited;
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        void IEpiBound.Bind(EpiDataView view) { this.view = view; designReadOnly = ReadOnly; }

        void IEpiBound.Show(object value, bool enabled, bool readOnly)
        {
            Enabled = enabled;
            ReadOnly = designReadOnly || readOnly;
            Text = Convert.ToString(value);
            edited = false;
        }

        internal virtual object EditedValue => Text;

        void IEpiBound.Commit()
        {
            if (edited && !EpiKeyField) view?.Write(EpiBinding, EditedValue);
            edited = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            edited = true;
            base.OnTextChanged(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            ((IEpiBound)this).Commit();
            base.OnValidated(e);
        }
    }

    /// <summary>A text box for whole numbers: an empty box means no value where the editor is Nullable, else 0.</summary>
    public class EpiNumericEditor : EpiTextBox
    {
        /// <summary>
        /// AlwaysInEditMode, MaskInput, MinValue and PromptChar are only stored in this stub;
        /// unlike the framework's numeric editor, no mask, minimum value or prompt character is
        /// ever applied.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public object MinValue { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }

        internal override object EditedValue => int.TryParse(Text, out int number) ? number : Nullable ? (object)DBNull.Value : 0;

        /// <summary>
        /// Only digits and control keys get through, so a sign or decimal point can never be typed
        /// and EditedValue only ever parses a whole non-negative number, where the framework editor
        /// takes what its mask allows.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string EpiGuid { get; set; }
        bool IEpiBound.EpiKeyField => false;
        public void BeginInit() { }
        public void EndInit() { }
        void IEpiBound.Bind(EpiDataView view) => this.view = view;
        void IEpiBound.Commit() { }

        void IEpiBound.Show(object value, bool enabled, bool readOnly)
        {
            Enabled = enabled && !readOnly;
            Checked = value is bool on && on;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            view?.Write(EpiBinding, Checked);
        }
    }

    public class EpiButton : Button, IEpiBound
    {
        private EpiDataView view;
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public string EpiGuid { get; set; }
        void IEpiBound.Bind(EpiDataView view) => this.view = view;
        void IEpiBound.Show(object value, bool enabled, bool readOnly) => Enabled = enabled && !readOnly;
        void IEpiBound.Commit() { }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            view?.Transaction.ButtonClicked(EpiBinding);
        }
    }

    /// <summary>
    /// A drop-down list of rows: those of EpiTableName on the server when EpiBOName is set, else the code
    /// list of its EpiFieldName column, or what FormFunctions.ComboFillDescrp hands it.
    /// </summary>
    public class EpiCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private bool listing;

        public EpiCombo() { base.DropDownStyle = ComboBoxStyle.DropDownList; }

        /// <summary>
        /// Both hide the ComboBox properties of the same name and are only stored: the list stays
        /// the plain drop-down list set in the constructor, unlike the framework combo, which
        /// applies the style and auto-complete mode.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public new UltraComboStyle DropDownStyle { get; set; }
        /// <summary>
        /// Settings made on this layout change nothing that is shown, since the stub lists rows in
        /// a plain ComboBox rather than a grid.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string EpiBinding { get; set; }
        public string EpiBOName { get; set; }
        public string[] EpiColumns { get; set; }
        public DataSetMode EpiDataSetMode { get; set; }
        public string EpiFieldName { get; set; }
        public string[] EpiHiddenColumns { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public string SearchFilter { get; set; }
        public string EpiGuid { get; set; }
        internal string[] ColumnFilter { get; private set; }
        bool IEpiBound.EpiKeyField => false;
        public void BeginInit() { }
        public void EndInit() { }
        void IEpiBound.Commit() { }

        public UltraGridRow SelectedRow => SelectedItem is DataRowView row ? new UltraGridRow(row) : null;

        public void SetColumnFilter(string[] columns) => ColumnFilter = columns;

        internal void SetList(DataTable table)
        {
            listing = true;
            try { DataSource = table; }
            finally { listing = false; }
            view?.Show(this);
        }

        void IEpiBound.Bind(EpiDataView view)
        {
            this.view = view;
            if (DataSource != null) return;
            if (EpiBOName != null) SetList(Erp.Adapters.Store.Rows(EpiTableName, SearchFilter));
            else if (EpiFieldName != null)
                FormFunctions.ComboFillDescrp(view.dataView.Table.Columns[EpiFieldName].ExtendedProperties["CodeList"] as string, new DataTable(), this, false);
        }

        void IEpiBound.Show(object value, bool enabled, bool readOnly)
        {
            Enabled = enabled && !readOnly;
            int index = -1;
            for (int i = 0; i < Items.Count; i++)
                if (Items[i] is DataRowView row && Convert.ToString(row[ValueMember]) == Convert.ToString(value)) index = i;
            SelectedIndex = index;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!listing && SelectedItem is DataRowView row) view?.Write(EpiBinding, row[ValueMember]);
        }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    /// <summary>The navigation combo: lists the main view's rows by the filtered column; picking one makes it current.</summary>
    public class EpiUltraComboPlus : UserControl
    {
        private EpiDataView view;
        private bool filling;

        public EpiUltraComboPlus()
        {
            EpiCombo.Dock = DockStyle.Fill;
            Controls.Add(EpiCombo);
            EpiCombo.SelectedIndexChanged += (s, e) =>
            {
                if (filling || !ChangesRows || EpiCombo.SelectedIndex < 0) return;
                view.Row = EpiCombo.SelectedIndex;
                view.Transaction.NotifyAll();
            };
        }

        public EpiCombo EpiCombo { get; } = new EpiCombo();
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
        public string EpiGuid { get; set; }

        internal void Bind(EpiDataView view)
        {
            this.view = view;
            view.EpiViewNotification += (v, a) =>
            {
                filling = true;
                EpiCombo.Items.Clear();
                foreach (DataRowView row in view.dataView) EpiCombo.Items.Add(Convert.ToString(row[EpiCombo.ColumnFilter[0]]));
                EpiCombo.SelectedIndex = view.Row;
                filling = false;
            };
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }
        public string Binding { get; }
        public int ImageIndex { get; }
        public string ColumnString { get; set; }
        public bool ColumnCaption { get; set; }
    }

    public class EpiTreeView : TreeView
    {
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
    }

    /// <summary>A tree with a node per row of each bound view, showing the bound column; picking a node makes its row current.</summary>
    public class EpiTreeViewPanel : EpiBasePanel
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView.Dock = DockStyle.Fill;
            EpiTreeView.HideSelection = false;
            Controls.Add(EpiTreeView);
            EpiTreeView.AfterSelect += (s, e) =>
            {
                if (e.Action == TreeViewAction.Unknown || !(e.Node.Tag is EpiDataView view)) return;
                view.Row = e.Node.Index;
                view.Transaction.NotifyAll();
            };
        }

        public EpiTreeView EpiTreeView { get; } = new EpiTreeView();
        public EpiTreeBinding[] EpiTreeBindings { get => EpiTreeView.EpiTreeBindings; set => EpiTreeView.EpiTreeBindings = value; }
        public ImageList TreeImages { get => EpiTreeView.ImageList; set => EpiTreeView.ImageList = value; }
        public bool HasSingleAttachNode { get; set; }

        internal void Bind(EpiTransaction trans)
        {
            foreach (var binding in EpiTreeBindings ?? new EpiTreeBinding[0])
                trans.View(binding.Binding.Split('.')[0]).EpiViewNotification += (v, a) => Fill(v, binding);
        }

        private void Fill(EpiDataView view, EpiTreeBinding binding)
        {
            EpiTreeView.Nodes.Clear();
            foreach (DataRowView row in view.dataView)
            {
                var node = EpiTreeView.Nodes.Add(Convert.ToString(row[EpiDataView.Column(binding.Binding)]));
                node.Tag = view;
                node.ImageIndex = node.SelectedImageIndex = binding.ImageIndex;
                if (node.Index == view.Row) EpiTreeView.SelectedNode = node;
            }
        }
    }
}

namespace Erp.UI.Controls.Combos
{
    /// <summary>Lists the GL books: BookID shown by its Description, with FiscalCalendarID among its cells.</summary>
    public class GLBookCombo : Ice.Lib.Framework.EpiCombo
    {
        public GLBookCombo()
        {
            EpiBOName = "Erp:BO:GLBook";
            EpiTableName = "GLBook";
            ValueMember = "BookID";
            DisplayMember = "Description";
        }
    }
}
