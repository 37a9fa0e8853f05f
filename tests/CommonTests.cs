using Xunit;

namespace NETSpeedBoost6.Tests
{
    public class CommonTests
    {
        [Fact]
        public void OsVersionNamesEachWindowsVersionFromTheRegistry()
        {
            var versions = new[]
            {
                new[] { "3.51", null, "Windows NT 3.51" },
                new[] { "4.0", null, "Windows NT 4.0" },
                new[] { "5.0", null, "Windows 2000" },
                new[] { "5.1", null, "Windows XP" },
                new[] { "5.2", null, "Windows Server 2003" },
                new[] { "6.0", null, "Windows Vista" },
                new[] { null, "4.00.950", "Windows 95" },
                new[] { null, "4.10.1998", "Windows 98" },
                new[] { null, "4.10.2222", "Windows 98 Second Edition" },
                new[] { null, "4.90.3000", "Windows ME" },
                new[] { "6.1", "4.90.3000", "Unknown" },
                new[] { null, "4.95.1", "Unknown" },
                new[] { null, null, "Unknown" },
            };
            foreach (string[] version in versions)
            {
                Host.Reset(version[0], version[1]);
                Assert.Equal(version[2], Common.OS_Version());
            }
        }

        [Fact]
        public void StartupRegCheckWarnsOnceWhenANetworkKeyIsMissing()
        {
            Host.Reset(null, "4.00.950", Host.NetTrans);

            var captions = Host.Run(Common.StartupRegCheck, Host.Close);

            Assert.Equal(new[] { "Error" }, captions);
        }

        [Fact]
        public void ApplyOptimizationWarnsOnceWhenItsKeyIsMissing()
        {
            Host.Reset("5.0", null);

            var captions = Host.Run(() => Common.ApplyOptimization(1500, 64240.0, 128, false), Host.Close);

            Assert.Equal(new[] { "Error" }, captions);
        }
    }
}
