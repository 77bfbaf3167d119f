namespace DalvoTix.HizliService {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="etiketler", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.HbtMusteri")]
    public class etiketler : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DurumAciklamasiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IslemDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IslemTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string etiketField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private etiketTuru etiketTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private hizmetTuru hizmetTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private kurumTuru kurumTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int referansIdField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DurumAciklamasi {
            get {
                return this.DurumAciklamasiField;
            }
            set {
                if ((object.ReferenceEquals(this.DurumAciklamasiField, value) != true)) {
                    this.DurumAciklamasiField = value;
                    this.RaisePropertyChanged("DurumAciklamasi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemDurumu {
            get {
                return this.IslemDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.IslemDurumuField, value) != true)) {
                    this.IslemDurumuField = value;
                    this.RaisePropertyChanged("IslemDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemTuru {
            get {
                return this.IslemTuruField;
            }
            set {
                if ((object.ReferenceEquals(this.IslemTuruField, value) != true)) {
                    this.IslemTuruField = value;
                    this.RaisePropertyChanged("IslemTuru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string etiket {
            get {
                return this.etiketField;
            }
            set {
                if ((object.ReferenceEquals(this.etiketField, value) != true)) {
                    this.etiketField = value;
                    this.RaisePropertyChanged("etiket");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public etiketTuru etiketTuru {
            get {
                return this.etiketTuruField;
            }
            set {
                if ((this.etiketTuruField.Equals(value) != true)) {
                    this.etiketTuruField = value;
                    this.RaisePropertyChanged("etiketTuru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public hizmetTuru hizmetTuru {
            get {
                return this.hizmetTuruField;
            }
            set {
                if ((this.hizmetTuruField.Equals(value) != true)) {
                    this.hizmetTuruField = value;
                    this.RaisePropertyChanged("hizmetTuru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public kurumTuru kurumTuru {
            get {
                return this.kurumTuruField;
            }
            set {
                if ((this.kurumTuruField.Equals(value) != true)) {
                    this.kurumTuruField = value;
                    this.RaisePropertyChanged("kurumTuru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int referansId {
            get {
                return this.referansIdField;
            }
            set {
                if ((this.referansIdField.Equals(value) != true)) {
                    this.referansIdField = value;
                    this.RaisePropertyChanged("referansId");
                }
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
}
