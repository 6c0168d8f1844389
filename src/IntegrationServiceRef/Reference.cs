namespace Global.Test.EBill.ConsoleTestIntegrationService.IntegrationServiceRef {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class WelvorioServiceFault : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faultCodeField;
        
        private string faultDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string FaultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("FaultCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string FaultDescription {
            get {
                return this.faultDescriptionField;
            }
            set {
                this.faultDescriptionField = value;
                this.RaisePropertyChanged("FaultDescription");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EBillTransferFile : TransferFile {
        
        private string[] receiverMailTargetAddressesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public string[] ReceiverMailTargetAddresses {
            get {
                return this.receiverMailTargetAddressesField;
            }
            set {
                this.receiverMailTargetAddressesField = value;
                this.RaisePropertyChanged("ReceiverMailTargetAddresses");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EBillTransferFile))]
    public partial class TransferFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TransferDocumentDataTypes fileDataTypeField;
        
        private string fileNameWithExtensionField;
        
        private byte[] binaryDataField;
        
        private string binaryDataHashField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TransferDocumentDataTypes FileDataType {
            get {
                return this.fileDataTypeField;
            }
            set {
                this.fileDataTypeField = value;
                this.RaisePropertyChanged("FileDataType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileNameWithExtension {
            get {
                return this.fileNameWithExtensionField;
            }
            set {
                this.fileNameWithExtensionField = value;
                this.RaisePropertyChanged("FileNameWithExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] BinaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
                this.RaisePropertyChanged("BinaryData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BinaryDataHash {
            get {
                return this.binaryDataHashField;
            }
            set {
                this.binaryDataHashField = value;
                this.RaisePropertyChanged("BinaryDataHash");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TransferResult : OperationResult {
        
        private string transferFileUniqueIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TransferFileUniqueId {
            get {
                return this.transferFileUniqueIdField;
            }
            set {
                this.transferFileUniqueIdField = value;
                this.RaisePropertyChanged("TransferFileUniqueId");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransferResult))]
    public partial class OperationResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operationCompletedField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool OperationCompleted {
            get {
                return this.operationCompletedField;
            }
            set {
                this.operationCompletedField = value;
                this.RaisePropertyChanged("OperationCompleted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TransferQueryResult : DocumentQueryResult {
        
        private System.Nullable<System.DateTime> insertTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> InsertTime {
            get {
                return this.insertTimeField;
            }
            set {
                this.insertTimeField = value;
                this.RaisePropertyChanged("InsertTime");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransferQueryResult))]
    public partial class DocumentQueryResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stateCodeField;
        
        private string stateNameField;
        
        private string stateDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
                this.RaisePropertyChanged("StateCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
                this.RaisePropertyChanged("StateName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StateDescription {
            get {
                return this.stateDescriptionField;
            }
            set {
                this.stateDescriptionField = value;
                this.RaisePropertyChanged("StateDescription");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IntegrationServiceClient : System.ServiceModel.ClientBase<IIntegrationService>, IIntegrationService {
        
        /// <remarks/>
        public IntegrationServiceClient() {
        }
        
        /// <remarks/>
        public IntegrationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public IntegrationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public IntegrationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public IntegrationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string ConnectionTest() {
            return base.Channel.ConnectionTest();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> ConnectionTestAsync() {
            return base.Channel.ConnectionTestAsync();
        }
        
        /// <remarks/>
        public string Login(string userName, string password) {
            return base.Channel.Login(userName, password);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> LoginAsync(string userName, string password) {
            return base.Channel.LoginAsync(userName, password);
        }
        
        /// <remarks/>
        public void Logout(string sessionCode) {
            base.Channel.Logout(sessionCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task LogoutAsync(string sessionCode) {
            return base.Channel.LogoutAsync(sessionCode);
        }
        
        /// <remarks/>
        public TransferResult TransferFile(string sessionCode, EBillTransferFile transferFile1) {
            return base.Channel.TransferFile(sessionCode, transferFile1);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<TransferResult> TransferFileAsync(string sessionCode, EBillTransferFile transferFile) {
            return base.Channel.TransferFileAsync(sessionCode, transferFile);
        }
        
        /// <remarks/>
        public TransferResult TransferFileWithIntegrationCode(string sessionCode, EBillTransferFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferFileWithIntegrationCode(sessionCode, transferFile, uniqueIntegrationCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<TransferResult> TransferFileWithIntegrationCodeAsync(string sessionCode, EBillTransferFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferFileWithIntegrationCodeAsync(sessionCode, transferFile, uniqueIntegrationCode);
        }
        
        /// <remarks/>
        public TransferQueryResult GetTransferFileStatus(string sessionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferFileStatus(sessionCode, transferFileUniqueId);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferFileStatusAsync(string sessionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferFileStatusAsync(sessionCode, transferFileUniqueId);
        }
        
        /// <remarks/>
        public TransferQueryResult GetTransferFileStatusWithIntegrationCode(string sessionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferFileStatusWithIntegrationCode(sessionCode, uniqueIntegrationCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferFileStatusWithIntegrationCodeAsync(string sessionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferFileStatusWithIntegrationCodeAsync(sessionCode, uniqueIntegrationCode);
        }
        
        /// <remarks/>
        public OperationResult CancelDocumentWithUUID(string sessionCode, System.DateTime cancelledTime, string documentUUID) {
            return base.Channel.CancelDocumentWithUUID(sessionCode, cancelledTime, documentUUID);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<OperationResult> CancelDocumentWithUUIDAsync(string sessionCode, System.DateTime cancelledTime, string documentUUID) {
            return base.Channel.CancelDocumentWithUUIDAsync(sessionCode, cancelledTime, documentUUID);
        }
        
        /// <remarks/>
        public OperationResult CancelDocumentWithDocumentNumber(string sessionCode, System.DateTime cancelledTime, string documentNumber) {
            return base.Channel.CancelDocumentWithDocumentNumber(sessionCode, cancelledTime, documentNumber);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<OperationResult> CancelDocumentWithDocumentNumberAsync(string sessionCode, System.DateTime cancelledTime, string documentNumber) {
            return base.Channel.CancelDocumentWithDocumentNumberAsync(sessionCode, cancelledTime, documentNumber);
        }
        
        /// <remarks/>
        public OperationResult CancelMDocumentWithIntegrationCode(string sessionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelMDocumentWithIntegrationCode(sessionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<OperationResult> CancelMDocumentWithIntegrationCodeAsync(string sessionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelMDocumentWithIntegrationCodeAsync(sessionCode, cancelledTime, uniqueIntegrationCode);
        }
    }
}
