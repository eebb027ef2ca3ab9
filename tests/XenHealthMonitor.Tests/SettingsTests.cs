/*
 * Runs the Settings dialog modally and feeds it entries from inside its loop. The message-box
 * texts the watcher records are then compared, in order, against the dialog's checks. The second
 * test shows that confirming an empty password still leads to a login attempt.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace XenHealthMonitor.Tests
{
    public class SettingsTests : Harness
    {
        [Fact]
        public void EachCheckAnswersWithItsMessageAndAGoodLoginCloses()
        {
            string good = port.ToString();
            Settings settings = new Settings();
            // All the Connect calls run inside the dialog's modal loop. Each message box is
            // answered by the harness watcher before the next entry is tried.
            WhenSettingsShown(dialog =>
            {
                Connect(dialog, "", good, "root", "xenroot");
                Connect(dialog, "nosuchhost.invalid", good, "root", "xenroot");
                Connect(dialog, "127.0.0.1", "", "root", "xenroot");
                Connect(dialog, "127.0.0.1", good, "", "xenroot");
                // This Cancel answers only the empty-password question, so no login is tried for
                // that entry.
                answers.Enqueue(DialogResult.Cancel);
                Connect(dialog, "127.0.0.1", good, "root", "");
                // A non-numeric port gives a different message from an empty port.
                Connect(dialog, "127.0.0.1", "8o", "root", "xenroot");
                // A wrong password reaches the server and comes back as its authentication error,
                // and the dialog stays open.
                Connect(dialog, "127.0.0.1", good, "root", "wrong");
                Assert.True(dialog.Visible);
                // Enter in a field runs the same checks as the connect button.
                Field<TextBoxControl>(dialog, "textBox_password").TextBoxText = "xenroot";
                Call(Field<TextBoxControl>(dialog, "textBox_password"), "textBox_KeyDown", null, new KeyEventArgs(Keys.Enter));
            });
            settings.ShowDialog();

            Assert.Equal(new[]
            {
                "Please enter valid Host / IP",
                "No Such Host is Present",
                "Please Enter Valid Port",
                "Please Enter Valid UserName",
                "Password is Empty ,Do you want to continue ?",
                "Please enter a valid port",
                "SESSION_AUTHENTICATION_FAILED root",
            }, messages);
            // The final correct login closes the dialog as not cancelled and keeps the host under
            // its entered name.
            Assert.False(settings.isCancelled());
            HostDetails host = (HostDetails)settings.getHostList()["127.0.0.1"];
            Assert.Equal(port, host.PORT);
            Assert.Equal("xenroot", host.PASSWORD);
        }

        [Fact]
        public void EmptyPasswordGoesOnWhenConfirmed()
        {
            Settings settings = new Settings();
            WhenSettingsShown(dialog =>
            {
                Connect(dialog, "127.0.0.1", port.ToString(), "root", "");
                // The dialog stays open after the failed login, so Cancel is pressed to end
                // ShowDialog.
                Field<Button>(dialog, "button_cancel").PerformClick();
            });
            settings.ShowDialog();

            // The stand-in refuses the empty password, so confirming led to a login attempt.
            Assert.Equal(new[] { "Password is Empty ,Do you want to continue ?", "SESSION_AUTHENTICATION_FAILED root" }, messages);
            settings.Dispose();
        }
    }
}
