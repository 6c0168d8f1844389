using Global.Test.EBill.ConsoleTestIntegrationService.IntegrationServiceRef;
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Global.Test.EBill.ConsoleTestIntegrationService.Tests
{
    /// <summary>
    /// The program's jobs as it runs them, against the stand-in of the service. They share
    /// Program.sessionCode, so they stay in this one class, which xunit runs one test at a time.
    /// </summary>
    public class ProgramTests : IClassFixture<IntegrationServiceHost>
    {
        /// <summary>
        /// Sends the console to a StringWriter while the job runs and returns all it wrote. The
        /// finally step puts the old writer back even when the job throws, so later tests do not
        /// print into a writer nobody reads.
        /// </summary>
        private static string Printed(Action job)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                job();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void Login_Test_PrintsTheSessionCode()
        {
            // Clearing the code first means the NotNull check proves that Login_Test set it, not
            // an earlier test.
            Program.sessionCode = null;
            string printed = Printed(Program.Login_Test);
            Assert.NotNull(Program.sessionCode);
            Assert.Contains("LOGIN SUCCESS", printed);
            Assert.Contains("SESSION CODE : " + Program.sessionCode, printed);
        }

        [Fact]
        public void EAdisyon_Belge_Gonder_TransfersTheSample()
        {
            Program.Login_Test();
            string printed = Printed(Program.EAdisyon_Belge_Gonder);
            Assert.Contains("!!! TRANSFER SUCCESS !!!", printed);
            Assert.Matches(@"TRANSFER DOCUMENT NUMBER \[ [0-9A-F-]{36} \]", printed);
        }

        [Fact]
        public void EAdisyon_Belge_Gonder_WithNoSession_PrintsTheFault()
        {
            Program.sessionCode = null;
            string printed = Printed(Program.EAdisyon_Belge_Gonder);
            Assert.Equal("INVALID_SESSION" + Environment.NewLine + "The session is unknown or has ended." + Environment.NewLine, printed);
        }

        [Fact]
        public void EAdisyon_Belge_Gonder_Entegrasyon_Kodu_Ile_PrintsTheIntegrationCode()
        {
            Program.Login_Test();
            string printed = Printed(Program.EAdisyon_Belge_Gonder_Entegrasyon_Kodu_Ile);
            Assert.Contains("!!! TRANSFER SUCCESS !!!", printed);
            Assert.Matches(@"INTEGRATION CODE \[ [0-9]{8} \]", printed);
        }

        [Fact]
        public void EAdisyon_Belge_Gonderim_Durum_Sorgula_OfAnUnknownTransfer_PrintsTheFault()
        {
            Program.Login_Test();
            string printed = Printed(Program.EAdisyon_Belge_Gonderim_Durum_Sorgula);
            Assert.StartsWith("TRANSFER_NOT_FOUND" + Environment.NewLine, printed);
            Assert.Contains("28434B91-0E80-4FD1-8491-0741CD082AB8", printed);
        }

        [Fact]
        public void EAdisyon_Belge_Gonderim_Durum_Sorgula_Entegrasyon_Kodu_Ile_OfAnUnknownCode_PrintsTheFault()
        {
            Program.Login_Test();
            string printed = Printed(Program.EAdisyon_Belge_Gonderim_Durum_Sorgula_Entegrasyon_Kodu_Ile);
            Assert.StartsWith("TRANSFER_NOT_FOUND" + Environment.NewLine, printed);
            Assert.Contains("47197384", printed);
        }

        [Fact]
        public void EAdisyon_Iptal_CancelsTheUploadedSampleOnce()
        {
            Program.Login_Test();
            Program.EAdisyon_Belge_Gonder();
            // If the job reads from the console, the empty reader gives end of input at once
            // instead of holding up the run.
            Console.SetIn(new StringReader(""));
            string first = Printed(Program.EAdisyon_Iptal);
            string second = Printed(Program.EAdisyon_Iptal);
            // The first call stores the cancellation time, so the second finds a non-null time and
            // gets OperationCompleted false. Store keeps an entry that already exists, so uploads
            // of the same sample by other tests do not clear the cancellation. This is the only
            // test that cancels, which keeps its first call successful.
            Assert.Contains("!!! İŞLEM SONUCU BAŞARILI !!!", first);
            Assert.Contains("Description : The document [ADY2021000000001] is cancelled", first);
            Assert.Contains("!!! İŞLEM BAŞARISIZ !!!", second);
            Assert.Contains("already cancelled", second);
        }

        [Fact]
        public void Logout_Test_EndsTheSession()
        {
            Program.Login_Test();
            string printed = Printed(Program.Logout_Test);
            Assert.Equal("LOGOUT SUCCESS" + Environment.NewLine, printed);
            Assert.StartsWith("INVALID_SESSION", Printed(Program.EAdisyon_Belge_Gonder));
        }

        [Fact]
        public void ZipPackage_GetCompressedByte_GivesEveryEntryInArchiveOrder()
        {
            byte[] archive;
            using (MemoryStream ms = new MemoryStream())
            {
                using (var zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddEntry("b.xml", Encoding.UTF8.GetBytes("<b/>"));
                    zip.AddEntry("a.xml", Encoding.UTF8.GetBytes("<a/>"));
                    zip.Save(ms);
                }
                archive = ms.ToArray();
            }
            var entries = ZipPackage.GetCompressedByte(archive);
            // The entries come back in the order they were added (b before a), not sorted by name.
            Assert.Equal(new[] { "b.xml", "a.xml" }, entries.ConvertAll(e => e.Key));
            Assert.Equal("<b/>", Encoding.UTF8.GetString(entries[0].Value));
            Assert.Equal("<a/>", Encoding.UTF8.GetString(entries[1].Value));
        }

        [Fact]
        public void ZipPackage_GetCompressedByte_OfAnEmptyArchive_GivesNoEntry()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (var zip = new Ionic.Zip.ZipFile())
                    zip.Save(ms);
                Assert.Empty(ZipPackage.GetCompressedByte(ms.ToArray()));
            }
        }

        [Fact]
        public void HashGenerator_GetMD5Hash_GivesLowercaseHexWithLeadingZeros()
        {
            var hashGenerator = new HashGenerator();
            // The expected hash starts with "0c", so a byte below 0x10 must keep its leading zero.
            // Null and empty input both give null.
            Assert.Equal("0cc175b9c0f1b6a831c399e269772661", hashGenerator.GetMD5Hash(Encoding.ASCII.GetBytes("a")));
            Assert.Null(hashGenerator.GetMD5Hash(null));
            Assert.Null(hashGenerator.GetMD5Hash(new byte[0]));
        }
    }
}
