// The host's part at start-up: makes a session and opens the report screen through its launch.
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.App;

static class Program
{
    static void Main()
    {
        Application.Run(new Launch { Session = new Session("manager", "MAIN") }.Open());
    }
}
