/*
 * Defines the loyalty-award report as a period report with its title and thirteen columns, each
 * bound to one field of the query rows.
 */
namespace LanmeVel
{
    /// <summary>Loyalty award milestones falling in a period; columns in the order of frmPrintedReportsDate's query.</summary>
    public class rptLoyalty : rptPeriodReport
    {
        public rptLoyalty()
        {
            xrLabelTitle.Text = "LOYALTY AWARD";
            // Columns are placed left to right in call order, and their widths total 1065 of the
            // 1069 available, so widening one means narrowing another.
            addColumn("Agency ID", "AgencyID", 60F);
            addColumn("Last Name", "Lastname", 90F);
            addColumn("First Name", "Firstname", 90F);
            addColumn("Middle Name", "Middlename", 75F);
            addColumn("Position", "POSITION", 115F);
            addColumn("Item No", "ITEM_NO", 90F);
            // SG (30) and Years (40) are at most 40 wide, and the two dates carry a format, so
            // addColumn centres these four columns; the rest are left-aligned.
            addColumn("SG", "SG", 30F);
            addColumn("Plantilla", "Plantilla", 90F);
            addColumn("Years", "years", 40F);
            addColumn("Original Appt.", "OriginalAppoitment", 75F, "{0:MM/dd/yyyy}");
            addColumn("Loyalty Date", "StepDate", 75F, "{0:MM/dd/yyyy}");
            addColumn("Deployment", "Deployment", 110F);
            addColumn("Status", "Status", 125F);
        }
    }
}
