/*
 * Checks that a search loads the report it returns, and that a search with no match, or a
 * cancelled one, keeps the loaded report. Modal searches are answered ahead of the click through
 * Ui.Answer.
 */
using Ice.Lib.Searches;
using Xunit;

public class SearchTests
{
    [Fact]
    public void SearchLoadsThePickedReport() => Ui.Run(ui =>
    {
        ui.Save("R1", "First");
        ui.Save("R2", "Second");
        ui.Save("R3", "Third");
        // Only R2 matches the filter, so the table holds that single row.
        ui.Call("OnClickSearch", new SearchOptions(SearchMode.Automatic) { PreLoadSearchFilter = "Description = 'Second'" });
        Assert.Equal(1, ui.Table.Rows.Count);
        Assert.Equal("R2", ui.Row["ReportID"]);
        Assert.Equal("R2", ui.Detail.txtKeyField.Text);
    });

    [Fact]
    public void SearchWithNoMatchOrCancelLeavesTheFormAsItWas() => Ui.Run(ui =>
    {
        ui.Save("R1", "First");
        ui.Save("R2", "Second");
        // R9 matches nothing, so R2, the last report saved, stays loaded.
        ui.Call("OnClickSearch", new SearchOptions(SearchMode.Automatic) { PreLoadSearchFilter = "ReportID = 'R9'" });
        Assert.Equal("R2", ui.Row["ReportID"]);
        ui.Answer(-1);
        ui.Click("PrimarySearchTool");
        Assert.Equal("R2", ui.Row["ReportID"]);
        ui.Answer(0);
        ((System.Windows.Forms.Button)ui.Find("btnKeyField")).PerformClick();
        Assert.Equal("R1", ui.Row["ReportID"]);
    });
}
