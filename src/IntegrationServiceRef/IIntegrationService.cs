namespace Global.Test.EBill.ConsoleTestIntegrationService.IntegrationServiceRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TransferDocumentDataTypes {
        
        XML_INZIP,
        
        TXT_INZIP,
        
        CSV_INZIP,
        
        XLS_INZIP,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IntegrationServiceRef.IIntegrationService")]
    public interface IIntegrationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ConnectionTest", ReplyAction="ConnectionTest")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="ConnectionTest", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ConnectionTest();
        
        [System.ServiceModel.OperationContractAttribute(Action="ConnectionTest", ReplyAction="ConnectionTest")]
        System.Threading.Tasks.Task<string> ConnectionTestAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="Login")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="Login", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Login(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="Login")]
        System.Threading.Tasks.Task<string> LoginAsync(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="Logout", ReplyAction="Logout")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="Logout", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Logout(string sessionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="Logout", ReplyAction="Logout")]
        System.Threading.Tasks.Task LogoutAsync(string sessionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="TransferFile", ReplyAction="TransferFile")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="TransferFile", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransferResult TransferFile(string sessionCode, [System.ServiceModel.MessageParameterAttribute(Name="transferFile")] EBillTransferFile transferFile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="TransferFile", ReplyAction="TransferFile")]
        System.Threading.Tasks.Task<TransferResult> TransferFileAsync(string sessionCode, EBillTransferFile transferFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="TransferFileWithIntegrationCode", ReplyAction="TransferFileWithIntegrationCode")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="TransferFileWithIntegrationCode", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransferResult TransferFileWithIntegrationCode(string sessionCode, EBillTransferFile transferFile, string uniqueIntegrationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="TransferFileWithIntegrationCode", ReplyAction="TransferFileWithIntegrationCode")]
        System.Threading.Tasks.Task<TransferResult> TransferFileWithIntegrationCodeAsync(string sessionCode, EBillTransferFile transferFile, string uniqueIntegrationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTransferFileStatus", ReplyAction="GetTransferFileStatus")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="GetTransferFileStatus", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransferQueryResult GetTransferFileStatus(string sessionCode, string transferFileUniqueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTransferFileStatus", ReplyAction="GetTransferFileStatus")]
        System.Threading.Tasks.Task<TransferQueryResult> GetTransferFileStatusAsync(string sessionCode, string transferFileUniqueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTransferFileStatusWithIntegrationCode", ReplyAction="GetTransferFileStatusWithIntegrationCode")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="GetTransferFileStatusWithIntegrationCode", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransferQueryResult GetTransferFileStatusWithIntegrationCode(string sessionCode, string uniqueIntegrationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTransferFileStatusWithIntegrationCode", ReplyAction="GetTransferFileStatusWithIntegrationCode")]
        System.Threading.Tasks.Task<TransferQueryResult> GetTransferFileStatusWithIntegrationCodeAsync(string sessionCode, string uniqueIntegrationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelDocumentWithUUID", ReplyAction="CancelDocumentWithUUID")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="CancelDocumentWithUUID", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OperationResult CancelDocumentWithUUID(string sessionCode, System.DateTime cancelledTime, string documentUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelDocumentWithUUID", ReplyAction="CancelDocumentWithUUID")]
        System.Threading.Tasks.Task<OperationResult> CancelDocumentWithUUIDAsync(string sessionCode, System.DateTime cancelledTime, string documentUUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelDocumentWithDocumentNumber", ReplyAction="CancelDocumentWithDocumentNumber")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="CancelDocumentWithDocumentNumber", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OperationResult CancelDocumentWithDocumentNumber(string sessionCode, System.DateTime cancelledTime, string documentNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelDocumentWithDocumentNumber", ReplyAction="CancelDocumentWithDocumentNumber")]
        System.Threading.Tasks.Task<OperationResult> CancelDocumentWithDocumentNumberAsync(string sessionCode, System.DateTime cancelledTime, string documentNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelMDocumentWithIntegrationCode", ReplyAction="CancelMDocumentWithIntegrationCode")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelvorioServiceFault), Action="CancelMDocumentWithIntegrationCode", Name="WelvorioServiceFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OperationResult CancelMDocumentWithIntegrationCode(string sessionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelMDocumentWithIntegrationCode", ReplyAction="CancelMDocumentWithIntegrationCode")]
        System.Threading.Tasks.Task<OperationResult> CancelMDocumentWithIntegrationCodeAsync(string sessionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
    }
}
