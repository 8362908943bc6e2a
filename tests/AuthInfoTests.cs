/*
 * Checks how a database cache file decides whether SQL Server sign-in is needed. Each test writes
 * a temporary file holding a data source and an Integrated Security flag. A true result with that
 * data source is expected only when the flag is false. A false result with a null data source is
 * expected for integrated security, for an empty file name, and for a project without a "PnId"
 * part.
 */
using System.IO;
using Autodesk.ProcessPower.DataObjects;
using Autodesk.ProcessPower.ProjectManager.Internal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AuthInfoTests
{
    /// <summary>
    /// The Parameter elements match what PnPDatabaseLink.FromXmlFile parses, so integrated must be
    /// text that Convert.ChangeType accepts as a Boolean, such as "true" or "false".
    /// </summary>
    private static string WriteDcf(string integrated)
    {
        string fileName = Path.GetTempFileName();
        File.WriteAllText(fileName, "<DatabaseLink>"
            + "<Parameter Name=\"Data Source\" Type=\"System.String\">HOST\\INSTANCE</Parameter>"
            + "<Parameter Name=\"Integrated Security\" Type=\"System.Boolean\">" + integrated + "</Parameter>"
            + "</DatabaseLink>");
        return fileName;
    }

    [Fact]
    public void DcfTellsWhetherSqlServerSignInIsNeeded()
    {
        string dataSource;
        Assert.True(SqlServerSignIn.GetSqlAuthInfoFromDcf(out dataSource, WriteDcf("false")));
        Assert.Equal("HOST\\INSTANCE", dataSource);

        Assert.False(SqlServerSignIn.GetSqlAuthInfoFromDcf(out dataSource, WriteDcf("true")));
        Assert.Null(dataSource);

        // An empty file name is expected to give false rather than throw.
        Assert.False(SqlServerSignIn.GetSqlAuthInfoFromDcf(out dataSource, ""));
        Assert.Null(dataSource);
    }

    [Fact]
    public void ProjectAnswersThroughItsPnIdPart()
    {
        PlantProject prj = new PlantProject();
        string dataSource;
        Assert.False(SqlServerSignIn.GetSqlAuthInfoFromProject(out dataSource, prj));
        // Both a project with no parts and a null project are expected to answer false.
        Assert.False(SqlServerSignIn.GetSqlAuthInfoFromProject(out dataSource, null));

        prj.ProjectParts["PnId"] = new Project { DataCacheFile = WriteDcf("false") };
        Assert.True(SqlServerSignIn.GetSqlAuthInfoFromProject(out dataSource, prj));
        Assert.Equal("HOST\\INSTANCE", dataSource);
    }
}
