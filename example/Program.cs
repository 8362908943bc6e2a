// Example host: does the host program's part of a project's SQL Server sign-in, and no more.
using System;
using System.Drawing;
using Autodesk.ProcessPower.DataObjects;
using Autodesk.ProcessPower.ProjectManager.Internal;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        // Both a project name (args[0], shown in the dialog and in the failure message) and a
        // database cache file path (args[1]) are required; fewer arguments exit with code 1.
        if (args.Length < 2)
        {
            Console.WriteLine("Usage: SignInExample.exe <project name> <database cache file>");
            return 1;
        }

        PlantProject prj = new PlantProject();
        // The sign-in lookup reaches the project through its part named "PnId", so the cache file
        // is attached under that name.
        prj.ProjectParts["PnId"] = new Project { DataCacheFile = args[1] };

        string dataSource;
        if (!SqlServerSignIn.GetSqlAuthInfoFromProject(out dataSource, prj))
        {
            Console.WriteLine("No SQL Server sign-in is needed.");
            return 0;
        }
        Console.WriteLine("SQL Server: " + dataSource);

        string username, password;
        if (SqlServerSignIn.GetUserSqlServerSignIn(out username, out password, null, SystemIcons.Application, args[0]))
        {
            Console.WriteLine("Signed in as " + username);
        }
        else
        {
            // A failed or cancelled sign-in still exits with 0; only missing arguments give a
            // nonzero code.
            Console.WriteLine(SqlServerSignIn.GetSqlSignInToProjectFailureMessage(args[0]));
        }
        return 0;
    }
}
