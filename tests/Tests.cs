/*
 * These xUnit tests build a Description/Credit/Debit grid with the Grid helper. They check that
 * Misc.calculateTotal returns credit minus debit while counting every row, and that
 * Grandit.ResizeGrid on a shown form makes the columns fill the grid's client width.
 */
using System.Windows.Forms;
using MellaRel.Class;
using Xunit;

public class Tests
{
    /// <summary>
    /// Each object array becomes one row, with cells in column order, and turning off the new-row
    /// line keeps rowCount to the added rows.
    /// </summary>
    static DataGridView Grid(params object[][] rows)
    {
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        grid.Columns.Add("Description", "Description");
        grid.Columns.Add("Credit", "Credit");
        grid.Columns.Add("Debit", "Debit");
        foreach (object[] row in rows)
        {
            grid.Rows.Add(row);
        }
        return grid;
    }

    [Fact]
    public void CalculateTotalAddsCreditsLessDebits()
    {
        double debit, credit;
        int rowCount;
        double total = Misc.calculateTotal(Grid(new object[] { "a", "100", "30" }, new object[] { "b", "50", "0" }), 1, 2, out debit, out credit, out rowCount);
        Assert.Equal(120, total);
        Assert.Equal(150, credit);
        Assert.Equal(30, debit);
        Assert.Equal(2, rowCount);
    }

    [Fact]
    public void EmptyAndNonNumericCellsAddNothingButCount()
    {
        double debit, credit;
        int rowCount;
        double total = Misc.calculateTotal(Grid(new object[] { "a", "10", null }, new object[] { "b", "abc", "4" }), 1, 2, out debit, out credit, out rowCount);
        // The null debit and the "abc" credit add nothing, so credit 10 less debit 4 gives 6, yet
        // both rows still count.
        Assert.Equal(6, total);
        Assert.Equal(10, credit);
        Assert.Equal(4, debit);
        Assert.Equal(2, rowCount);
    }

    [Fact]
    public void ResizeGridFillsSpareWidthWithColumn()
    {
        DataGridView grid = Grid(new object[] { "Sales", "1000", "" });
        using (Form form = new Form { Width = 600, Height = 300 })
        {
            form.Controls.Add(grid);
            // Show lays out the docked grid so ClientSize holds its real width before resizing.
            form.Show();
            Grandit.ResizeGrid(grid, 0);
            int width = grid.RowHeadersWidth;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                width += column.Width;
            }
            Assert.InRange(width, grid.ClientSize.Width - 4, grid.ClientSize.Width + 4);
            Assert.Equal(DataGridViewAutoSizeColumnMode.None, grid.Columns[0].AutoSizeMode);
        }
    }
}
