using System;
using System.IO;
using Xunit;

namespace Enterprise.Tests.Part003
{
    public class BackupTests
    {
        // A backup file is compressed beside itself (name + ".gz") and comes back whole.
        [Fact]
        public void BackupCompressesBesideItselfAndDecompressesWhole()
        {
            string dir = Path.Combine(Path.GetTempPath(), "erp-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string backup = Path.Combine(dir, "ERPDB.bak");
            string content = string.Concat(System.Linq.Enumerable.Repeat("INSERT INTO tblBranch VALUES (10001);\n", 200));
            File.WriteAllText(backup, content);

            Assert.True(ZenbeVia.CompressDecompress.CompressFile(backup));
            Assert.True(new FileInfo(backup + ".gz").Length < content.Length);
            File.Delete(backup);
            Assert.True(ZenbeVia.CompressDecompress.DecompressFile(backup + ".gz"));
            Assert.Equal(content, File.ReadAllText(backup));
            Directory.Delete(dir, true);
        }

        // A backup file that cannot be read (here: gone) is not reported compressed, so the backup keeps it.
        [Fact]
        public void AnUnreadableBackupIsNotReportedCompressed()
        {
            Assert.False(ZenbeVia.CompressDecompress.CompressFile(Path.Combine(Path.GetTempPath(), "erp-backup-" + Guid.NewGuid().ToString("N") + ".bak")));
        }
    }
}
