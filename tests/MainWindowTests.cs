/*
 * Signs in, clicks the employee ribbon button twice, and expects the employee window that opens to
 * have the signed-in main window as its MDI parent.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanmeVel.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EmployeeItemOpensOneEmployeeWindow()
        {
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn();
                main.btnEmployee.PerformClick();
                main.btnEmployee.PerformClick();
                frmEmployee employee = Gui.Open<frmEmployee>();
                Assert.Same(main, employee.MdiParent);
            });
        }
    }
}
