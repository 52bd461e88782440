/*
 * Loads comma-separated console lines into a three-column grid, prints the totals
 * Misc.calculateTotal reports, then prints column widths after Grandit.ResizeGrid runs on the
 * shown window.
 */
using System;
using System.Windows.Forms;
using MellaRel.Class;

// Reads description,credit,debit lines from standard input, totals them,
// then shows the grid and sizes its columns.
class Program
{
    static void Main()
    {
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        grid.Columns.Add("Description", "Description");
        grid.Columns.Add("Credit", "Credit");
        grid.Columns.Add("Debit", "Debit");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // string[] passes as the object[] params array, so each field fills its own cell.
            grid.Rows.Add(line.Split(','));
        }
        double debit, credit;
        int rowCount;
        // Column 1 counts as credit and column 2 as debit, and the total is credit minus debit.
        double total = Misc.calculateTotal(grid, 1, 2, out debit, out credit, out rowCount);
        Console.WriteLine("rows " + rowCount + ", credit " + credit + ", debit " + debit + ", total " + total);
        Form form = new Form { Text = "Ledger", Width = 600, Height = 300 };
        form.Controls.Add(grid);
        // Sizing waits for Shown so the docked grid has its on-screen width.
        form.Shown += (sender, e) =>
        {
            Grandit.ResizeGrid(grid, 0);
            foreach (DataGridViewColumn column in grid.Columns)
            {
                Console.WriteLine(column.Name + " " + column.Width);
            }
        };
        Application.Run(form);
    }
}
