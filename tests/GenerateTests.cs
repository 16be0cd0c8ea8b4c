/*
 * Checks that Generate saves the report and launches the report process with criteria built from
 * the row. It also checks that nothing is launched on a blank or misfitting definition or a failed
 * save. ProcessCaller keeps the last launch, so comparing it before and after shows whether
 * anything ran.
 */
using System.Data;
using Ice.Lib.Framework;
using Xunit;

public class GenerateTests
{
    [Fact]
    public void GenerateSavesAndLaunchesTheReport() => Ui.Run(ui =>
    {
        ui.Save("R1", "First", "MAIN", "F1001", "PAY-PUC");
        ui.Row["LastDeliveryNumber"] = 3;
        ui.Click("SaveTool");
        ui.Click("GenerateTool");
        Assert.Empty(ui.Messages);
        Assert.Null(ui.Table.GetChanges());
        // The 3 saved just before is back to 0, and nothing is left unsaved.
        Assert.Equal(0, ui.Row["LastDeliveryNumber"]);
        Assert.Equal("CSFCO001", ProcessCaller.LastMenuID);
        Assert.True(ProcessCaller.LastOptions.IsModal);
        var param = ((DataSet)ProcessCaller.LastOptions.ValueIn).Tables["DynamicCriteriaParam"].Rows[0];
        Assert.Equal("COMagneticMedia", param["ReportID"]);
        Assert.Equal("Excel", param["SSRSRenderFormat"]);
        Assert.Contains("Company=\"" + ui.Launch.Session.CompanyID + "\"", (string)param["UserCriteria"]);
        Assert.Contains("Name=\"ReportID\"", (string)param["UserCriteria"]);
        Assert.Contains(">R1</Prompt>", (string)param["UserCriteria"]);
    });

    [Fact]
    public void GenerateRefusesABlankOrMisfittingDefinitionOrAFailedSave() => Ui.Run(ui =>
    {
        var launched = ProcessCaller.LastOptions;
        ui.Save("R1", "First", "MAIN", "F1001");
        ui.Row["LastDeliveryNumber"] = 3;
        ui.Click("GenerateTool");
        ui.Pick(ui.Detail.cboDefinitionID, "PAY-PUC");
        ui.Click("SaveTool");
        // The new book is left unsaved, so Generate meets a definition off the book's chart and
        // keeps the row as it is.
        ui.Pick(ui.Detail.cboGLBook, "IFRS");
        ui.Click("GenerateTool");
        Assert.Equal("IFRS", ui.Row["BookID"]);
        Assert.NotNull(ui.Table.GetChanges());
        ui.Click("UndoTool");
        ui.Save("", "", "MAIN", "F1001", "PAY-PUC");
        ui.Click("GenerateTool");
        // The blank ID is refused twice: once by the save inside Ui.Save and once by the save
        // Generate attempts.
        Assert.Equal(new[] { "A definition is required to generate the report.", "Definition PAY-PUC does not use the chart of accounts of book IFRS.", "Report ID is required.", "Report ID is required." }, ui.Messages);
        Assert.Same(launched, ProcessCaller.LastOptions);
    });
}
