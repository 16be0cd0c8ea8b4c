using System;
using System.Windows.Forms;

/// <summary>The host's part: a session for the company, the module's Launch, and its form shown.</summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var session = new Ice.Core.Session { CompanyID = args.Length > 0 ? args[0] : "CO01" };
        Application.Run(new Ice.Lib.App.Launch().Start(session));
    }
}
