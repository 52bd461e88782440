using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlServerCe;

/* The class Misc contains the functions 
 * that are used commonly throughout the 
 * project implementation */
namespace MellaRel.Class
{
    public class Misc
    {
        //The function calculateTotal takes in the parameters DataGridView
        //index for credit, index for debit, double debit, double credit,
        //and int for the row count
        public static double calculateTotal(DataGridView transactionDataGridView, int creditIndex, int debitIndex, out double debit, out double credit, out int rowCount)
        {
            //Local variables and out parameters initialised
            double debitValue = 0.00;
            double creditValue = 0.00;
            // Example: credit cells 100 and 50 with a debit cell of 30 return 150 - 30 = 120; a
            // negative result means debits exceed credits.
            double total = 0.00;
            credit = 0.00;
            debit = 0.00;
            rowCount = 0;
            //Search the DataGridView to add up the required columns
            for (int i = 0; i < transactionDataGridView.Rows.Count; i++)
            {
                // Every row is counted, even one whose cells are empty or non-numeric.
                rowCount = rowCount + 1;
                //Selects credit column
                if (transactionDataGridView.Rows[i].Cells[creditIndex].Value != null)
                {
                    // TryParse sets creditValue to 0 when it fails, so a non-numeric cell adds
                    // nothing instead of throwing.
                    double.TryParse(transactionDataGridView.Rows[i].Cells[creditIndex].Value.ToString(), out creditValue);
                    credit += creditValue;
                }
                //Selects debit column
                if (transactionDataGridView.Rows[i].Cells[debitIndex].Value != null)
                {
                    double.TryParse(transactionDataGridView.Rows[i].Cells[debitIndex].Value.ToString(), out debitValue);
                    debit += debitValue;
                }
            }
            //Subtracts the debit total from the credit total
            total = credit - debit;

            //Returns the calulated total
            return total;
        }
    }
}
