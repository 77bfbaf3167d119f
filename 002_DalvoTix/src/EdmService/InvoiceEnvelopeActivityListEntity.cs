using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Bu kod sourcedan oluşturuldu.
// Araç Sürümü: 4.8.9221.0
#pragma warning disable 1591

namespace DalvoTix.EdmService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class InvoiceEnvelopeActivityListEntity : BaseEntity
    {
        private int envelopeHistoryIdField;

        private int envelopeHistoryStatusField;

        private string envelopeHistoryStatusMessageField;

        private System.DateTime envelopeHistoryInsertDateField;

        private int envelopeIdField;

        private string envelopeUUIDField;

        private string envelopeTypeField;

        private string envelopeElementTypeField;

        private int envelopeStatusField;

        private string envelopeStatusMessageField;

        private int companyIdField;

        private string invoiceIdField;

        private int isActiveEnvelopeField;

        private int isActiveInvoiceEnvelopeField;

        private string invoiceUUIDField;

        private int directionIdField;

        private int statusField;

        private System.DateTime insertDateField;

        private int processedField;

        private string reasonField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int EnvelopeHistoryId
        {
            get
            {
                return this.envelopeHistoryIdField;
            }
            set
            {
                this.envelopeHistoryIdField = value;
                this.RaisePropertyChanged("EnvelopeHistoryId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int EnvelopeHistoryStatus
        {
            get
            {
                return this.envelopeHistoryStatusField;
            }
            set
            {
                this.envelopeHistoryStatusField = value;
                this.RaisePropertyChanged("EnvelopeHistoryStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string EnvelopeHistoryStatusMessage
        {
            get
            {
                return this.envelopeHistoryStatusMessageField;
            }
            set
            {
                this.envelopeHistoryStatusMessageField = value;
                this.RaisePropertyChanged("EnvelopeHistoryStatusMessage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime EnvelopeHistoryInsertDate
        {
            get
            {
                return this.envelopeHistoryInsertDateField;
            }
            set
            {
                this.envelopeHistoryInsertDateField = value;
                this.RaisePropertyChanged("EnvelopeHistoryInsertDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int EnvelopeId
        {
            get
            {
                return this.envelopeIdField;
            }
            set
            {
                this.envelopeIdField = value;
                this.RaisePropertyChanged("EnvelopeId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string EnvelopeUUID
        {
            get
            {
                return this.envelopeUUIDField;
            }
            set
            {
                this.envelopeUUIDField = value;
                this.RaisePropertyChanged("EnvelopeUUID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string EnvelopeType
        {
            get
            {
                return this.envelopeTypeField;
            }
            set
            {
                this.envelopeTypeField = value;
                this.RaisePropertyChanged("EnvelopeType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string EnvelopeElementType
        {
            get
            {
                return this.envelopeElementTypeField;
            }
            set
            {
                this.envelopeElementTypeField = value;
                this.RaisePropertyChanged("EnvelopeElementType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int EnvelopeStatus
        {
            get
            {
                return this.envelopeStatusField;
            }
            set
            {
                this.envelopeStatusField = value;
                this.RaisePropertyChanged("EnvelopeStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string EnvelopeStatusMessage
        {
            get
            {
                return this.envelopeStatusMessageField;
            }
            set
            {
                this.envelopeStatusMessageField = value;
                this.RaisePropertyChanged("EnvelopeStatusMessage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public int CompanyId
        {
            get
            {
                return this.companyIdField;
            }
            set
            {
                this.companyIdField = value;
                this.RaisePropertyChanged("CompanyId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string InvoiceId
        {
            get
            {
                return this.invoiceIdField;
            }
            set
            {
                this.invoiceIdField = value;
                this.RaisePropertyChanged("InvoiceId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public int IsActiveEnvelope
        {
            get
            {
                return this.isActiveEnvelopeField;
            }
            set
            {
                this.isActiveEnvelopeField = value;
                this.RaisePropertyChanged("IsActiveEnvelope");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public int IsActiveInvoiceEnvelope
        {
            get
            {
                return this.isActiveInvoiceEnvelopeField;
            }
            set
            {
                this.isActiveInvoiceEnvelopeField = value;
                this.RaisePropertyChanged("IsActiveInvoiceEnvelope");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string InvoiceUUID
        {
            get
            {
                return this.invoiceUUIDField;
            }
            set
            {
                this.invoiceUUIDField = value;
                this.RaisePropertyChanged("InvoiceUUID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public int DirectionId
        {
            get
            {
                return this.directionIdField;
            }
            set
            {
                this.directionIdField = value;
                this.RaisePropertyChanged("DirectionId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public int Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public System.DateTime InsertDate
        {
            get
            {
                return this.insertDateField;
            }
            set
            {
                this.insertDateField = value;
                this.RaisePropertyChanged("InsertDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public int Processed
        {
            get
            {
                return this.processedField;
            }
            set
            {
                this.processedField = value;
                this.RaisePropertyChanged("Processed");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string Reason
        {
            get
            {
                return this.reasonField;
            }
            set
            {
                this.reasonField = value;
                this.RaisePropertyChanged("Reason");
            }
        }
    }
}
#pragma warning restore 1591
