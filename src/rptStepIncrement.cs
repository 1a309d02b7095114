/*
 * Defines the step-increment report as a period report with its title and twelve columns, each
 * bound to one field of the query rows.
 */
namespace LanmeVel
{
    /// <summary>Step increments falling due in a period; columns in the order of frmPrintedReportsDate's query.</summary>
    public class rptStepIncrement : rptPeriodReport
    {
        public rptStepIncrement()
        {
            xrLabelTitle.Text = "STEP INCREMENT";
            // Widths total 1060 of the 1069 available. SG (35) and Next Step (40) are centred
            // because they are at most 40 wide, and Step Date is centred because it has a format.
            addColumn("Agency ID", "AgencyID", 65F);
            addColumn("Last Name", "Lastname", 100F);
            addColumn("First Name", "Firstname", 95F);
            addColumn("Middle Name", "Middlename", 85F);
            addColumn("Position", "POSITION", 125F);
            addColumn("SG", "SG", 35F);
            addColumn("Plantilla", "Plantilla", 100F);
            addColumn("Deployment", "Deployment", 130F);
            addColumn("Status", "Status", 125F);
            addColumn("Item No", "ITEM_NO", 90F);
            addColumn("Next Step", "NextStep", 40F);
            addColumn("Step Date", "StepDate", 70F, "{0:MM/dd/yyyy}");
        }
    }
}
