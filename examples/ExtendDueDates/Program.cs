using System;
using System.IO;
using Drarafen.Utils.QualaVex;

/// <summary>
/// Does the host's part: hands the customer rows of a file to the dialog and prints the SVNs
/// whose deadline is extended.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        // The host passes the rows without a header, separated by CRLF.
        string rows = string.Join("\r\n", File.ReadAllLines(args[0]));

        string svnList;
        new DueDateController().ExtendTaxDueDates(rows, out svnList);

        Console.WriteLine(svnList);
    }
}
