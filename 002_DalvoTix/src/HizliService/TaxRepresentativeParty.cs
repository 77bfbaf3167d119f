namespace DalvoTix.HizliService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaxRepresentativeParty", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class TaxRepresentativeParty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CitySubdivisionNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EtiketField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VKNField;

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
        public string CityName {
            get {
                return this.CityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CityNameField, value) != true)) {
                    this.CityNameField = value;
                    this.RaisePropertyChanged("CityName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CitySubdivisionName {
            get {
                return this.CitySubdivisionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CitySubdivisionNameField, value) != true)) {
                    this.CitySubdivisionNameField = value;
                    this.RaisePropertyChanged("CitySubdivisionName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryName {
            get {
                return this.CountryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryNameField, value) != true)) {
                    this.CountryNameField = value;
                    this.RaisePropertyChanged("CountryName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Etiket {
            get {
                return this.EtiketField;
            }
            set {
                if ((object.ReferenceEquals(this.EtiketField, value) != true)) {
                    this.EtiketField = value;
                    this.RaisePropertyChanged("Etiket");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VKN {
            get {
                return this.VKNField;
            }
            set {
                if ((object.ReferenceEquals(this.VKNField, value) != true)) {
                    this.VKNField = value;
                    this.RaisePropertyChanged("VKN");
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
