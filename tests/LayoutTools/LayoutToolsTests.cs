/*
 * Round-trips layouts through FileRepositoryManager on a fresh temporary folder. One test nests a
 * form's LayoutControl bag inside a workspace bag and reads it back through a second manager on
 * the same folder. The other checks a GridEXAdv layout in under its Name and checks it out into a
 * new grid that shares the manager. Reading through a new manager instance means the values had to
 * come from the folder, not from memory left in the first one.
 */
using System;
using System.IO;
using TALRANIA.LayoutTools;
using Xunit;

namespace TALRANIA.Tests.LayoutTools
{
    public class LayoutToolsTests
    {
        private static string NewFolder()
        {
            // Each call gives a folder no other test uses, so no layout saved by another test can
            // be checked out by mistake.
            return Path.Combine(Path.GetTempPath(), "layouts-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void LayoutControlDataSurvivesTheFileRepository()
        {
            // Nested as the window manager saves a workspace: one entry per form, each a bag itself.
            LayoutControl form = new LayoutControl("TALRANIA.Net.FormChild.Form600");
            form.SetData("Top", "12");
            // Angle brackets, an ampersand, quotes and a newline must survive the save and load
            // unchanged.
            form.SetData("StockId", "<A&B> \"x\"\n");
            LayoutControl workspace = new LayoutControl("Main");
            // The form's whole Data goes in as a single value under its LayoutId, so the read-back
            // rebuilds the inner bag from GetData with a second LayoutControl.
            workspace.SetData(form.LayoutId, form.Data);
            workspace.SetData("Other", "1");
            // Removing Other before the check-in is why the name list read back holds only the
            // form's id.
            workspace.RemoveData("Other");
            string folder = NewFolder();
            new FileRepositoryManager(folder).CheckInLayout(workspace);

            FileRepositoryManager again = new FileRepositoryManager(folder);
            LayoutControl back = new LayoutControl(again.CheckoutLayout("Main").Data, "Main");
            Assert.Equal(new[] { "TALRANIA.Net.FormChild.Form600" }, back.GetNameList());
            LayoutControl formBack = new LayoutControl(back.GetData(form.LayoutId), form.LayoutId);
            Assert.Equal("12", formBack.GetData("Top"));
            Assert.Equal("<A&B> \"x\"\n", formBack.GetData("StockId"));
            // A name that was never checked in comes back as an empty bag, not as an error.
            Assert.Empty(new LayoutControl(again.CheckoutLayout("Never saved").Data, "x").GetNameList());
        }

        [Fact]
        public void GridEXAdvLayoutCheckedInAndOutKeepsItsColumns()
        {
            GridEXAdv grid = new GridEXAdv { Name = "grdxTop20", RepositoryManager = new FileRepositoryManager(NewFolder()) };
            using (Stream s = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                "<GridEXLayout><Column key='Code' /><Column key='Change' field='PriceChange' caption='Chg' width='45' />" +
                "<Column key='Selected' type='CheckBox' visible='false' /></GridEXLayout>")))
            {
                grid.GridEXObject.LoadLayoutFile(s);
            }
            // Changed after the load, so the restored caption shows that CheckIn saves the grid's
            // current layout rather than the stream it was loaded from.
            grid.GridEX1.RootTable.Columns["Code"].Caption = "Stock";
            grid.CheckIn();

            GridEXAdv restored = new GridEXAdv { Name = "grdxTop20", RepositoryManager = grid.RepositoryManager };
            // The same Name and manager are what let Checkout find the saved layout; until then
            // the new grid has no root table.
            Assert.Null(restored.GridEXObject.RootTable);
            restored.Checkout();
            Assert.Equal(3, restored.GridEXObject.RootTable.Columns.Count);
            Assert.Equal("Chg", restored.GridEXObject.RootTable.Columns[1].Caption);
            Assert.Equal("Stock", restored.GridEXObject.RootTable.Columns["Code"].Caption);
            Assert.Equal(grid.GridEXObject.DesignTimeLayout.LayoutString, restored.GridEXObject.DesignTimeLayout.LayoutString);
        }
    }
}
