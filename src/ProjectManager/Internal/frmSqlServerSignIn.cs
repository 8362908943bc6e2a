using System;
using System.Windows.Forms;
using System.IO;
using Autodesk.ProcessPower.PnPSqlServerSignIn;

namespace Autodesk.ProcessPower.ProjectManager.Internal
{
	public partial class frmSqlServerSignIn : System.Windows.Forms.Form
    {
        #region Constructor
        public frmSqlServerSignIn(String sProjName)
        {
            InitializeComponent();
            // Shown read-only. A null name shows an empty box.
            m_textBox_ProjName.Text = sProjName;
        }
        #endregion

        #region Properties
        public string Username
        {
            get
            {
                // Trimmed the same way as in the Sign in handler, so the caller gets exactly the
                // value that passed validation.
                return m_textBox_username.Text.Trim();
            }
        }

        public string Password
        {
            get
            {
                // Leading and trailing spaces are stripped here as well, matching what
                // ValidatePassword checked.
                return m_textBox_pwd.Text.Trim();
            }           
        }
        #endregion

        #region Event Handlers
        private void m_btnCancel_Click(object sender, System.EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so ShowDialog returns Cancel.
            Close();
        }

        private void m_btnSignin_Click(object sender, System.EventArgs e)
        {
            // The user name is checked first. If it fails, the password is not validated and only
            // one message appears.
            string sUserName = m_textBox_username.Text.Trim();
            if(!ValidateUserName(sUserName))
            {
                // Returning without setting DialogResult keeps the dialog open for correction.
                return;
            }

            string sPassword = m_textBox_pwd.Text.Trim();
            if(!ValidatePassword(sPassword))
            {
                return;
            }

            // both username and password are valid
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// This function validates user name.  
        /// </summary>
        /// <param name="sUserName">input user name</param>
        /// <returns>
        /// True if sUserName is a valid user name.
        /// False if username is empty, too long or contains invalid characters.
        /// </returns>
        private bool ValidateUserName(string sUserName)
        {
            // Input is trimmed, so a name of only spaces fails here. This test must come first
            // because CheckForInvalidCharacters accepts empty input.
            if(sUserName == string.Empty)
            {
                MessageBox.Show(SqlServerSignInResources.IDS_USERNAME_EMPTY, SqlServerSignInResources.IDS_ERR_DIALOG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_textBox_username.SelectAll();
                m_textBox_username.Focus();
                return false;
            }

            // The message was already shown inside the check. Here the text is only selected for
            // retyping.
            if(!CheckForInvalidCharacters(sUserName, FieldType.eUserName, SqlServerSignInResources.IDS_USERNAME_HAS_INVALID_CHAR, true))
            {
                m_textBox_username.SelectAll();
                m_textBox_username.Focus();
                return false;
            }

            // Counted after trimming: 255 characters pass and 256 fail. Because the character test
            // runs first, an overlong name with a bad character reports the character.
            if(sUserName.Length > 255)
            {
                MessageBox.Show(SqlServerSignInResources.IDS_USERNAME_IS_TOO_LONG, SqlServerSignInResources.IDS_ERR_DIALOG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_textBox_username.SelectAll();
                m_textBox_username.Focus();
                return false;
            }

            return true;
        }


        /// <summary>
        /// This function validates password.  
        /// </summary>
        /// <param name="sPassword">input password</param>
        /// <returns>
        /// True if sPassword is a valid password.
        /// False if password is empty, too long or has invalid character.
        /// </returns>
        private bool ValidatePassword(string sPassword)
        {
            // A password of only spaces is trimmed to empty and fails here, before the character
            // test that accepts empty input.
            if (sPassword == string.Empty)
            {
                MessageBox.Show(SqlServerSignInResources.IDS_PASSWORD_EMPTY, SqlServerSignInResources.IDS_ERR_DIALOG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_textBox_pwd.SelectAll();
                m_textBox_pwd.Focus();
                return false;
            }            

            // Passwords use the platform's invalid file-name set, which also contains backslash,
            // unlike the user-name list.
            if (!CheckForInvalidCharacters(sPassword, FieldType.ePwd, SqlServerSignInResources.IDS_PWD_HAS_INVALID_CHAR, true))
            {
                m_textBox_pwd.SelectAll();
                m_textBox_pwd.Focus();
                return false;
            }

            // Counted after trimming: 255 characters pass and 256 fail.
            if(sPassword.Length > 255)
            {
                MessageBox.Show(SqlServerSignInResources.IDS_PWD_TOO_LONG, SqlServerSignInResources.IDS_ERR_DIALOG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_textBox_pwd.SelectAll();
                m_textBox_pwd.Focus();
                return false;
            }


            return true;
        }


        #region CheckForInvalidCharacters
        /// <summary>
        /// Check an input name for any invalid character
        /// NOTE: .Net has an enumeration called InvalidFileNameChars, but none for UserName 
        ///       or Password.  The following invalid characters are what we agreed upon
        /// </summary>
        /// <param name="sInputName">Input field </param>
        /// <param name="type">Input field type</param>
        /// <param name="sErrTxt">Error text to show if an invalid character found</param>
        /// <param name="bShowMsg">A bool to determine whether to show error message box or not</param>
        /// <returns>True if valid</returns>
        private bool CheckForInvalidCharacters(string sInputName, FieldType type, string sErrTxt, bool bShowMsg)
        {
            // Empty input counts as valid here, so callers must reject it first.
            if (String.IsNullOrEmpty(sInputName))
            {
                return true;
            }

            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            char[] invalidEquals = { '=' };
            // Backslash is not in this list, so user names may contain it.
            char[] invalidForNTUser = { '/', ':', '*', '?', '"', '<', '>', '|' };

            if (type == FieldType.eDatabase)
            {
                // for database, we can accept any except '=' and file name invalid characters
                if (sInputName.IndexOfAny(invalidFileNameChars) >= 0 ||
                    sInputName.IndexOfAny(invalidEquals) >= 0)
                {
                    if (bShowMsg)
                    {
                        // The listed characters are appended directly after the resource text.
                        MessageBox.Show(sErrTxt + "\\ / : * ? \" < > | =", SqlServerSignInResources.IDS_PS_DLG_CAPTION_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            else if (type == FieldType.eUserName)
            {
                if (sInputName.IndexOfAny(invalidForNTUser) >= 0)
                {
                    if (bShowMsg)
                    {
                        MessageBox.Show(sErrTxt + "/ : * ? \" < > |", SqlServerSignInResources.IDS_PS_DLG_CAPTION_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            else if(type == FieldType.ePwd)
            {
                if (sInputName.IndexOfAny(invalidFileNameChars) >= 0)
                {
                    if (bShowMsg)
                    {
                        MessageBox.Show(sErrTxt + "\\ / : * ? \" < > |", SqlServerSignInResources.IDS_PS_DLG_CAPTION_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }

            return true;
        }
        #endregion


        #endregion

        #region Error message
        public enum FieldType
        {
            eUserName,
            ePwd,
            eDatabase,
        }

        #endregion

	} //end: public partial class frmSqlServerSignIn : System.Windows.Forms.Form
}
