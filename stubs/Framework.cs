// Plain stand-in for the ERP client framework (Ice.*): session, launch, transaction flow, data views, row rules, searches and message boxes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Exceptions;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Core
{
    /// <summary>
    /// Holds only a settable company ID, with no server connection or login behind it, unlike the
    /// framework's session.
    /// </summary>
    public class Session
    {
        public string CompanyID { get; set; }
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        /// <summary>Left null, messages are shown; a test that sets a list gets the texts there instead.</summary>
        public static List<string> Recorded { get; set; }

        public static DialogResult Show(string text) => Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Recorded == null) return MessageBox.Show(text, caption, buttons, icon);
            Recorded.Add(text);
            return DialogResult.OK;
        }
    }

    public static class ExceptionBox
    {
        /// <summary>
        /// Shows only the exception's message in an error box, or records it when
        /// EpiMessageBox.Recorded is set, without the detailed exception view the framework shows.
        /// </summary>
        public static void Show(Exception ex) => EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

namespace Ice.Lib.Exceptions
{
    public class UIException : Exception { }
}

namespace Ice.Lib.FormatSettingLib
{
    public enum SettingStyle { EnabledReadOnly }
}

namespace Ice.Lib.Customization
{
    using Ice.Lib.Framework;
    using Ice.Lib.FormatSettingLib;

    public class RuleAction
    {
        public string Binding { get; private set; }
        public SettingStyle Style { get; private set; }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style) =>
            new RuleAction { Binding = binding, Style = style };
    }
}

namespace Ice.Lib.ExtendedProps
{
    using Ice.Lib.Customization;

    public enum RuleCondition { Insert }

    /// <summary>Matches a row whose column holds the value; its actions name the bindings that are editable only while it matches.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        /// <summary>
        /// The condition argument is ignored: the rule always matches when the column's text equals
        /// the value's text, unlike the framework rule, which tests by the condition given.
        /// </summary>
        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.value = value;
        }

        public void AddAction(RuleAction action) => Actions.Add(action);
        internal bool Matches(DataRow row) => Convert.ToString(row[column]) == Convert.ToString(value);
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { Normal, Automatic }
    public enum DataSetMode { RowsDataSet, ListDataSet, SingleRowSet }
    public enum SelectMode { Single }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { SearchMode = mode; }
        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        public bool SortDescending { get; set; }
        public string PreLoadSearchFilter { get; set; }
    }

    /// <summary>Lets the user pick from candidate rows; Automatic mode takes them all.</summary>
    internal static class SearchWindow
    {
        internal static DataTable Pick(DataTable candidates, SearchOptions options)
        {
            if (options.SearchMode == SearchMode.Automatic) return candidates;
            var picked = candidates.Clone();
            using (var form = new Form { Text = "Search", StartPosition = FormStartPosition.CenterScreen, Size = new Size(420, 320), MinimizeBox = false, MaximizeBox = false })
            {
                var list = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Dock = DockStyle.Fill };
                foreach (DataColumn column in candidates.Columns) list.Columns.Add(column.ColumnName, 120);
                foreach (DataRow row in candidates.Rows)
                    list.Items.Add(new ListViewItem(row.ItemArray.Select(v => v.ToString()).ToArray()) { Tag = row });
                if (list.Items.Count > 0) list.Items[0].Selected = true;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                list.DoubleClick += (s, e) => ok.PerformClick();
                form.Controls.AddRange(new Control[] { list, buttons });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK)
                    foreach (ListViewItem item in list.SelectedItems) picked.ImportRow((DataRow)item.Tag);
            }
            return picked;
        }
    }
}

namespace Ice.Lib.Framework
{
    public class Win2WebArgs { }

    public enum TransactionEvent { None, Changing, Close, PreviousChildPostDelete }

