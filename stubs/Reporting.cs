// Plain stand-in for the host's report launch (dynamic criteria, criteria XML, report parameters and the report process).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Ice.Lib.Reporting.DynamicCriteria;

namespace Ice.Lib.Reporting.DynamicCriteria
{
    /// <summary>
    /// Holds report criteria as plain data. The criteria builder turns a definition into an XML
    /// string, DynamicCriteriaDataSet carries a report id, render format and user criteria in one
    /// table, and ProcessCaller.LaunchForm receives that data set as ValueIn.
    /// </summary>
    public class DynamicRptCriteriaSetDefinition
    {
        public DynamicRptCriteriaSetDefinition(string company, string reportID, string definitionID, string criteriaSetID)
        {
            Company = company;
            ReportID = reportID;
            DefinitionID = definitionID;
            CriteriaSetID = criteriaSetID;
        }
        public string Company { get; }
        public string ReportID { get; }
        public string DefinitionID { get; }
        public string CriteriaSetID { get; }
    }

    public class DynamicCriteriaPromptDefinition
    {
        public DynamicCriteriaPromptDefinition(int seq, string name, string label, string dataType, bool required, object value)
        {
            Seq = seq;
            Name = name;
            Label = label;
            DataType = dataType;
            Required = required;
            Value = value;
        }
        public int Seq { get; }
        public string Name { get; }
        public string Label { get; }
        public string DataType { get; }
        public bool Required { get; }
        public object Value { get; }
    }

    public class DynamicCriteriaFilterDefinition { }

    public class DynamicCriteriaDefinition
    {
        public DynamicCriteriaDefinition(DynamicRptCriteriaSetDefinition set, IEnumerable<DynamicCriteriaPromptDefinition> prompts, IEnumerable<DynamicCriteriaFilterDefinition> filters)
        {
            Set = set;
            Prompts = prompts.ToList();
            Filters = filters.ToList();
        }
        public DynamicRptCriteriaSetDefinition Set { get; }
        public List<DynamicCriteriaPromptDefinition> Prompts { get; }
        public List<DynamicCriteriaFilterDefinition> Filters { get; }
    }
}

namespace Ice.Lib.Rpt
{
    public static class UICriteriaXmlBuilder
    {
        /// <summary>The criteria as XML: the set, every prompt with its value, and the filters.</summary>
        public static string Build(DynamicCriteriaDefinition definition) =>
            new XElement("DynamicCriteria",
                new XElement("CriteriaSet",
                    new XAttribute("Company", definition.Set.Company),
                    new XAttribute("ReportID", definition.Set.ReportID),
                    new XAttribute("DefinitionID", definition.Set.DefinitionID),
                    new XAttribute("CriteriaSetID", definition.Set.CriteriaSetID)),
                new XElement("Prompts", definition.Prompts.Select(p => new XElement("Prompt",
                    new XAttribute("Seq", p.Seq), new XAttribute("Name", p.Name), new XAttribute("Label", p.Label),
                    new XAttribute("DataType", p.DataType), new XAttribute("Required", p.Required), Convert.ToString(p.Value)))),
                new XElement("Filters", definition.Filters.Select(f => new XElement("Filter"))))
            .ToString(SaveOptions.DisableFormatting);
    }
}

namespace Ice.Rpt
{
    public class DynamicCriteriaDataSet : DataSet
    {
        public DynamicCriteriaDataSet()
        {
            DynamicCriteriaParam = new DynamicCriteriaParamDataTable();
            Tables.Add(DynamicCriteriaParam);
        }

        public DynamicCriteriaParamDataTable DynamicCriteriaParam { get; }

        public class DynamicCriteriaParamDataTable : DataTable
        {
            public DynamicCriteriaParamDataTable() : base("DynamicCriteriaParam")
            {
                foreach (var name in new[] { "ReportID", "SSRSRenderFormat", "UserCriteria" }) Columns.Add(name);
            }

            public DynamicCriteriaParamRow NewDynamicCriteriaParamRow() => (DynamicCriteriaParamRow)NewRow();
            public void AddDynamicCriteriaParamRow(DynamicCriteriaParamRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(DynamicCriteriaParamRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DynamicCriteriaParamRow(builder);
        }

        public class DynamicCriteriaParamRow : DataRow
        {
            internal DynamicCriteriaParamRow(DataRowBuilder builder) : base(builder) { }
            public string ReportID { get => this["ReportID"] as string; set => this["ReportID"] = value; }
            public string SSRSRenderFormat { get => this["SSRSRenderFormat"] as string; set => this["SSRSRenderFormat"] = value; }
            public string UserCriteria { get => this["UserCriteria"] as string; set => this["UserCriteria"] = value; }
        }
    }
}

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
        public bool IsModal { get; set; }
    }

    /// <summary>Stands in for the report process: prints the launch on standard output and keeps it.</summary>
    public static class ProcessCaller
    {
        public static string LastMenuID { get; private set; }
        public static LaunchFormOptions LastOptions { get; private set; }

        /// <summary>
        /// Opens no report form. It keeps the last menu id and options and writes one line with
        /// each DynamicCriteriaParam row, or none when ValueIn is not such a data set.
        /// </summary>
        public static void LaunchForm(object sender, string menuID, LaunchFormOptions options)
        {
            LastMenuID = menuID;
            LastOptions = options;
            var rows = (options.ValueIn as DataSet)?.Tables["DynamicCriteriaParam"]?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>();
            Console.WriteLine("LaunchForm " + menuID + (options.IsModal ? " (modal)" : "") + string.Concat(rows.Select(r =>
                " ReportID=" + r["ReportID"] + " SSRSRenderFormat=" + r["SSRSRenderFormat"] + " UserCriteria=" + r["UserCriteria"])));
        }
    }
}
