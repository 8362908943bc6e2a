/*
 * Drives the sign-in dialog that GetUserSqlServerSignIn opens, while that call is still blocked. A
 * WinForms timer finds the open dialog and posts a test action that fills its text boxes and
 * clicks a button. The timer also closes any other form that appears and records its caption. The
 * tests then check the returned credentials, how the dialog's fields are set up, and which inputs
 * are rejected and which field gets focus. Application.OpenForms is shared across the process,
 * which the assembly-wide setting that disables test parallelization supports.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.ProcessPower.ProjectManager.Internal;
using Xunit;

public class SignInDialogTests
{
    /// <summary>
    /// Only the dialog's direct controls are searched, and Single throws unless exactly one has
    /// that name, so a renamed or nested control fails the test.
    /// </summary>
    private static T Find<T>(Form dlg, string name) where T : Control
    {
        return (T)dlg.Controls.Find(name, false).Single();
    }

    /// <summary>
    /// Opens the dialog through GetUserSqlServerSignIn; a timer hands it to act once it is shown,
    /// and closes any message box, whose caption it keeps.
    /// </summary>
    private static bool SignIn(out string username, out string password, Action<frmSqlServerSignIn> act, out string caption, Icon icon = null)
    {
        string shownCaption = null;
        bool acted = false;
        // The WinForms timer raises Tick through this thread's message loop, so ticks arrive only
        // while GetUserSqlServerSignIn keeps a window open and pumps messages.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                // Any open form other than the dialog is treated as a message box and closed
                // first, so the dialog's action can resume; each tick closes at most one.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmSqlServerSignIn));
                if (box != null)
                {
                    shownCaption = box.Text;
                    box.Close();
                    return;
                }
                frmSqlServerSignIn dlg = Application.OpenForms.OfType<frmSqlServerSignIn>().FirstOrDefault();
                // acted limits the action to one run, because the dialog stays open across later
                // ticks, for example after a rejected field.
                if (dlg != null && !acted)
                {
                    acted = true;
                    // Posted, so that a message box that it opens runs its loop outside this Tick.
                    dlg.BeginInvoke(act, dlg);
                }
            };
            timer.Start();
            bool result = SqlServerSignIn.GetUserSqlServerSignIn(out username, out password, null, icon, "Plant 1");
            // shownCaption stays null when no message box appeared, which the successful sign-in
            // asserts.
            caption = shownCaption;
            return result;
        }
    }

    private static void Fill(frmSqlServerSignIn dlg, string username, string password)
    {
        Find<TextBox>(dlg, "m_textBox_username").Text = username;
        Find<TextBox>(dlg, "m_textBox_pwd").Text = password;
    }

    [Fact]
    public void FailureMessageNamesTheProject()
    {
        Assert.Equal("Could not sign in to the SQL Server database of project \"Plant 1\".",
            SqlServerSignIn.GetSqlSignInToProjectFailureMessage("Plant 1"));
        Assert.Equal("Could not sign in to the SQL Server database of project \"\".",
            SqlServerSignIn.GetSqlSignInToProjectFailureMessage(null));
    }

    [Fact]
    public void SignInGivesTrimmedValuesAndCancelGivesNulls()
    {
        string username, password, caption;
        TextBox projName = null, pwd = null;
        Icon icon = SystemIcons.Information, shownIcon = null;
        Assert.True(SignIn(out username, out password, dlg =>
        {
            projName = Find<TextBox>(dlg, "m_textBox_ProjName");
            pwd = Find<TextBox>(dlg, "m_textBox_pwd");
            shownIcon = dlg.Icon;
            // Both values are expected to come back trimmed, so "  sa " becomes "sa" and " secret
            // " becomes "secret".
            Fill(dlg, "  sa ", " secret  ");
            Find<Button>(dlg, "m_btnSignin").PerformClick();
        }, out caption, icon));
        Assert.Equal("sa", username);
        Assert.Equal("secret", password);
        Assert.Null(caption);
        Assert.Equal("Plant 1", projName.Text);
        Assert.True(projName.ReadOnly);
        Assert.Equal('*', pwd.PasswordChar);
        Assert.Same(icon, shownIcon);

        // Cancel is expected to return false and give null for both values, even though the fields
        // were filled.
        Assert.False(SignIn(out username, out password, dlg =>
        {
            Fill(dlg, "sa", "secret");
            Find<Button>(dlg, "m_btnCancel").PerformClick();
        }, out caption));
        Assert.Null(username);
        Assert.Null(password);
    }

    /// <summary>
    /// Each row names a value that should be rejected (blank, containing ':' or '/', or 256
    /// characters long), the field it goes in, and the message box caption expected for it.
    /// </summary>
    [Theory]
    [InlineData(" ", "secret", "m_textBox_username", "Sign In Error")]
    [InlineData("a:b", "secret", "m_textBox_username", "Invalid Character")]
    [InlineData("LONG", "secret", "m_textBox_username", "Sign In Error")]
    [InlineData("sa", "  ", "m_textBox_pwd", "Sign In Error")]
    [InlineData("sa", "a/b", "m_textBox_pwd", "Invalid Character")]
    [InlineData("sa", "LONG", "m_textBox_pwd", "Sign In Error")]
    public void SignInRejectsInvalidFields(string username, string password, string field, string expectedCaption)
    {
        // A "LONG" input is replaced by 256 'a' characters, which is expected to be rejected as
        // too long.
        string long256 = new string('a', 256);
        bool stayedOpen = false, focused = false;
        string outUser, outPwd, caption;
        Assert.False(SignIn(out outUser, out outPwd, dlg =>
        {
            Fill(dlg, username == "LONG" ? long256 : username, password == "LONG" ? long256 : password);
            Find<Button>(dlg, "m_btnSignin").PerformClick();
            // After a rejected click, the dialog must still be visible with no DialogResult and
            // focus on the offending field; the action then closes the dialog itself, so SignIn
            // returns false.
            stayedOpen = dlg.Visible && dlg.DialogResult == DialogResult.None;
            focused = dlg.ActiveControl == Find<TextBox>(dlg, field);
            dlg.Close();
        }, out caption));
        Assert.Equal(expectedCaption, caption);
        Assert.True(stayedOpen);
        Assert.True(focused);
    }
}
