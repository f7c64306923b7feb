/*
 * Exposes a COM-visible controller that opens a modal due-date extension window for a list of
 * customers and returns the window's result text. The view model is created first, given the input
 * and set as the window's DataContext. Its output is read only after ShowDialog returns and Logout
 * has been called.
 */
using System;

namespace Drarafen.Utils.QualaVex
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class DueDateExtensionWnd : System.Windows.Window {
        public DueDateExtensionWnd() {
            this.InitializeComponent();
        }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(IDueDateController))]
    [System.Runtime.InteropServices.ProgId("QualaVex.DueDateController")]
    [System.Runtime.InteropServices.Guid("C80E64E0-FBFB-4AA4-A9ED-FD465578F990")]
    public class DueDateController : IDueDateController
	{
        public DueDateController()
		{
		}

        public void ExtendTaxDueDates(string listCustomers, out string svnList)
        {
            DueDateExtensionViewModel mvm = new DueDateExtensionViewModel();
            // Null input is passed on to the view model as an empty string.
            mvm.DueDateDemandingInput = listCustomers ?? string.Empty;

            DueDateExtensionWnd wnd = new DueDateExtensionWnd() { DataContext = mvm };
            wnd.ShowDialog();

            mvm.Logout();
            svnList = mvm.DueDateExtendedOutput;
        }
	}
}
