/*
 * Checks the state right after launch: the form is bound to the adapter's report table, and the
 * title is set. It also checks which tools show or are enabled and that the book and schema lists
 * hold two entries each.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void LaunchShowsTheFormBoundToTheReportTableWithGenerateOff() => Ui.Run(ui =>
    {
        Assert.Same(ui.Table, ui.Trans.ReportHeadView.dataView.Table);
        Assert.Equal("CO Magnetic Media Report Entry", ui.Form.Text);
        Assert.False(ui.Tool("GenerateTool").Enabled);
        Assert.True(ui.Tool("ActionsMenu").Visible);
        Assert.False(ui.Tool("ViewMenu").Visible);
        Assert.True(ui.Tool("NewTool").Enabled && ui.Tool("DeleteTool").Enabled);
        Assert.Equal(2, ui.Detail.cboGLBook.Items.Count);
        Assert.Equal(2, ui.Detail.cboSchema.Items.Count);
    });
}
