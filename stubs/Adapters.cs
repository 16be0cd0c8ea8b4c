// Working in-process replacement for the ERP server's business objects (Erp.Adapters): master data from MasterData.xml, reports kept for the life of the process.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    /// <summary>The server's data: master tables read once from the data file, and the stored reports.</summary>
    internal static class Store
    {
        internal static readonly DataSet Master = LoadMaster();
        internal static readonly DataTable Reports = new COMagneticMediaReportDataSet().COMagneticMediaReport;

        private static DataSet LoadMaster()
        {
            var data = new DataSet();
            using (var stream = typeof(Store).Assembly.GetManifestResourceStream("MasterData.xml")) data.ReadXml(stream);
            return data;
        }

        internal static DataTable Rows(string table, string filter)
        {
            var copy = Master.Tables[table].Clone();
            foreach (var row in Master.Tables[table].Select(filter ?? string.Empty)) copy.ImportRow(row);
            return copy;
        }

        internal static string ChartOfAccounts(string book) =>
            Master.Tables["GLBook"].Rows.Cast<DataRow>().Where(b => b["BookID"] as string == book).Select(b => b["COACode"] as string).FirstOrDefault();
    }

    public class COMagneticMediaReportDataSet : DataSet
    {
        public COMagneticMediaReportDataSet()
        {
            COMagneticMediaReport = Tables.Add("COMagneticMediaReport");
            foreach (var name in new[] { "Company", "ReportID", "Description", "SchemaID", "BookID", "FiscalCalendarID", "FiscalYearSuffix", "DefinitionID", "RowMod" })
                COMagneticMediaReport.Columns.Add(name).DefaultValue = string.Empty;
            foreach (var name in new[] { "FiscalYear", "DeliveryType", "DeliveryNumber", "LastDeliveryNumber" })
                COMagneticMediaReport.Columns.Add(name, typeof(int)).DefaultValue = name == "DeliveryType" ? 1 : 0;
            COMagneticMediaReport.Columns.Add("ZeroNegativeAmounts", typeof(bool)).DefaultValue = false;
            COMagneticMediaReport.Columns["DeliveryType"].ExtendedProperties["CodeList"] = "1`Insert~2`Replace";
        }

        public DataTable COMagneticMediaReport { get; }
    }

    public class COMagneticMediaReportAdapter : AdapterBase
    {
        private DataSet list;

        public COMagneticMediaReportAdapter(EpiTransaction trans) : base(trans, "COMagneticMediaReportSearch") { }

        public COMagneticMediaReportDataSet COMagneticMediaReportData { get; } = new COMagneticMediaReportDataSet();
        private DataTable Table => COMagneticMediaReportData.COMagneticMediaReport;
        private string Company => Transaction.Session?.CompanyID ?? string.Empty;
        private IEnumerable<DataRow> Stored => Store.Reports.Rows.Cast<DataRow>().Where(r => r["Company"] as string == Company);
        private DataRow Find(string id) => Stored.FirstOrDefault(r => r["ReportID"] as string == id);

        private IEnumerable<DataRow> Candidates(SearchOptions o) =>
            Store.Reports.Select(o.PreLoadSearchFilter ?? string.Empty, "ReportID" + (o.SortDescending ? " DESC" : string.Empty))
                .Where(r => r["Company"] as string == Company);

        /// <summary>Replaces the client's rows with copies of stored ones, without raising column changes.</summary>
        private void Load(IEnumerable<DataRow> rows)
        {
            Table.Clear();
            foreach (var row in rows) Table.ImportRow(row);
        }

        public bool GetNewCOMagneticMediaReport()
        {
            var row = Table.NewRow();
            row["Company"] = Company;
            row["RowMod"] = "A";
            Table.Rows.Add(row);
            return true;
        }

        public bool GetByID(string id)
        {
            var row = Find(id);
            if (row == null) return false;
            Load(new[] { row });
            return true;
        }

        /// <summary>
        /// Every matching stored report is loaded in one call and morePages always comes back
        /// false, unlike the server adapter, which can hand rows back a page at a time.
        /// </summary>
        public void GetRows(SearchOptions o, ref bool morePages)
        {
            Load(Candidates(o).ToList());
            morePages = false;
        }

        public DataSet InvokeSearch(SearchOptions o)
        {
            var found = new DataTable("COMagneticMediaReportList");
            found.Columns.Add("ReportID");
            found.Columns.Add("Description");
            foreach (var row in Candidates(o)) found.Rows.Add(row["ReportID"], row["Description"]);
            list = new DataSet();
            list.Tables.Add(SearchWindow.Pick(found, o));
            return list;
        }

        public bool Update()
        {
            var changed = Table.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList();
            foreach (var row in changed)
            {
                string id = row["ReportID"].ToString();
                if (id.Trim().Length == 0) throw new InvalidOperationException("Report ID is required.");
                if (row.RowState == DataRowState.Added && Find(id) != null) throw new InvalidOperationException("Report " + id + " already exists.");
            }
            foreach (var row in changed)
            {
                row["RowMod"] = string.Empty;
                var stored = Find(row["ReportID"].ToString());
                if (stored == null) Store.Reports.Rows.Add(stored = Store.Reports.NewRow());
                stored.ItemArray = row.ItemArray;
            }
            Store.Reports.AcceptChanges();
            Table.AcceptChanges();
            return true;
        }

        public bool Delete(DataRow dr)
        {
            if (dr.RowState != DataRowState.Added) Find(dr["ReportID"].ToString())?.Delete();
            Store.Reports.AcceptChanges();
            dr.Delete();
            if (dr.RowState == DataRowState.Deleted) dr.AcceptChanges();
            return true;
        }

        public void ClearData() => Table.Clear();

        public void ClearList() => list?.Clear();

        /// <summary>The next delivery number: one past the highest stored for the schema, book and fiscal year.</summary>
        public int FillDeliveryNumber(string schemaID, string bookID, int fiscalYear) =>
            1 + Stored.Where(r => r["SchemaID"] as string == schemaID && r["BookID"] as string == bookID && (int)r["FiscalYear"] == fiscalYear)
                .Select(r => (int)r["DeliveryNumber"]).DefaultIfEmpty(0).Max();

        /// <summary>"id`description~…" of the schema's definitions whose chart of accounts is the book's.</summary>
        public string GetDefinitionIDCodeDescList(string schemaID, string bookID)
        {
            string coa = Store.ChartOfAccounts(bookID);
            return string.Join("~", Store.Master.Tables["COMagneticMediaDef"].Rows.Cast<DataRow>()
                .Where(d => d["SchemaID"] as string == schemaID && d["COACode"] as string == coa)
                .Select(d => d["DefinitionID"] + "`" + d["Description"]));
        }

        /// <summary>Leaves the message empty only when the definition exists, is of the schema and has the book's chart of accounts.</summary>
        public void ValidateReportSchemaAndCOA(ref string message, string schemaID, string bookID, string definitionID)
        {
            var definition = Store.Master.Tables["COMagneticMediaDef"].Rows.Cast<DataRow>().FirstOrDefault(d => d["DefinitionID"] as string == definitionID);
            if (string.IsNullOrEmpty(definitionID)) message = "A definition is required to generate the report.";
            else if (definition == null) message = "Definition " + definitionID + " does not exist.";
            else if (definition["SchemaID"] as string != schemaID) message = "Definition " + definitionID + " does not belong to schema " + schemaID + ".";
            else if (definition["COACode"] as string != Store.ChartOfAccounts(bookID)) message = "Definition " + definitionID + " does not use the chart of accounts of book " + bookID + ".";
            else message = string.Empty;
        }
    }

    public class FiscalYrSearchAdapter : AdapterBase
    {
        public FiscalYrSearchAdapter(EpiTransaction trans) : base(trans, "FiscalYrSearch")
        {
            var years = FiscalYrSearchList.Tables.Add("FiscalYrList");
            years.Columns.Add("FiscalCalendarID");
            years.Columns.Add("FiscalYear", typeof(int));
            years.Columns.Add("FiscalYearSuffix");
        }

        public DataSet FiscalYrSearchList { get; } = new DataSet();

        /// <summary>The years matching the filter, by FiscalYear; the Normal mode lets the user pick one.</summary>
        public void InvokeSearch(SearchOptions o)
        {
            var years = FiscalYrSearchList.Tables[0];
            years.Clear();
            var candidates = years.Clone();
            foreach (var row in Store.Master.Tables["FiscalYr"].Select(o.PreLoadSearchFilter ?? string.Empty))
                candidates.Rows.Add(row["FiscalCalendarID"], Convert.ToInt32(row["FiscalYear"]), row["FiscalYearSuffix"]);
            candidates.DefaultView.Sort = "FiscalYear" + (o.SortDescending ? " DESC" : string.Empty);
            foreach (DataRow row in SearchWindow.Pick(candidates.DefaultView.ToTable(), o).Rows) years.ImportRow(row);
        }
    }
}
