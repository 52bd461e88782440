using System.Windows.Forms;

namespace MellaRel.Class
{
    public class Grandit
    {
        //The function ResizeGrid takes in the parameters DataGridView grid
        //and the column index
        public static void ResizeGrid(DataGridView grid, int theCol)
        {
            //Sizes all columns to their cells, then sets the given column's
            //autosize mode to fill and back to none
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Fill stretches the column into the grid's spare space; switching to None afterwards
            // keeps that width and stops further automatic resizing.
            grid.Columns[theCol].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Columns[theCol].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        }
    }
}
