using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace NETSpeedBoost6.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartInTrialModeShowsTheWelcomeDialogAndTheDemoNote()
        {
            Host.Reset("5.1", null, Host.Tcpip);
            var main = new frmmain();

            var captions = Host.Run(() => main.Show(), form => ((frmwelcome)form).Button1.PerformClick());

            Assert.Equal(new[] { "Welcome" }, captions);
            Assert.True(main.Label1.Visible);
            main.Close();
        }

        [Theory]
        [InlineData("5.1", null, Host.Tcpip, Host.Tcpip, 1492)]
        [InlineData(null, "4.10.1998", Host.NetTrans, Host.Mstcp, "1492")]
        public void OptimizeInTrialModeWritesOnlyTheMtuAndCancelWritesNothing(string ntVersion, string versionNumber, string mtuKey, string windowKey, object mtu)
        {
            Host.Reset(ntVersion, versionNumber, Host.Tcpip, Host.NetTrans, Host.Mstcp);
            var connection = NETSpeedBoost6.My.MyProject.Forms.frmconnection;

            Host.Run(() => connection.ShowDialog(), form => connection.Button2.PerformClick());
            Assert.Null(Host.Value(mtuKey, "MaxMTU"));

            var captions = Host.Run(() => connection.ShowDialog(), form =>
            {
                if (form == connection)
                {
                    connection.RadioButton2.Checked = true;
                    connection.Button1.PerformClick();
                }
                else
                {
                    ((frmoptimize)form).Button1.PerformClick();
                }
            });

            Assert.Equal(new[] { "Select Connection Type", "Optimization Complete" }, captions);
            Assert.Equal(mtu, Host.Value(mtuKey, "MaxMTU"));
            Assert.Null(Host.Value(windowKey, "DefaultRcvWindow"));
            Assert.Null(Host.Value(windowKey, "DefaultTTL"));
        }

        [Fact]
        public void ExpertInTrialModeSaysSorryAndOpensNothing()
        {
            Host.Reset("5.1", null, Host.Tcpip);
            var main = new frmmain();
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

            var captions = Host.Run(() => onClick.Invoke(main.PictureBox1, new object[] { EventArgs.Empty }), Host.Close);

            Assert.Equal(new[] { "Trial Mode" }, captions);
            main.Dispose();
        }

        [Fact]
        public void ExpertDialogShowsTheValuesOfTheDetectedVersion()
        {
            Host.Reset("5.1", null, Host.Tcpip);
            var tcpip = Registry.LocalMachine.OpenSubKey(Host.Tcpip, true);
            tcpip.SetValue("MaxMTU", 1500, RegistryValueKind.DWord);
            tcpip.SetValue("DefaultRcvWindow", 64240, RegistryValueKind.DWord);
            tcpip.SetValue("DefaultTTL", 128, RegistryValueKind.DWord);
            tcpip.Close();
            Assert.Equal(new[] { "1500", "64240", "128" }, Shown());

            Host.Reset(null, "4.10.1998", Host.NetTrans, Host.Mstcp);
            Registry.LocalMachine.OpenSubKey(Host.NetTrans, true).SetValue("MaxMTU", "576");
            var mstcp = Registry.LocalMachine.OpenSubKey(Host.Mstcp, true);
            mstcp.SetValue("DefaultRcvWindow", "32160");
            mstcp.SetValue("DefaultTTL", "64");
            mstcp.Close();
            Assert.Equal(new[] { "576", "32160", "64" }, Shown());
        }

        [Fact]
        public void ExpertDialogWithAMissingKeyGivesTheAdministrativeRightsMessage()
        {
            Host.Reset("5.1", null);
            var configure = new frmconfigure();

            var captions = Host.Run(() => configure.ShowDialog(), form =>
            {
                if (form == configure)
                {
                    configure.Button2.PerformClick();
                }
                else
                {
                    Host.Close(form);
                }
            });

            Assert.Contains("Error", captions);
            Assert.Equal("", configure.TextBox1.Text);
        }

        [Theory]
        [InlineData("5.1", null)]
        [InlineData(null, "4.90.3000")]
        public void ExpertDialogOkWritesAllThreeValuesAndCloses(string ntVersion, string versionNumber)
        {
            Host.Reset(ntVersion, versionNumber, Host.Tcpip, Host.NetTrans, Host.Mstcp);
            var configure = new frmconfigure();

            var captions = Host.Run(() => configure.ShowDialog(), form =>
            {
                configure.TextBox1.Text = "1400";
                configure.TextBox2.Text = "32000";
                configure.TextBox3.Text = "100";
                configure.Button1.PerformClick();
            });

            Assert.Equal(new[] { "Configure Network Settings Manually" }, captions);
            Assert.False(configure.Visible);
            Assert.Equal(new[] { "1400", "32000", "100" }, Shown());
        }

        [Fact]
        public void ExpertDialogRefusesATextValueAndStaysOpenAndCancelWritesNothing()
        {
            Host.Reset("5.1", null, Host.Tcpip);
            var configure = new frmconfigure();
            bool openAfterOk = false;

            var captions = Host.Run(() => configure.ShowDialog(), form =>
            {
                if (form != configure)
                {
                    Host.Close(form);
                    return;
                }
                configure.TextBox1.Text = "1400";
                configure.TextBox2.Text = "fast";
                configure.TextBox3.Text = "100";
                configure.Button1.PerformClick();
                openAfterOk = configure.Visible;
                configure.Button2.PerformClick();
            });

            Assert.Equal(new[] { "Configure Network Settings Manually", "Error" }, captions);
            Assert.True(openAfterOk);
            Assert.Null(Host.Value(Host.Tcpip, "MaxMTU"));
            Assert.Null(Host.Value(Host.Tcpip, "DefaultTTL"));
        }

        // Opens the expert dialog and reads its three boxes, then cancels.
        private static string[] Shown()
        {
            var configure = new frmconfigure();
            string[] shown = null;
            Host.Run(() => configure.ShowDialog(), form =>
            {
                shown = new[] { configure.TextBox1.Text, configure.TextBox2.Text, configure.TextBox3.Text };
                configure.Button2.PerformClick();
            });
            return shown;
        }
    }
}
