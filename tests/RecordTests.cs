/*
 * Covers a report's life cycle through the toolbar and the key field: creating, saving, loading by
 * key, undoing, refreshing, deleting and exiting. Tests read the bound row's RowMod, where "A"
 * marks an unsaved new row and an empty value a stored one. They confirm storage through the
 * adapter's GetByID.
 */
using System.Data;
using System.Linq;
using Xunit;

public class RecordTests
{
    [Fact]
    public void NewMakesAnEditableKeyedRowAndTurnsGenerateOn() => Ui.Run(ui =>
    {
        ui.Click("NewTool");
        Assert.Equal("A", ui.Row["RowMod"]);
        Assert.False(ui.Detail.txtKeyField.ReadOnly);
        Assert.True(ui.Detail.txtKeyField.Focused);
        Assert.Equal("Insert", ui.Find("cboDeliveryType").Text);
        Assert.False(ui.Tool("NewTool").Enabled);
        // At launch Generate is off; a new row turns it on.
        Assert.True(ui.Tool("GenerateTool").Enabled);
    });

    [Fact]
    public void SaveStoresTheReportAndLocksItsKey() => Ui.Run(ui =>
    {
        ui.Save("R1", "First");
        Assert.Equal("", ui.Row["RowMod"]);
        Assert.True(ui.Detail.txtKeyField.ReadOnly);
        Assert.Empty(ui.Messages);
        Assert.True(ui.Trans.adapter.GetByID("R1"));
    });

    [Fact]
    public void SaveRefusesABlankOrDuplicateReportID() => Ui.Run(ui =>
    {
        ui.Save("R1");
        // The duplicate is refused, and Undo drops it before the blank-ID attempt.
        ui.Save("R1", "Again");
        ui.Click("UndoTool");
        ui.Save("");
        Assert.Equal(new[] { "Report R1 already exists.", "Report ID is required." }, ui.Messages);
        // The blank-ID row stays unsaved, while R1 from the first save remains stored.
        Assert.Equal("A", ui.Row["RowMod"]);
        Assert.True(ui.Trans.adapter.GetByID("R1"));
        Assert.Equal("", ui.Row["Description"]);
    });

    [Fact]
    public void ClearThenTypingAKeyLoadsTheReportWithoutRunningTheFieldRules() => Ui.Run(ui =>
    {
        ui.Save("R1", "First", "MAIN", "F1001");
        // The field rules would reset these values, so finding them again after the load shows the
        // rules did not run.
        ui.Row["ZeroNegativeAmounts"] = true;
        ui.Row["DeliveryType"] = 2;
        ui.Click("SaveTool");
        ui.Click("ClearTool");
        Assert.Equal(0, ui.Table.Rows.Count);
        Assert.False(ui.Detail.cboGLBook.Enabled);
        Assert.True(ui.Detail.txtKeyField.Enabled);
        // After Clear, typing a key is what loads the stored report.
        ui.Type(ui.Detail.txtKeyField, "R1");
        Assert.Equal("First", ui.Row["Description"]);
        Assert.Equal(true, ui.Row["ZeroNegativeAmounts"]);
        Assert.Equal(2, ui.Row["DeliveryType"]);
        Assert.Equal("First", ((Ice.Lib.Framework.EpiTreeViewPanel)ui.Form.Controls.Find("epiTreeViewPanel1", true)[0]).EpiTreeView.Nodes[0].Text);
        Assert.Equal("R1", ((Ice.Lib.Framework.EpiUltraComboPlus)ui.Form.Controls.Find("navControl", true)[0]).EpiCombo.Text);
    });

    [Fact]
    public void TypingAnUnknownKeySaysSoAndKeepsFocus() => Ui.Run(ui =>
    {
        ui.Type(ui.Detail.txtKeyField, "NOPE");
        Assert.Equal(new[] { "ReportID NOPE was not found." }, ui.Messages);
        Assert.True(ui.Detail.txtKeyField.Focused);
    });

    [Fact]
    public void UndoAndRefreshBringBackTheStoredValues() => Ui.Run(ui =>
    {
        ui.Save("R1", "First");
        ui.Row["Description"] = "Changed";
        ui.Click("UndoTool");
        Assert.Equal("First", ui.Row["Description"]);
        ui.Row["Description"] = "Changed";
        // Refresh reloads the stored values and leaves no pending change on the table.
        ui.Click("RefreshTool");
        Assert.Equal("First", ui.Row["Description"]);
        Assert.Null(ui.Table.GetChanges());
    });

    [Fact]
    public void DeleteRemovesTheStoredReport() => Ui.Run(ui =>
    {
        ui.Save("R1");
        ui.Click("DeleteTool");
        Assert.False(ui.Trans.ReportHeadView.HasRow);
        ui.Type(ui.Detail.txtKeyField, "R1");
        Assert.Equal(new[] { "ReportID R1 was not found." }, ui.Messages);
    });

    [Fact]
    public void ExitSavesPendingEditsAndAFailedSaveKeepsTheWindowOpen() => Ui.Run(ui =>
    {
        ui.Save("R1", "First");
        ui.Click("ClearTool");
        ui.Click("NewTool");
        // Exit tries to save the pending new row; the blank ID fails that save, so the form stays
        // open.
        ui.Click("ExitTool");
        Assert.Equal(new[] { "Report ID is required." }, ui.Messages);
        Assert.True(ui.Form.Visible);
        ui.Click("UndoTool");
        ui.Type(ui.Detail.txtKeyField, "R1");
        // The edit is made through the focused text box, not the row, so Exit has to carry it into
        // the stored report.
        ui.Find("txtDescription").Focus();
        ui.Find("txtDescription").Text = "Changed";
        ui.Click("ExitTool");
        Assert.False(ui.Form.Visible);
        Assert.True(ui.Trans.adapter.GetByID("R1"));
        Assert.Equal("Changed", ui.Table.Rows[0]["Description"]);
    });
}
