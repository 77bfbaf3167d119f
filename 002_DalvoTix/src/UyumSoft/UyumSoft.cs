namespace DalvoTix.UyumSoft
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceBatchOperationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfListOfOutboxInvoiceListItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfOutboxInvoiceListItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfWhoAmIInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SummaryReportResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfEnvelopeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvelopeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ByteArrayResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloneInvoiceServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceStatusWithLogResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceViewResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceIdentitiesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceGtbInfoResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutboxInvoiceListResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentResponseStatusResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceStatusResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceDataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoicesDataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxInvoiceListResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoicesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringElementResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAliassesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUsersResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfListOfCustomerCreditInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfTurmobResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfUserVerificationInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserVerificationInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseOfUserAccessToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TokenResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlagResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateResponse))]
    public partial class Response : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool isSuccededField;
        
        private string messageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsSucceded {
            get {
                return this.isSuccededField;
            }
            set {
                this.isSuccededField = value;
                this.RaisePropertyChanged("IsSucceded");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchToInvoiceConversionRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] documentIdsField;
        
        private System.Nullable<bool> allowMultipleTargetsField;
        
        private System.Nullable<bool> seperateInvoicePerDocumentField;
        
        private System.Nullable<bool> mergeDespatchLinesByKeyField;
        
        private System.Nullable<InvoiceStatus> statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentIds", Order=0)]
        public string[] DocumentIds {
            get {
                return this.documentIdsField;
            }
            set {
                this.documentIdsField = value;
                this.RaisePropertyChanged("DocumentIds");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<bool> AllowMultipleTargets {
            get {
                return this.allowMultipleTargetsField;
            }
            set {
                this.allowMultipleTargetsField = value;
                this.RaisePropertyChanged("AllowMultipleTargets");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<bool> SeperateInvoicePerDocument {
            get {
                return this.seperateInvoicePerDocumentField;
            }
            set {
                this.seperateInvoicePerDocumentField = value;
                this.RaisePropertyChanged("SeperateInvoicePerDocument");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> MergeDespatchLinesByKey {
            get {
                return this.mergeDespatchLinesByKeyField;
            }
            set {
                this.mergeDespatchLinesByKeyField = value;
                this.RaisePropertyChanged("MergeDespatchLinesByKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<InvoiceStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DateResponse : Response {
        
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
}
