using System;
using System.Windows.Forms;
using System.Drawing;
using Autodesk.ProcessPower.DataObjects;
using Autodesk.ProcessPower.PnPSqlServerSignIn;

namespace Autodesk.ProcessPower.ProjectManager.Internal
{
    /// <summary>
    /// Helpers for signing in to a project's SQL Server database.
    /// </summary>
    public static class SqlServerSignIn
    {
        /// <summary>
        /// Construct failure message for a specified project name.
        /// 
        /// If the project name is null, an empty string is used instead.
        /// </summary>
        public static string GetSqlSignInToProjectFailureMessage(string prjName)
        {
            // String.Format would also print a null argument as empty; the explicit check keeps
            // that behaviour visible here.
            return String.Format(SqlServerSignInResources.Msg_FailedToSignInToProject, (null == prjName) ? (String.Empty) : (prjName));
        }


        /// <summary>
        /// Find out whether sql server auth info can be found for the specified project name
        /// and project database cache file name, and return the info back to the caller.
        /// </summary>
        /// <param name="dataSource">out - database server name</param>
        /// <param name="fileName">project database cache file name</param>
        /// <returns>
        /// True if sql server auth info can be found for the specified project.
        /// False if project is using integrated authentication and there is no need for
        /// sql server sign in at all.
        /// </returns>
        public static bool GetSqlAuthInfoFromDcf(out string dataSource, string fileName)
        {
            // Cleared first so that every false return leaves the caller with a null server name.
            dataSource = null;
            // With no cache file there is nothing to read, so the project is treated as needing no
            // SQL Server sign-in.
            if (String.IsNullOrEmpty(fileName))
            {
                return false;
            }

            PnPDatabaseLink dcfDatabaseLink = PnPDatabaseLink.FromXmlFile(fileName);

            // This unboxing cast throws if the link holds no boolean under this key. It does not
            // fall back to false.
            bool bIntegrated = (bool) dcfDatabaseLink.GetParameter("Integrated Security");
            if (bIntegrated)
            {
                return false;
            }

            // The "as" cast yields null when the value is not a string, but true is still
            // returned. Callers must accept true with a null server name.
            dataSource = dcfDatabaseLink.GetParameter("Data Source") as string;
            return true;
        }


        /// <summary>
        /// Find out whether sql server auth info can be found for the specified project,
        /// and return the info back to the caller.
        /// </summary>
        /// <param name="dataSource">out - database server name</param>
        /// <param name="prj">project object</param>
        /// <returns>
        /// True if sql server auth info can be found for the specified project.
        /// False if project is using integrated authentication and there is no need for
        /// sql server sign in at all.
        /// </returns>
        public static bool GetSqlAuthInfoFromProject(out string dataSource, PlantProject prj)
        {
            dataSource = null;
            if (prj == null)
            {
                return false;
            }

            // Only the "PnId" part's cache file decides the authentication mode for the whole
            // project.
            string projectPartType = "PnId";
            Project prjPart = prj.ProjectParts[projectPartType];

            // A project without that part is treated as needing no sign-in.
            if (prjPart == null)
            {
                return false;
            }

            return GetSqlAuthInfoFromDcf(out dataSource, prjPart.DataCacheFile);
        }


        /// <summary>
        /// Show the sql server sign in dialog box and let the user enter sql server user name and password.
        /// </summary>
        /// <param name="username">out - user name</param>
        /// <param name="password">out - password</param>
        /// <param name="owner">owner window</param>
        /// <param name="dialogIcon">dialog icon</param>
        /// <returns>
        /// True if user selects OK. 
        /// False if user selects CANCEL, out params are invalid.
        /// </returns>
        public static bool GetUserSqlServerSignIn(out string username, out string password, IWin32Window owner, Icon dialogIcon, string projectName)
        {
            // Set before the dialog opens, so Cancel, Esc or the close box returns false with both
            // values null.
            username = null;
            password = null;

            // prepare to launch dialog
            using (frmSqlServerSignIn dlg = new frmSqlServerSignIn(projectName))
            {
                if (dialogIcon != null)
                {
                    dlg.Icon = dialogIcon;
                }

                // Without an owner, ShowDialog uses the currently active window as the owner.
                DialogResult dlgRtn = (null == owner) ? dlg.ShowDialog() : dlg.ShowDialog(owner);
                // The Sign in handler sets OK only after both fields pass validation. Every other
                // way of closing gives a different result.
                if (dlgRtn == DialogResult.OK)
                {
                    // Both values come back already trimmed by the form's properties.
                    username = dlg.Username;
                    password = dlg.Password;
                    return true;
                }

            }   //end: using (frmSqlServerSignIn dlg = new frmSqlServerSignIn())
            return false;
        }
    }
}
