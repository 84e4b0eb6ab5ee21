// The host's part: opens the CITI process on a session folder (first argument), optionally on a task
// stored on the agent (schedule and task numbers after the folder).
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Ice.Core.Session session = new Ice.Core.Session(args.Length > 0 ? args[0] : "citi-data");
        long agentSchedNum = args.Length > 2 ? long.Parse(args[1]) : 0;
        int agentTaskNum = args.Length > 2 ? int.Parse(args[2]) : 0;
        Application.Run(new Ice.Lib.App.Launch().Open(session, agentSchedNum, agentTaskNum));
    }
}
