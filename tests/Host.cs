using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NETSpeedBoost6.Tests
{
    // The machine a test runs on: a scratch registry, and an answer to each dialog the job opens.
    internal static class Host
    {
        internal const string Tcpip = "System\\CurrentControlSet\\Services\\Tcpip\\Parameters";
        internal const string NetTrans = "System\\CurrentControlSet\\Services\\Class\\NetTrans\\0001";
        internal const string Mstcp = "System\\CurrentControlSet\\Services\\VxD\\MSTCP";

        static Host()
        {
            // Mono reads this once, at the first registry access, which Reset makes.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        // Lays out a fresh machine: the NT or 9x version value (null leaves it out) and the keys named.
        internal static void Reset(string ntVersion, string versionNumber, params string[] keys)
        {
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Registry.LocalMachine.DeleteSubKeyTree("System", false);
            if (ntVersion != null)
            {
                Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion").SetValue("CurrentVersion", ntVersion);
            }
            if (versionNumber != null)
            {
                Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion").SetValue("VersionNumber", versionNumber);
            }
            foreach (string key in keys)
            {
                Registry.LocalMachine.CreateSubKey(key).Close();
            }
        }

        internal static object Value(string key, string name)
        {
            return Registry.LocalMachine.OpenSubKey(key).GetValue(name);
        }

        // Runs the job while a timer hands each dialog it opens to answer, once; returns their captions in order.
        internal static List<string> Run(Action job, Action<Form> answer)
        {
            var seen = new List<Form>();
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Only the newest dialog is answered, and after the tick, so that a dialog it opens is answered too.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (form != null && form.Modal && !seen.Contains(form))
                    {
                        seen.Add(form);
                        captions.Add(form.Text);
                        form.BeginInvoke(answer, form);
                    }
                };
                timer.Start();
                job();
            }
            return captions;
        }

        // A message box is answered by closing it.
        internal static void Close(Form form)
        {
            form.DialogResult = DialogResult.OK;
        }
    }
}
