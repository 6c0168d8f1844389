/*
 * A console harness for the integration service. Main logs in, then zips a sample XML file, hashes
 * the zip and sends it with TransferFile. The other methods do status queries, integration-code
 * transfers, logout and cancellation, but Main does not call them. They all share the static
 * sessionCode, so Login_Test has to run before any of them. Each call opens its own
 * IntegrationServiceClient inside a using block, and errors are only printed. ZipPackage does the
 * reverse of the packing step: it unpacks zip bytes in memory into name and content pairs.
 */
using Global.Test.EBill.ConsoleTestIntegrationService.IntegrationServiceRef;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace Global.Test.EBill.ConsoleTestIntegrationService
{
    class Program
    {
        static void Main(string[] args)
        {
            // Login_Test has to come first because it fills sessionCode. If login fails,
            // sessionCode stays null and the send still runs, passing null.
            Login_Test();
            EAdisyon_Belge_Gonder();
            // Waits for one character of input so the console output stays visible before the
            // process ends.
            Console.Read();
        }
        public static readonly string TestUserName = "Unvan";
        public static readonly string TestPassword = "Sifre";

        /// <summary>
        /// The session token shared by every service call. It stays null until a login succeeds,
        /// and Logout_Test does not clear it.
        /// </summary>
        public static string sessionCode = null;
        public static void Login_Test()
        {

            // The catch order matters. FaultException<WelvorioServiceFault> derives from
            // CommunicationException, so it must be caught before the CommunicationException
            // branch, or its FaultCode and FaultDescription details would never be printed.
            try
            {
                using (IntegrationServiceClient client = new IntegrationServiceClient())
                {
                    // The returned session code is the only thing this method keeps. The client
                    // that produced it is disposed at the end of the using block.
                    sessionCode = client.Login(TestUserName, TestPassword);
                    Console.WriteLine("LOGIN SUCCESS");
                    Console.WriteLine("=================");
                    Console.WriteLine(string.Format("SESSION CODE : {0}", sessionCode));
                    Console.WriteLine(Environment.NewLine);
                    Console.WriteLine(Environment.NewLine);
                }
            }
            catch (TimeoutException te)
            {
                Console.WriteLine(te.Message);
            }
            catch (FaultException<WelvorioServiceFault> fe)
            {
                Console.WriteLine(fe.Detail.FaultCode);
                Console.WriteLine(fe.Detail.FaultDescription);
            }
            catch (CommunicationException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public static void Logout_Test()
        {
            try
            {
                using (IntegrationServiceClient client = new IntegrationServiceClient())
                {
                    // Ends the session on the service side. The local sessionCode keeps its old
                    // value afterwards.
                    client.Logout(sessionCode);
                    Console.WriteLine("LOGOUT SUCCESS");
                }
            }
            catch (TimeoutException te)
            {
                Console.WriteLine(te.Message);
            }
            catch (FaultException<WelvorioServiceFault> fe)
            {
                Console.WriteLine(fe.Detail.FaultCode);
                Console.WriteLine(fe.Detail.FaultDescription);
            }
            catch (CommunicationException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public static void EAdisyon_Belge_Gonder()
        {
            // A fixed path. If the file is missing, AddFile throws, and the exception ends up in
            // one of the catch blocks below, whose message is printed.
            string filePath = "C:\\Test\\EADISYON_ORNEK.xml";
            try
            {
                byte[] binaryData = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (var zip = new ZipFile())
                    {
                        // Passing string.Empty as the directory inside the archive puts the file
                        // at the zip root. The entry becomes EADISYON_ORNEK.xml, not
                        // Test/EADISYON_ORNEK.xml.
                        zip.AddFile(filePath, string.Empty);
                        // The ZipFile is disposed before ms.ToArray runs. ToArray copies the whole
                        // stream content, whatever the current stream position is.
                        zip.Save(ms);
                    }
                    binaryData = ms.ToArray();
                }
                var hashGenerator = new HashGenerator();
                // The hash is taken over the zipped bytes, not the raw XML, so it describes
                // exactly the BinaryData that is sent. The result is a 32-character hex string, or
                // null if the zip were empty.
                string hash = hashGenerator.GetMD5Hash(binaryData);
                // The name is built from the path: C:\Test\EADISYON_ORNEK.xml becomes
                // EADISYON_ORNEK.zip. XML_INZIP marks the payload as XML packed in a zip.
                EBillTransferFile transferFile1 = new EBillTransferFile
                {
                    FileNameWithExtension = Path.GetFileNameWithoutExtension(filePath) + ".zip",
                    FileDataType = TransferDocumentDataTypes.XML_INZIP,
                    BinaryData = binaryData,
                    BinaryDataHash = hash
                };
                using (IntegrationServiceClient client = new IntegrationServiceClient())
                {
                    var transferResult = client.TransferFile(sessionCode, transferFile1);
                    // A false OperationCompleted is a failure reported inside the result, separate
                    // from the exceptions below. The result's Description is not printed on this
                    // path.
                    if (transferResult.OperationCompleted)
                    {
                        Console.WriteLine("!!! TRANSFER SUCCESS !!!");
                        Console.WriteLine("TRANSFER DOCUMENT NUMBER [ " + transferResult.TransferFileUniqueId + " ]");
                    }
                    else
                    {
                        Console.WriteLine("!!! TRANSFER FAILURE !!!");
                    }
                }
            }
            catch (TimeoutException te)
            {
                Console.WriteLine(te.Message);
            }
            catch (FaultException<WelvorioServiceFault> fe)
            {
                Console.WriteLine(fe.Detail.FaultCode);
                Console.WriteLine(fe.Detail.FaultDescription);
            }
            catch (CommunicationException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public static void EAdisyon_Belge_Gonder_Entegrasyon_Kodu_Ile()
        {
            string filePath = "C:\\Test\\EADISYON_ORNEK.xml";
            // Random.Next excludes its upper bound, so the code is an eight-digit number from
            // 10000000 to 99999998. It is printed on success so it can be used later in a status
            // query.
            string integrationCode = new Random().Next(10000000, 99999999).ToString();
            try
            {
                byte[] binaryData = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (var zip = new ZipFile())
                    {
                        zip.AddFile(filePath, string.Empty);
                        zip.Save(ms);
                    }
                    binaryData = ms.ToArray();
                }
                var hashGenerator = new HashGenerator();
                string hash = hashGenerator.GetMD5Hash(binaryData);
                EBillTransferFile transferFile1 = new EBillTransferFile
                {
                    FileNameWithExtension = Path.GetFileNameWithoutExtension(filePath) + ".zip",
                    FileDataType = TransferDocumentDataTypes.XML_INZIP,
                    BinaryData = binaryData,
                    BinaryDataHash = hash
                };
                using (IntegrationServiceClient client = new IntegrationServiceClient())
                {
                    // Sends the same zipped payload as EAdisyon_Belge_Gonder, with the
                    // caller-chosen integration code passed as a third argument.
                    var transferResult = client.TransferFileWithIntegrationCode(sessionCode, transferFile1, integrationCode);
                    if (transferResult.OperationCompleted)
                    {
                        Console.WriteLine("!!! TRANSFER SUCCESS !!!");
                        Console.WriteLine("TRANSFER DOCUMENT NUMBER [ " + transferResult.TransferFileUniqueId + " ]");
                        Console.WriteLine("INTEGRATION CODE [ " + integrationCode + " ]");
                    }
                    else
                    {
                        Console.WriteLine("!!! TRANSFER FAILURE !!!");
                    }
                }
            }
            catch (TimeoutException te)
            {
                Console.WriteLine(te.Message);
            }
            catch (FaultException<WelvorioServiceFault> fe)
            {
                Console.WriteLine(fe.Detail.FaultCode);
                Console.WriteLine(fe.Detail.FaultDescription);
            }
            catch (CommunicationException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public static void EAdisyon_Belge_Gonderim_Durum_Sorgula()
        {
            // A fixed value of the kind a TransferFile call returns in TransferFileUniqueId.
            string transferFileUniqueId = "28434B91-0E80-4FD1-8491-0741CD082AB8";
            try
            {
                using (IntegrationServiceClient client = new IntegrationServiceClient())
                {
                    // Only the state code, name and description are printed. InsertTime, which
                    // TransferQueryResult also carries, is not shown.
                    TransferQueryResult queryResult = client.GetTransferFileStatus(sessionCode, transferFileUniqueId);
                    Console.WriteLine("Durum Kod : {0}", queryResult.StateCode);
                    Console.WriteLine("Durum İsmi : {0}", queryResult.StateName);
                    Console.WriteLine("Durum Açıklama : {0}", queryResult.StateDescription);
                }

            }
            catch (TimeoutException te)
            {
                Console.WriteLine(te.Message);
            }
            catch (FaultException<WelvorioServiceFault> fe)
            {
                Console.WriteLine(fe.Detail.FaultCode);
                Console.WriteLine(fe.Detail.FaultDescription);
            }
            catch (CommunicationException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public static void EAdisyon_Belge_Gonderim_Durum_Sorgula_Entegrasyon_Kodu_Ile()
        {
            // A fixed code in the same eight-digit form that
            // EAdisyon_Belge_Gonder_Entegrasyon_Kodu_Ile generates.
            string uniqueIntegrationCode = "47197384";
            try
            {
                using (IntegrationServiceClient client = new IntegrationServiceClient())
                {
                    TransferQueryResult queryResult = client.GetTransferFileStatusWithIntegrationCode(sessionCode, uniqueIntegrationCode);
                    Console.WriteLine("Durum Kod : {0}", queryResult.StateCode);
                    Console.WriteLine("Durum İsmi : {0}", queryResult.StateName);
                    Console.WriteLine("Durum Açıklama : {0}", queryResult.StateDescription);
                }

            }
            catch (TimeoutException te)
            {
                Console.WriteLine(te.Message);
            }
            catch (FaultException<WelvorioServiceFault> fe)
            {
                Console.WriteLine(fe.Detail.FaultCode);
                Console.WriteLine(fe.Detail.FaultDescription);
            }
            catch (CommunicationException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        public static void EAdisyon_Iptal()
        {
            // Unlike the other methods, the client is created outside the try block. This lets the
            // catch blocks call Abort on it, and each catch turns its exception into an
            // OperationResult so one output path below reports every outcome.
            using (IntegrationServiceClient client = new IntegrationServiceClient())
            {
                OperationResult cancelResult = null;
                try
                {
                    string documentNumber = "ADY2021000000001";
                    // DateTime.Now, the local machine time, is sent as the cancellation time.
                    cancelResult = client.CancelDocumentWithDocumentNumber(sessionCode, DateTime.Now, documentNumber);
                }
                catch (TimeoutException te)
                {
                    // A timeout or a communication error faults the client, and Dispose at the
                    // end of the using would throw from a faulted client, so it is aborted here.
                    client.Abort();
                    cancelResult = new OperationResult { OperationCompleted = false, Description = string.Format("TimeoutException: {0}", te.Message) };
                }
                catch (FaultException<WelvorioServiceFault> fe)
                {
                    // The fault code and description are folded into Description, so the shared
                    // output below shows them.
                    cancelResult = new OperationResult { OperationCompleted = false, Description = string.Format("Code:[{0}], Message: {1}", fe.Detail.FaultCode, fe.Detail.FaultDescription) };
                }
                catch (CommunicationException ce)
                {
                    client.Abort();
                    cancelResult = new OperationResult { OperationCompleted = false, Description = string.Format("CommunicationException: {0}", ce.Message) };
                }
                catch (Exception ex)
                {
                    // Any other exception is also turned into a failed result, with its message
                    // prefixed by UnknownException.
                    cancelResult = new OperationResult { OperationCompleted = false, Description = string.Format("UnknownException: {0}", ex.Message) };
                }

                // cancelResult cannot be null here, because the try block and every catch block
                // assign it.
                if (cancelResult.OperationCompleted)
                {
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("!!! İŞLEM SONUCU BAŞARILI !!!");
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("!!! İŞLEM BAŞARISIZ !!!");
                }
                // Restores the default colors so that the description and any later output are not
                // printed in yellow or red.
                Console.ResetColor();
                Console.WriteLine(Environment.NewLine + "========================" + Environment.NewLine);
                Console.WriteLine("Description : {0}", cancelResult.Description);
            }
            // Waits for a full line of input before returning.
            Console.ReadLine();
        }
    }

    /// <summary>
    /// Unpacks zip bytes entirely in memory. No files are written to disk.
    /// </summary>
    public static class ZipPackage
    {
        /// <summary>
        /// Sıkıştırılmış dosyanın içerisinden çıkarılan dataları kullanalım.
        /// </summary>
        /// <param name="fileData">İşlenecek olan sıkıştırılmış dosyanın verisi</param>
        /// <returns>Zip içerisindeki tüm dosyalar</returns>
        public static List<KeyValuePair<string, byte[]>> GetCompressedByte(byte[] fileData)
        {
            var fileNameResultList = new List<KeyValuePair<string, byte[]>>();
            // fileData must hold a readable zip archive, or ZipFile.Read throws. A null array
            // already fails when the MemoryStream is created.
            using (var zip = ZipFile.Read(new MemoryStream(fileData)))
            {
                // Entries are added in the order zip.Entries gives them. Because the result is a
                // list, entries with the same name are all kept.
                foreach (var item in zip.Entries)
                {
                    // A fresh stream for each entry keeps the extracted contents of different
                    // entries from mixing.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        item.Extract(ms);
                        fileNameResultList.Add(new KeyValuePair<string, byte[]>(item.FileName, ms.ToArray()));
                    }
                }
            }
            return fileNameResultList;
        }
    }
}
