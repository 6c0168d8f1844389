// Stand-in of the e-bill integration SOAP service: the operations that the client calls, with the
// actions, names and XmlSerializer format of its generated proxy, over sessions, transfers and
// documents kept in memory.
using Global.Test.EBill.ConsoleTestIntegrationService;
using Global.Test.EBill.ConsoleTestIntegrationService.IntegrationServiceRef;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Xml.Linq;

namespace IntegrationServiceStub
{
    [ServiceContract(Name = "IIntegrationService", Namespace = "http://tempuri.org/")]
    public interface IIntegrationService
    {
        [OperationContract(Action = "Login", ReplyAction = "Login")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "Login", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        string Login(string userName, string password);

        [OperationContract(Action = "Logout", ReplyAction = "Logout")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "Logout", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        void Logout(string sessionCode);

        [OperationContract(Action = "TransferFile", ReplyAction = "TransferFile")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "TransferFile", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        TransferResult TransferFile(string sessionCode, EBillTransferFile transferFile);

        [OperationContract(Action = "TransferFileWithIntegrationCode", ReplyAction = "TransferFileWithIntegrationCode")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "TransferFileWithIntegrationCode", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        TransferResult TransferFileWithIntegrationCode(string sessionCode, EBillTransferFile transferFile, string uniqueIntegrationCode);

        [OperationContract(Action = "GetTransferFileStatus", ReplyAction = "GetTransferFileStatus")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "GetTransferFileStatus", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        TransferQueryResult GetTransferFileStatus(string sessionCode, string transferFileUniqueId);

        [OperationContract(Action = "GetTransferFileStatusWithIntegrationCode", ReplyAction = "GetTransferFileStatusWithIntegrationCode")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "GetTransferFileStatusWithIntegrationCode", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        TransferQueryResult GetTransferFileStatusWithIntegrationCode(string sessionCode, string uniqueIntegrationCode);

        [OperationContract(Action = "CancelDocumentWithDocumentNumber", ReplyAction = "CancelDocumentWithDocumentNumber")]
        [FaultContract(typeof(WelvorioServiceFault), Action = "CancelDocumentWithDocumentNumber", Name = "WelvorioServiceFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        OperationResult CancelDocumentWithDocumentNumber(string sessionCode, DateTime cancelledTime, string documentNumber);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class IntegrationService : IIntegrationService
    {
        class Transfer
        {
            public DateTime InsertTime;
            public List<string> DocumentNumbers;
        }

        private readonly HashSet<string> sessions = new HashSet<string>();
        private readonly Dictionary<string, Transfer> transfersById = new Dictionary<string, Transfer>();
        private readonly Dictionary<string, Transfer> transfersByIntegrationCode = new Dictionary<string, Transfer>();
        // Every document number transferred, with its cancellation time once it is cancelled.
        private readonly Dictionary<string, DateTime?> documents = new Dictionary<string, DateTime?>();

        private static FaultException<WelvorioServiceFault> Fault(string code, string description)
        {
            return new FaultException<WelvorioServiceFault>(new WelvorioServiceFault { FaultCode = code, FaultDescription = description }, description);
        }

        private void CheckSession(string sessionCode)
        {
            if (sessionCode == null || !sessions.Contains(sessionCode))
                throw Fault("INVALID_SESSION", "The session is unknown or has ended.");
        }

        public string Login(string userName, string password)
        {
            if (userName != ConfigurationManager.AppSettings["UserName"] || password != ConfigurationManager.AppSettings["Password"])
                throw Fault("INVALID_LOGIN", "The user name or the password is wrong.");
            string sessionCode = Guid.NewGuid().ToString();
            sessions.Add(sessionCode);
            return sessionCode;
        }

        public void Logout(string sessionCode)
        {
            CheckSession(sessionCode);
            sessions.Remove(sessionCode);
        }

        public TransferResult TransferFile(string sessionCode, EBillTransferFile transferFile)
        {
            CheckSession(sessionCode);
            return Store(Read(transferFile), null);
        }

        public TransferResult TransferFileWithIntegrationCode(string sessionCode, EBillTransferFile transferFile, string uniqueIntegrationCode)
        {
            CheckSession(sessionCode);
            if (uniqueIntegrationCode == null || transfersByIntegrationCode.ContainsKey(uniqueIntegrationCode))
                throw Fault("INVALID_INTEGRATION_CODE", string.Format("The integration code [{0}] is missing or already used.", uniqueIntegrationCode));
            return Store(Read(transferFile), uniqueIntegrationCode);
        }

        /// <summary>
        /// Checks the hash of the zipped bytes, unpacks them and, for XML, takes each document's ID.
        /// </summary>
        private Transfer Read(EBillTransferFile transferFile)
        {
            byte[] binaryData = transferFile.BinaryData ?? new byte[0];
            string hash;
            using (MD5 md5 = MD5.Create())
                hash = BitConverter.ToString(md5.ComputeHash(binaryData)).Replace("-", "").ToLowerInvariant();
            if (hash != transferFile.BinaryDataHash)
                throw Fault("INVALID_HASH", "BinaryDataHash is not the MD5 hash of BinaryData.");
            var documentNumbers = new List<string>();
            try
            {
                foreach (var entry in ZipPackage.GetCompressedByte(binaryData))
                {
                    if (transferFile.FileDataType != TransferDocumentDataTypes.XML_INZIP)
                        continue;
                    using (MemoryStream ms = new MemoryStream(entry.Value))
                        documentNumbers.Add(XDocument.Load(ms).Root.Elements().First(e => e.Name.LocalName == "ID").Value);
                }
            }
            catch (Exception ex)
            {
                throw Fault("INVALID_FILE", "The file can not be read: " + ex.Message);
            }
            return new Transfer { InsertTime = DateTime.Now, DocumentNumbers = documentNumbers };
        }

        private TransferResult Store(Transfer transfer, string uniqueIntegrationCode)
        {
            string transferFileUniqueId = Guid.NewGuid().ToString().ToUpperInvariant();
            transfersById[transferFileUniqueId] = transfer;
            if (uniqueIntegrationCode != null)
                transfersByIntegrationCode[uniqueIntegrationCode] = transfer;
            foreach (string documentNumber in transfer.DocumentNumbers)
                if (!documents.ContainsKey(documentNumber))
                    documents[documentNumber] = null;
            return new TransferResult { OperationCompleted = true, TransferFileUniqueId = transferFileUniqueId, Description = "The file is received." };
        }

        public TransferQueryResult GetTransferFileStatus(string sessionCode, string transferFileUniqueId)
        {
            CheckSession(sessionCode);
            Transfer transfer;
            if (transferFileUniqueId == null || !transfersById.TryGetValue(transferFileUniqueId, out transfer))
                throw Fault("TRANSFER_NOT_FOUND", string.Format("No transfer has the id [{0}].", transferFileUniqueId));
            return Status(transfer);
        }

        public TransferQueryResult GetTransferFileStatusWithIntegrationCode(string sessionCode, string uniqueIntegrationCode)
        {
            CheckSession(sessionCode);
            Transfer transfer;
            if (uniqueIntegrationCode == null || !transfersByIntegrationCode.TryGetValue(uniqueIntegrationCode, out transfer))
                throw Fault("TRANSFER_NOT_FOUND", string.Format("No transfer has the integration code [{0}].", uniqueIntegrationCode));
            return Status(transfer);
        }

        private TransferQueryResult Status(Transfer transfer)
        {
            var cancelled = transfer.DocumentNumbers.Where(n => documents[n] != null).ToList();
            if (cancelled.Count == 0)
                return new TransferQueryResult { StateCode = 1, StateName = "RECEIVED", StateDescription = "Received documents: " + string.Join(", ", transfer.DocumentNumbers), InsertTime = transfer.InsertTime };
            return new TransferQueryResult { StateCode = 2, StateName = "CANCELLED", StateDescription = "Cancelled documents: " + string.Join(", ", cancelled.Select(n => string.Format("{0} at {1:s}", n, documents[n]))), InsertTime = transfer.InsertTime };
        }

        public OperationResult CancelDocumentWithDocumentNumber(string sessionCode, DateTime cancelledTime, string documentNumber)
        {
            CheckSession(sessionCode);
            DateTime? cancelled;
            if (documentNumber == null || !documents.TryGetValue(documentNumber, out cancelled))
                return new OperationResult { OperationCompleted = false, Description = string.Format("No document has the number [{0}].", documentNumber) };
            if (cancelled != null)
                return new OperationResult { OperationCompleted = false, Description = string.Format("The document [{0}] was already cancelled at {1:s}.", documentNumber, cancelled) };
            documents[documentNumber] = cancelledTime;
            return new OperationResult { OperationCompleted = true, Description = string.Format("The document [{0}] is cancelled at {1:s}.", documentNumber, cancelledTime) };
        }
    }
}
