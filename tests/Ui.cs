/*
 * Runs each test against a freshly launched report-entry form on a thread of its own. It gives the
 * test short ways to click tools, type, pick entries, answer modal searches and save reports. The
 * form, table and bound row are all reached through the launch's transaction. Each helper that
 * acts on the UI pumps pending messages afterwards, so handlers have run before the test reads
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.App.COMagneticMediaReportEntry;
using Ice.Lib;

/// <summary>Starts the module as the host does, on a UI thread of its own, and drives it as a user would.</summary>
sealed class Ui
{
    /// <summary>
    /// Each run takes the next value for its company ID, so no two runs in the process share one.
    /// </summary>
    private static int companies;
    public readonly Ice.Lib.App.Launch Launch = new Ice.Lib.App.Launch();
    public COMagneticMediaReportEntryForm Form;
    /// <summary>
    /// Points the static recorder at a fresh list, so each Ui sees only its own run's messages.
    /// </summary>
    public readonly List<string> Messages = EpiMessageBox.Recorded = new List<string>();

    public static void Run(Action<Ui> test)
    {
        Exception failure = null;
        // WinForms needs a single-threaded apartment, so the form is built, driven and disposed on
        // this thread. A failure is rethrown on the calling thread with the original as the inner
        // exception.
        var thread = new Thread(() =>
        {
            var ui = new Ui();
            try
            {
                ui.Form = (COMagneticMediaReportEntryForm)ui.Launch.Start(new Ice.Core.Session { CompanyID = "T" + Interlocked.Increment(ref companies) });
                ui.Form.Show();
                Application.DoEvents();
                test(ui);
            }
            catch (Exception ex) { failure = ex; }
            finally { ui.Form?.Dispose(); }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (failure != null) throw new Exception(failure.Message, failure);
    }

    public Transaction Trans => (Transaction)Launch.lTrans;
    public DetailPanel Detail => Form.mainPanel1.detailPanel1;
    public DataTable Table => Trans.adapter.COMagneticMediaReportData.COMagneticMediaReport;
    public DataRowView Row => Trans.ReportHeadView.dataView[Trans.ReportHeadView.Row];

    public Control Find(string name) => Form.Controls.Find(name, true)[0];

    /// <summary>
    /// Searches tool strips one level below the form's controls and descends into drop-downs; First
    /// throws on an unknown key.
    /// </summary>
    public ToolStripItem Tool(string key) => Form.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<ToolStrip>())
        .SelectMany(s => Items(s.Items)).First(i => i.Name == key);

    private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
        items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

    public void Click(string key)
    {
        Tool(key).PerformClick();
        Application.DoEvents();
    }

    /// <summary>Types into a control and leaves it, as a user tabbing out does.</summary>
    public void Type(Control control, string text)
    {
        control.Focus();
        control.Text = text;
        // Raises the control's validation the way leaving it would, which is when typed keys and
        // years are acted on.
        Form.ValidateChildren();
        Application.DoEvents();
    }

    /// <summary>Picks a list entry by its value, as a user choosing from the drop-down does.</summary>
    public void Pick(ComboBox combo, string value)
    {
        // An unmatched value gives index -1, which clears the selection.
        combo.SelectedIndex = combo.Items.Cast<DataRowView>().ToList().FindIndex(r => r[combo.ValueMember].ToString() == value);
        Application.DoEvents();
    }

    public object Call(string handler, params object[] args) =>
        typeof(COMagneticMediaReportEntryForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(Form, args);

    /// <summary>Answers the next modal window (a search) with OK after selecting the given row, or with Cancel when row is -1.</summary>
    public void Answer(int row)
    {
        // A modal window runs its own message loop, so this timer keeps ticking while the window
        // is open; Answer must come before the click that opens it.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (window == null) return;
            timer.Dispose();
            var list = window.Controls.OfType<ListView>().First();
            if (row >= 0) list.Items[row].Selected = true;
            ((Button)(row >= 0 ? window.AcceptButton : window.CancelButton)).PerformClick();
        };
        timer.Start();
    }

    /// <summary>A new report saved with the given values.</summary>
    public void Save(string id, string description = "", string book = null, string schema = null, string definition = null, int? deliveryNumber = null)
    {
        Click("ClearTool");
        Click("NewTool");
        Type(Detail.txtKeyField, id);
        Row["Description"] = description;
        if (schema != null) Pick(Detail.cboSchema, schema);
        // The definition follows schema and book because its list depends on both. The delivery
        // number comes last because picking the schema or book recomputes it.
        if (book != null) Pick(Detail.cboGLBook, book);
        if (definition != null) Pick(Detail.cboDefinitionID, definition);
        if (deliveryNumber != null) Row["DeliveryNumber"] = deliveryNumber;
        Click("SaveTool");
    }
}
