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
    public partial class GetEDefterBasicResponse : object, System.ComponentModel.INotifyPropertyChanged
    {

        private ELedgerPreservedFilesListEntity[] getEDefterListField;

        private byte[] getEDefterField;

        [System.Xml.Serialization.XmlElementAttribute("GetEDefterList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public ELedgerPreservedFilesListEntity[] GetEDefterList
        {
            get
            {
                return this.getEDefterListField;
            }
            set
            {
                this.getEDefterListField = value;
                this.RaisePropertyChanged("GetEDefterList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 1)]
        public byte[] GetEDefter
        {
            get
            {
                return this.getEDefterField;
            }
            set
            {
                this.getEDefterField = value;
                this.RaisePropertyChanged("GetEDefter");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class ELedgerPreservedFilesListEntity : BaseEntity
    {

        private string file_NameField;

        private System.Nullable<long> file_disk_sizeField;

        private string file_readable_sizeField;

        private System.Nullable<int> file_typeField;

        private string file_type_descField;

        private System.Nullable<int> file_attributeField;

        private string file_attribute_descField;

        private System.Nullable<System.DateTime> file_creatingdateField;

        private System.Nullable<System.DateTime> file_updatingdateField;

        private System.Nullable<int> file_levelField;

        private System.Nullable<int> file_level_typeField;

        private string file_level_type_descField;

        private System.Nullable<int> ledger_typeField;

        private string ledger_type_short_descField;

        private System.Nullable<int> directory_levelField;

        private string taxnumberField;

        private string sourceField;

        private int monthField;

        private int yearField;

        private string full_pathField;

        private string checksumField;

        private System.Nullable<System.DateTime> insert_DatetimeField;

        private System.Nullable<System.DateTime> update_DatetimeField;

        private bool isActiveField;

        private string operation_type_descField;

        private int operation_typeField;

        private System.Nullable<System.DateTime> term_startdateField;

        private System.Nullable<System.DateTime> term_enddateField;

        private string companyNameField;

        private bool isSendField;

        private string sendDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string File_Name
        {
            get
            {
                return this.file_NameField;
            }
            set
            {
                this.file_NameField = value;
                this.RaisePropertyChanged("File_Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public System.Nullable<long> File_disk_size
        {
            get
            {
                return this.file_disk_sizeField;
            }
            set
            {
                this.file_disk_sizeField = value;
                this.RaisePropertyChanged("File_disk_size");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string File_readable_size
        {
            get
            {
                return this.file_readable_sizeField;
            }
            set
            {
                this.file_readable_sizeField = value;
                this.RaisePropertyChanged("File_readable_size");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public System.Nullable<int> File_type
        {
            get
            {
                return this.file_typeField;
            }
            set
            {
                this.file_typeField = value;
                this.RaisePropertyChanged("File_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string File_type_desc
        {
            get
            {
                return this.file_type_descField;
            }
            set
            {
                this.file_type_descField = value;
                this.RaisePropertyChanged("File_type_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public System.Nullable<int> File_attribute
        {
            get
            {
                return this.file_attributeField;
            }
            set
            {
                this.file_attributeField = value;
                this.RaisePropertyChanged("File_attribute");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string File_attribute_desc
        {
            get
            {
                return this.file_attribute_descField;
            }
            set
            {
                this.file_attribute_descField = value;
                this.RaisePropertyChanged("File_attribute_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public System.Nullable<System.DateTime> File_creatingdate
        {
            get
            {
                return this.file_creatingdateField;
            }
            set
            {
                this.file_creatingdateField = value;
                this.RaisePropertyChanged("File_creatingdate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public System.Nullable<System.DateTime> File_updatingdate
        {
            get
            {
                return this.file_updatingdateField;
            }
            set
            {
                this.file_updatingdateField = value;
                this.RaisePropertyChanged("File_updatingdate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public System.Nullable<int> File_level
        {
            get
            {
                return this.file_levelField;
            }
            set
            {
                this.file_levelField = value;
                this.RaisePropertyChanged("File_level");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public System.Nullable<int> File_level_type
        {
            get
            {
                return this.file_level_typeField;
            }
            set
            {
                this.file_level_typeField = value;
                this.RaisePropertyChanged("File_level_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string File_level_type_desc
        {
            get
            {
                return this.file_level_type_descField;
            }
            set
            {
                this.file_level_type_descField = value;
                this.RaisePropertyChanged("File_level_type_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public System.Nullable<int> Ledger_type
        {
            get
            {
                return this.ledger_typeField;
            }
            set
            {
                this.ledger_typeField = value;
                this.RaisePropertyChanged("Ledger_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string Ledger_type_short_desc
        {
            get
            {
                return this.ledger_type_short_descField;
            }
            set
            {
                this.ledger_type_short_descField = value;
                this.RaisePropertyChanged("Ledger_type_short_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public System.Nullable<int> Directory_level
        {
            get
            {
                return this.directory_levelField;
            }
            set
            {
                this.directory_levelField = value;
                this.RaisePropertyChanged("Directory_level");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string Taxnumber
        {
            get
            {
                return this.taxnumberField;
            }
            set
            {
                this.taxnumberField = value;
                this.RaisePropertyChanged("Taxnumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
                this.RaisePropertyChanged("Source");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public int Month
        {
            get
            {
                return this.monthField;
            }
            set
            {
                this.monthField = value;
                this.RaisePropertyChanged("Month");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public int Year
        {
            get
            {
                return this.yearField;
            }
            set
            {
                this.yearField = value;
                this.RaisePropertyChanged("Year");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string Full_path
        {
            get
            {
                return this.full_pathField;
            }
            set
            {
                this.full_pathField = value;
                this.RaisePropertyChanged("Full_path");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string Checksum
        {
            get
            {
                return this.checksumField;
            }
            set
            {
                this.checksumField = value;
                this.RaisePropertyChanged("Checksum");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public System.Nullable<System.DateTime> Insert_Datetime
        {
            get
            {
                return this.insert_DatetimeField;
            }
            set
            {
                this.insert_DatetimeField = value;
                this.RaisePropertyChanged("Insert_Datetime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public System.Nullable<System.DateTime> Update_Datetime
        {
            get
            {
                return this.update_DatetimeField;
            }
            set
            {
                this.update_DatetimeField = value;
                this.RaisePropertyChanged("Update_Datetime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                this.isActiveField = value;
                this.RaisePropertyChanged("IsActive");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public string Operation_type_desc
        {
            get
            {
                return this.operation_type_descField;
            }
            set
            {
                this.operation_type_descField = value;
                this.RaisePropertyChanged("Operation_type_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public int Operation_type
        {
            get
            {
                return this.operation_typeField;
            }
            set
            {
                this.operation_typeField = value;
                this.RaisePropertyChanged("Operation_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 26)]
        public System.Nullable<System.DateTime> Term_startdate
        {
            get
            {
                return this.term_startdateField;
            }
            set
            {
                this.term_startdateField = value;
                this.RaisePropertyChanged("Term_startdate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public System.Nullable<System.DateTime> Term_enddate
        {
            get
            {
                return this.term_enddateField;
            }
            set
            {
                this.term_enddateField = value;
                this.RaisePropertyChanged("Term_enddate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public bool IsSend
        {
            get
            {
                return this.isSendField;
            }
            set
            {
                this.isSendField = value;
                this.RaisePropertyChanged("IsSend");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public string SendDescription
        {
            get
            {
                return this.sendDescriptionField;
            }
            set
            {
                this.sendDescriptionField = value;
                this.RaisePropertyChanged("SendDescription");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiderPusulasi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ELedgerPreservedFilesListEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceEnvelopeActivityListEntity))]
    public partial class BaseEntity : IEntity
    {

        private int idField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiderPusulasi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ELedgerPreservedFilesListEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceEnvelopeActivityListEntity))]
    public partial class IEntity : object, System.ComponentModel.INotifyPropertyChanged
    {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
