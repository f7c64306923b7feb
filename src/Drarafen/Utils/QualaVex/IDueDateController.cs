namespace Drarafen.Utils.QualaVex
{
    /// <summary>
    /// COM interface through which the host calls the due-date extension dialog.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E0194090-D4F0-49E3-BB35-A6E7F775D0A3")]
    public interface IDueDateController
    {
        void ExtendTaxDueDates(string listCustomers, out string svnList);
    }
}
