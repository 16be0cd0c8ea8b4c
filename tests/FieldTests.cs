/*
 * Checks how the report row reacts when the schema, book, definition or fiscal year changes, and
 * the adapter lookups behind those reactions. Each test stores reports through Ui.Save and then
 * drives the detail panel. It then reads the bound row, the definition list, adapter results or
 * recorded messages. Stored delivery numbers set the expected next ones.
 */
using System.Linq;
using Xunit;

public class FieldTests
{
    [Fact]
    public void PickingABookFollowsItsCalendarChartAndDeliveryNumbers() => Ui.Run(ui =>
    {
        ui.Save("R1", "", "MAIN", "F1001", null, 4);
        ui.Click("ClearTool");
        ui.Click("NewTool");
        ui.Type(ui.Detail.txtKeyField, "R2");
        ui.Pick(ui.Detail.cboSchema, "F1001");
        // These two are set by hand before the book is picked, to show that picking the book puts
        // them back to false and 1.
        ui.Row["ZeroNegativeAmounts"] = true;
        ui.Row["DeliveryType"] = 2;
        ui.Pick(ui.Detail.cboGLBook, "MAIN");
        // MAIN brings calendar CAL, year 2026 and an empty suffix, and 5 is one past R1's stored 4
        // on F1001, MAIN and 2026.
        Assert.Equal(new object[] { "CAL", 2026, "", false, 1, 5 },
            new[] { "FiscalCalendarID", "FiscalYear", "FiscalYearSuffix", "ZeroNegativeAmounts", "DeliveryType", "DeliveryNumber" }.Select(c => ui.Row[c]));
        Assert.Equal(new[] { "PAY-PUC", "PAY-PUC2" }, ui.Detail.cboDefinitionID.Items.Cast<System.Data.DataRowView>().Select(r => r["DefinitionID"]));
        // On IFRS the year is 2025, where nothing is stored for F1001, so the number restarts at
        // 1.
        ui.Pick(ui.Detail.cboGLBook, "IFRS");
        Assert.Equal(new object[] { "IFRSCAL", 2025, "IF", 1 },
            new[] { "FiscalCalendarID", "FiscalYear", "FiscalYearSuffix", "DeliveryNumber" }.Select(c => ui.Row[c]));
        Assert.Equal(new[] { "PAY-IFRS" }, ui.Detail.cboDefinitionID.Items.Cast<System.Data.DataRowView>().Select(r => r["DefinitionID"]));
        Assert.Empty(ui.Messages);
    });

    [Fact]
    public void FiscalYearButtonSetsThePickedYearAndCancelChangesNothing() => Ui.Run(ui =>
    {
        ui.Save("R1", "", "IFRS", "F1001");
        var button = (System.Windows.Forms.Button)ui.Find("btnFiscalYear");
        // Answer is armed before each click because the modal search blocks until it closes; -1
        // cancels and leaves no change on the table.
        ui.Answer(-1);
        button.PerformClick();
        Assert.Equal(2025, ui.Row["FiscalYear"]);
        Assert.Null(ui.Table.GetChanges());
        ui.Answer(0);
        button.PerformClick();
        Assert.Equal(new object[] { 2023, "IF" }, new[] { ui.Row["FiscalYear"], ui.Row["FiscalYearSuffix"] });
    });

    [Fact]
    public void DeliveryNumberIsOnePastTheHighestStoredForSchemaBookAndYear() => Ui.Run(ui =>
    {
        ui.Save("R1", "", "MAIN", "F1001", null, 7);
        var adapter = ui.Trans.adapter;
        // Only the exact triple R1 used, F1001, MAIN and 2026, gives 7 plus 1; changing any one
        // part gives 1.
        Assert.Equal(8, adapter.FillDeliveryNumber("F1001", "MAIN", 2026));
        Assert.Equal(1, adapter.FillDeliveryNumber("F1001", "MAIN", 2025));
        Assert.Equal(1, adapter.FillDeliveryNumber("F1007", "MAIN", 2026));
        Assert.Equal(1, adapter.FillDeliveryNumber("F1001", "IFRS", 2026));
    });

    [Fact]
    public void DefinitionListHoldsTheSchemasDefinitionsOnTheBooksChart() => Ui.Run(ui =>
    {
        var adapter = ui.Trans.adapter;
        // Entries are code and description joined by a backtick and separated by a tilde; no match
        // or a blank book gives an empty string.
        Assert.Equal("PAY-PUC`Payments, local chart~PAY-PUC2`Payments detail, local chart", adapter.GetDefinitionIDCodeDescList("F1001", "MAIN"));
        Assert.Equal("INC-PUC`Income, local chart", adapter.GetDefinitionIDCodeDescList("F1007", "MAIN"));
        Assert.Equal("", adapter.GetDefinitionIDCodeDescList("F1007", "IFRS"));
        Assert.Equal("", adapter.GetDefinitionIDCodeDescList("F1001", ""));
    });

    [Fact]
    public void SchemaDefinitionAndYearChangesFollowTheirRules() => Ui.Run(ui =>
    {
        ui.Save("R1", "", "MAIN", "F1007", null, 2);
        ui.Click("ClearTool");
        ui.Click("NewTool");
        ui.Pick(ui.Detail.cboGLBook, "MAIN");
        ui.Pick(ui.Detail.cboSchema, "F1001");
        ui.Row["ZeroNegativeAmounts"] = true;
        // Changing the schema resets the flag and makes the number 3, one past R1's 2 on F1007.
        ui.Pick(ui.Detail.cboSchema, "F1007");
        Assert.Equal(new object[] { false, 3 }, new[] { ui.Row["ZeroNegativeAmounts"], ui.Row["DeliveryNumber"] });
        Assert.Equal(new[] { "INC-PUC" }, ui.Detail.cboDefinitionID.Items.Cast<System.Data.DataRowView>().Select(r => r["DefinitionID"]));
        ui.Row["DeliveryType"] = 2;
        ui.Row["DeliveryNumber"] = 9;
        // Picking a definition resets the type but keeps the hand-set 9.
        ui.Pick(ui.Detail.cboDefinitionID, "INC-PUC");
        Assert.Equal(new object[] { 1, 9 }, new[] { ui.Row["DeliveryType"], ui.Row["DeliveryNumber"] });
        // Nothing is stored for 2025, so the number drops to 1.
        ui.Type(ui.Find("numFiscalYear"), "2025");
        Assert.Equal(new object[] { 2025, 1 }, new[] { ui.Row["FiscalYear"], ui.Row["DeliveryNumber"] });
    });

    [Fact]
    public void ReportValidationNamesWhatDoesNotFit() => Ui.Run(ui =>
    {
        string message = null;
        ui.Trans.adapter.ValidateReportSchemaAndCOA(ref message, "F1001", "MAIN", "PAY-PUC");
        Assert.Equal("", message);
        ui.Trans.adapter.ValidateReportSchemaAndCOA(ref message, "F1007", "MAIN", "PAY-PUC");
        Assert.Equal("Definition PAY-PUC does not belong to schema F1007.", message);
        ui.Trans.adapter.ValidateReportSchemaAndCOA(ref message, "F1001", "MAIN", "GONE");
        Assert.Equal("Definition GONE does not exist.", message);
    });
}
