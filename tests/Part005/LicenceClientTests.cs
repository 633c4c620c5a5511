using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ProductRegistrations;
using Xunit;

namespace Enterprise.Tests.Part005
{
    public class LicenceClientTests : IDisposable
    {
        const string Product = "PFIBS", Serial = "123456789012";
        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own directory and never
        /// sees another test's licence.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "p005-" + Guid.NewGuid().ToString("N"));

        public LicenceClientTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            // The path is joined with a backslash rather than Path.Combine, so the file need not
            // lie inside dir; it is deleted separately.
            File.Delete(LicenceFile);
            Directory.Delete(dir, true);
        }

        // Where the client looks for this machine's licence (the path it builds itself).
        string LicenceFile => dir + "\\" + Product + General.GetSystemCode() + ".sc";

        // A licence file in the client's layout: system code, dates, serial, billing name ... key.
        void WriteLicence(string systemCode, DateTime activated, DateTime expiry, string billingName, string key)
        {
            // Each date is written as ddMMMyyyy between two copies of the system code.
            string[] values = { systemCode, systemCode + activated.ToString("ddMMMyyyy") + systemCode,
                systemCode + expiry.ToString("ddMMMyyyy") + systemCode, Serial, billingName };
            // Five values, then 13 blank lines, then the key, which lands on the 19th line.
            var lines = values.Concat(Enumerable.Repeat("", 13)).Concat(new[] { key }).Select(General.EncryptNew);
            File.WriteAllLines(LicenceFile, lines);
        }

        [Fact]
        public void AbsentOrDamagedLicenceFileReadsUnregistered()
        {
            foreach (bool damaged in new[] { false, true })
            {
                // On the second pass, the first line is this machine's encrypted code but the next
                // line is plain text.
                if (damaged) File.WriteAllText(LicenceFile, General.EncryptNew(General.GetSystemCode()) + "\n#not a licence#\n");
                var reg = new ProductRegistration(Product, dir);
                Assert.False(reg.ReadRegistration());
                Assert.Equal("", reg.IsRegistredSystem());
                Assert.False(reg.IsDemoSystem());
            }
        }

        [Fact]
        public void LicenceFileOfAnotherSystemCodeIsRejectedAndItsTextRoundTrips()
        {
            // The accented billing name must survive encryption and decryption; the code differs
            // from this machine's, so the system reads as unregistered.
            WriteLicence("1234567890", DateTime.Today, DateTime.Today.AddYears(100), "Zoë Çelik, Café Ünal", "987654321");
            var reg = new ProductRegistration(Product, dir);

            Assert.True(reg.ReadRegistration());
            Assert.Equal("1234567890", reg.SystemCode);
            Assert.Equal("Zoë Çelik, Café Ünal", reg.BillingName);
            Assert.Equal("", reg.IsRegistredSystem());
        }

        [Fact]
        public void DemoDaysAreCountedFromTheStoredDates()
        {
            string code = General.GetSystemCode();
            // Activated 40 days ago and expired 10 days ago, so the remaining days come out
            // negative.
            WriteLicence(code, DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-10), "Demo", "");
            var expired = new ProductRegistration(Product, dir);
            Assert.False(expired.IsDemoSystem());
            Assert.Equal(-10, expired.GetDemoRemainingDays());
            Assert.Equal(DateTime.Today.AddDays(-10), expired.GetDemoExpiryDate());

            // Still running, but stored over a span longer than a demo's.
            WriteLicence(code, DateTime.Today.AddDays(-40), DateTime.Today.AddDays(5), "Demo", "");
            var tooLong = new ProductRegistration(Product, dir);
            Assert.False(tooLong.IsDemoSystem());
            Assert.Equal(5, tooLong.GetDemoRemainingDays());
        }

        [Fact]
        public void TheServersRefusalLeavesTheSystemUnregistered()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using (new RegistrationServerStandIn.RegistrationServer(port))
            {
                ProductRegistrations.Properties.Settings.Default["ProductRegistrations_Registration_Briterel_com_RegWebService"] =
                    "http://127.0.0.1:" + port + "/RegWebService.asmx";
                var reg = new ProductRegistration(Product, dir) { ProductSerial = Serial, SystemCode = General.GetSystemCode(), BillingName = "Client" };
                string version = "";

                Assert.False(reg.SaveRegistration(ref version));
                Assert.False(File.Exists(LicenceFile));
                Assert.Equal("", reg.IsRegistredSystem());
                Assert.False(reg.SaveServerSysCode(Serial, reg.SystemCode));
                Assert.True(reg.IsBlockedSystem());
                Assert.Empty(reg.SelectProductSerialLinkedBranches(Serial).Rows);
            }
        }
    }
}