    public class EpiViewChangingArgs : EventArgs { }
    public delegate void EpiViewChanging(EpiViewChangingArgs args);
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
            Sender = sender;
            Row = row;
            NotifyType = type;
        }
        public object Sender { get; }
        public int Row { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    public static class EpiString
    {
        /// <summary>No string table exists here, so the key itself is the text.</summary>
        public static string GetString(string key) => key;
    }

    /// <summary>No art exists: every image name gets a blank placeholder in one image list.</summary>
    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        public static int IndexOf(string name)
        {
            if (!SmallEnabledImages.Images.ContainsKey(name)) SmallEnabledImages.Images.Add(name, new Bitmap(16, 16));
            return SmallEnabledImages.Images.IndexOfKey(name);
        }

        public static Image GetImage(string name) => SmallEnabledImages.Images[IndexOf(name)];
    }

    public static class FormFunctions
    {
        /// <summary>Parses "code`description~code`description" into the combo's value and display columns and lists it.</summary>
        public static void ComboFillDescrp(string codeDescList, DataTable table, EpiCombo combo, bool clear)
        {
            if (string.IsNullOrEmpty(combo.DisplayMember)) combo.DisplayMember = "CodeDesc";
            if (string.IsNullOrEmpty(combo.ValueMember)) combo.ValueMember = "CodeID";
            foreach (var name in new[] { combo.ValueMember, combo.DisplayMember })
                if (!table.Columns.Contains(name)) table.Columns.Add(name);
            table.Rows.Clear();
            foreach (var entry in (codeDescList ?? string.Empty).Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = entry.Split('`');
                var row = table.NewRow();
                row[combo.ValueMember] = parts[0];
                row[combo.DisplayMember] = parts.Length > 1 ? parts[1] : parts[0];
                table.Rows.Add(row);
            }
            combo.SetList(table);
        }
    }

    /// <summary>What the adapters share: the transaction they serve and the search they name.</summary>
    public abstract class AdapterBase
    {
        protected AdapterBase(EpiTransaction trans, string searchForm)
        {
            Transaction = trans;
            PrimarySearchForm = searchForm;
        }
        protected EpiTransaction Transaction { get; }
        public string PrimarySearchForm { get; }

        /// <summary>
        /// No server connection is made here; the call only makes this adapter the transaction's
        /// primary one when none is set yet, whereas the framework's BOConnect connects the adapter
        /// to its server business object.
        /// </summary>
        public void BOConnect()
        {
            if (Transaction.PrimaryAdapter == null) Transaction.PrimaryAdapter = this;
        }
    }

    public abstract class EpiBaseLaunch
    {
        public EpiTransaction lTrans;
        public EpiBaseForm lForm;
        public Session Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>The host's start: keeps the session, lets the module make its transaction and form, and returns the form.</summary>
        public EpiBaseForm Start(Session session)
        {
            Session = session;
            InitializeLaunch();
            return lForm;
        }
    }

    /// <summary>A named view over one table with a current row; bound controls show that row and write the user's edits to it.</summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<IEpiBound> bound = new List<IEpiBound>();
        private int showing;

        public DataView dataView { get; private set; }
        public int Row { get; set; } = -1;
        public bool HasRow => dataView != null && Row >= 0 && Row < dataView.Count;
        internal EpiTransaction Transaction { get; private set; }
        public event EpiViewNotification EpiViewNotification;

        public void AddRowRule(RowRule rule) => rules.Add(rule);

        internal void Load(EpiTransaction trans, DataTable table)
        {
            Transaction = trans;
            dataView = new DataView(table);
            // The current row follows the rows that come and go: none when empty, the first when rows arrive.
            dataView.ListChanged += (s, e) => Row = dataView.Count == 0 ? -1 : Math.Min(Math.Max(Row, 0), dataView.Count - 1);
        }

        public void Notify(EpiNotifyArgs args)
        {
            showing++;
            try
            {
                EpiViewNotification?.Invoke(this, args);
                bound.ForEach(Show);
            }
            finally { showing--; }
        }

        internal void Bind(IEpiBound control)
        {
            bound.Add(control);
            control.Bind(this);
        }

        internal void Commit() => bound.ForEach(c => c.Commit());

        internal void Show(IEpiBound control)
        {
            string column = Column(control.EpiBinding);
            bool known = HasRow && dataView.Table.Columns.Contains(column);
            bool readOnly = known && (dataView.Table.Columns[column].ExtendedProperties["ReadOnly"] as string == "True"
                || rules.Any(r => r.Actions.Any(a => a.Binding == control.EpiBinding) && !r.Matches(dataView[Row].Row)));
            showing++;
            try { control.Show(known ? dataView[Row][column] : null, HasRow || control.EpiKeyField, readOnly); }
            finally { showing--; }
        }

        /// <summary>A user's edit: written only when it differs, never while the view is being shown.</summary>
        internal void Write(string binding, object value)
        {
            if (showing > 0 || !HasRow) return;
            var row = dataView[Row];
            string column = Column(binding);
            if (Convert.ToString(row[column]) == Convert.ToString(value)) return;
            try { row[column] = value; }
            catch (Exception ex) { Ice.Lib.ExceptionBox.Show(ex); }
        }

        internal static string Column(string binding) => binding.Substring(binding.IndexOf('.') + 1);
    }

    public class EpiTransaction
    {
        public enum NotifyType { Initialize }

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        private TransactionEvent currentEvent;

        public EpiTransaction(object Sender)
        {
            Session = (Sender as EpiBaseLaunch)?.Session;
        }

        public Session Session { get; }
        public string Name { get; set; }
        public string KeyFieldName { get; set; }
        public EpiDataView MainDataView { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public AdapterBase PrimaryAdapter { get; set; }
        public DataSet SearchResult { get; set; }
        public event EpiViewChanging EpiViewChanging;

        public virtual void TransactionLoad() { }
        public virtual void Dispose(bool disposing) { }

        internal EpiDataView View(string name) => views.TryGetValue(name, out var view) ? view : null;

        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool isMain)
        {
            view.Load(this, table);
            views[name] = view;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) => currentEvent = transactionEvent;

        public void NotifyAll()
        {
            foreach (var view in views.Values) NotifyAll(NotifyType.Initialize, view);
        }

        public void NotifyAll(NotifyType type, EpiDataView view) => view.Notify(new EpiNotifyArgs(this, view.Row, type));

        private DataRow CurrentRow => MainDataView.HasRow ? MainDataView.dataView[MainDataView.Row].Row : null;

        private void MakeCurrent(Func<DataRowView, bool> match)
        {
            for (int i = 0; i < MainDataView.dataView.Count; i++)
                if (match(MainDataView.dataView[i])) MainDataView.Row = i;
        }

        private void MakeCurrent(string key) => MakeCurrent(r => r[KeyFieldName].ToString() == key);

        /// <summary>Raises EpiViewChanging; a UIException from a listener stops the action.</summary>
        private bool ViewChanging()
        {
            try { EpiViewChanging?.Invoke(new EpiViewChangingArgs()); }
            catch (UIException) { return false; }
            return true;
        }

        public bool GetNew()
        {
            if (!ViewChanging() || !adapterGetNew()) return false;
            var rows = MainDataView.dataView.Table.Rows;
            var added = rows[rows.Count - 1];
            MakeCurrent(r => r.Row == added);
            NotifyAll();
            return true;
        }

        public bool Update()
        {
            try
            {
                foreach (var view in views.Values) view.Commit();
                return views.Values.All(v => v.dataView.Table.GetChanges() == null) || adapterUpdate();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
                return false;
            }
            finally { currentEvent = TransactionEvent.None; }
        }

        public bool Delete()
        {
            var row = CurrentRow;
            if (row == null || !adapterDelete(row)) return false;
            NotifyAll();
            return true;
        }

        public void Undo()
        {
            foreach (var view in views.Values) view.dataView.Table.RejectChanges();
            NotifyAll();
        }

        public void Refresh()
        {
            var row = CurrentRow;
            if (row == null) return;
            string key = row[KeyFieldName].ToString();
            if (adapterGetByID(key)) MakeCurrent(key);
            NotifyAll();
        }

        public void ClearDataSets()
        {
            if (!ViewChanging()) return;
            adapterClearDataSets();
            MainDataView.Row = -1;
            NotifyAll();
        }

        public bool ValidateKeyField(EpiTextBox keyField)
        {
            string key = keyField.Text;
            var row = CurrentRow;
            if (key.Length == 0) return true;
            if (row != null && row["RowMod"].ToString() == "A")
            {
                if (row[KeyFieldName].ToString() != key) row[KeyFieldName] = key;
                return true;
            }
            if (row != null && row[KeyFieldName].ToString() == key) return true;
            if (!ViewChanging()) return false;
            if (adapterGetByID(key))
            {
                MakeCurrent(key);
                NotifyAll();
                return true;
            }
            Ice.Lib.EpiMessageBox.Show(KeyFieldName + " " + key + " was not found.");
            return false;
        }

        public void InvokeSearch(SearchOptions options)
        {
            if (!ViewChanging()) return;
            SearchResult = null;
            adapterInvokeSearch(options);
            var picked = SearchResult != null && SearchResult.Tables.Count > 0 ? SearchResult.Tables[0].Rows.Cast<DataRow>() : Enumerable.Empty<DataRow>();
            var keys = picked.Select(r => r[KeyFieldName].ToString()).Take(options.DataSetMode == DataSetMode.SingleRowSet ? 1 : int.MaxValue).ToList();
            if (keys.Count == 0 || options.DataSetMode == DataSetMode.ListDataSet) return;
            options.PreLoadSearchFilter = KeyFieldName + " IN (" + string.Join(",", keys.Select(k => "'" + k.Replace("'", "''") + "'")) + ")";
            bool morePages = false;
            adapterGetRows(options, ref morePages);
            MakeCurrent(keys[0]);
        }

        internal void ButtonClicked(string binding) => OnButtonClick(binding);

        protected virtual void OnButtonClick(string EpiBinding) { }
        protected virtual bool adapterGetNew() => false;
        protected virtual bool adapterUpdate() => false;
        protected virtual bool adapterGetByID(string id) => false;
        protected virtual bool adapterDelete(DataRow dr) => false;
        protected virtual void adapterGetRows(SearchOptions o, ref bool morePages) { }
        protected virtual void adapterInvokeSearch(SearchOptions o) { }
        protected virtual void adapterClearDataSets() { }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object Sender) : base(Sender) { }
    }
}
