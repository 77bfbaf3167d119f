namespace DalvoTix.HizliService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AliciBilgileri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class AliciBilgileri3 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adres_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliciRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BinaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Bina_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaddeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Daire_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string E_PostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirmaAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Internet_SitesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KisiAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KisiSoyadiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ManuelCityAndSubdivisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Posta_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SemtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Ulke_AdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Ulke_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VKN_TCKNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Vergi_DairesiField;
        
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
        public string Adres_No {
            get {
                return this.Adres_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Adres_NoField, value) != true)) {
                    this.Adres_NoField = value;
                    this.RaisePropertyChanged("Adres_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AliciRef {
            get {
                return this.AliciRefField;
            }
            set {
                if ((object.ReferenceEquals(this.AliciRefField, value) != true)) {
                    this.AliciRefField = value;
                    this.RaisePropertyChanged("AliciRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bina {
            get {
                return this.BinaField;
            }
            set {
                if ((object.ReferenceEquals(this.BinaField, value) != true)) {
                    this.BinaField = value;
                    this.RaisePropertyChanged("Bina");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bina_No {
            get {
                return this.Bina_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Bina_NoField, value) != true)) {
                    this.Bina_NoField = value;
                    this.RaisePropertyChanged("Bina_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cadde {
            get {
                return this.CaddeField;
            }
            set {
                if ((object.ReferenceEquals(this.CaddeField, value) != true)) {
                    this.CaddeField = value;
                    this.RaisePropertyChanged("Cadde");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Daire_No {
            get {
                return this.Daire_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Daire_NoField, value) != true)) {
                    this.Daire_NoField = value;
                    this.RaisePropertyChanged("Daire_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string E_Posta {
            get {
                return this.E_PostaField;
            }
            set {
                if ((object.ReferenceEquals(this.E_PostaField, value) != true)) {
                    this.E_PostaField = value;
                    this.RaisePropertyChanged("E_Posta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Faks {
            get {
                return this.FaksField;
            }
            set {
                if ((object.ReferenceEquals(this.FaksField, value) != true)) {
                    this.FaksField = value;
                    this.RaisePropertyChanged("Faks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirmaAdi {
            get {
                return this.FirmaAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmaAdiField, value) != true)) {
                    this.FirmaAdiField = value;
                    this.RaisePropertyChanged("FirmaAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Il {
            get {
                return this.IlField;
            }
            set {
                if ((object.ReferenceEquals(this.IlField, value) != true)) {
                    this.IlField = value;
                    this.RaisePropertyChanged("Il");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ilce {
            get {
                return this.IlceField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceField, value) != true)) {
                    this.IlceField = value;
                    this.RaisePropertyChanged("Ilce");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Internet_Sitesi {
            get {
                return this.Internet_SitesiField;
            }
            set {
                if ((object.ReferenceEquals(this.Internet_SitesiField, value) != true)) {
                    this.Internet_SitesiField = value;
                    this.RaisePropertyChanged("Internet_Sitesi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KisiAdi {
            get {
                return this.KisiAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.KisiAdiField, value) != true)) {
                    this.KisiAdiField = value;
                    this.RaisePropertyChanged("KisiAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KisiSoyadi {
            get {
                return this.KisiSoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.KisiSoyadiField, value) != true)) {
                    this.KisiSoyadiField = value;
                    this.RaisePropertyChanged("KisiSoyadi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManuelCityAndSubdivision {
            get {
                return this.ManuelCityAndSubdivisionField;
            }
            set {
                if ((this.ManuelCityAndSubdivisionField.Equals(value) != true)) {
                    this.ManuelCityAndSubdivisionField = value;
                    this.RaisePropertyChanged("ManuelCityAndSubdivision");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Posta_Kodu {
            get {
                return this.Posta_KoduField;
            }
            set {
                if ((object.ReferenceEquals(this.Posta_KoduField, value) != true)) {
                    this.Posta_KoduField = value;
                    this.RaisePropertyChanged("Posta_Kodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Semt {
            get {
                return this.SemtField;
            }
            set {
                if ((object.ReferenceEquals(this.SemtField, value) != true)) {
                    this.SemtField = value;
                    this.RaisePropertyChanged("Semt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefon {
            get {
                return this.TelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefonField, value) != true)) {
                    this.TelefonField = value;
                    this.RaisePropertyChanged("Telefon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ulke_Adi {
            get {
                return this.Ulke_AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.Ulke_AdiField, value) != true)) {
                    this.Ulke_AdiField = value;
                    this.RaisePropertyChanged("Ulke_Adi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ulke_Kodu {
            get {
                return this.Ulke_KoduField;
            }
            set {
                if ((object.ReferenceEquals(this.Ulke_KoduField, value) != true)) {
                    this.Ulke_KoduField = value;
                    this.RaisePropertyChanged("Ulke_Kodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VKN_TCKN {
            get {
                return this.VKN_TCKNField;
            }
            set {
                if ((object.ReferenceEquals(this.VKN_TCKNField, value) != true)) {
                    this.VKN_TCKNField = value;
                    this.RaisePropertyChanged("VKN_TCKN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vergi_Dairesi {
            get {
                return this.Vergi_DairesiField;
            }
            set {
                if ((object.ReferenceEquals(this.Vergi_DairesiField, value) != true)) {
                    this.Vergi_DairesiField = value;
                    this.RaisePropertyChanged("Vergi_Dairesi");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EsmmBaslik", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class EsmmBaslik : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliciRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DuzenlemeSaatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DuzenlemeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ETTNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErpRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GonderildiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GonderimSekliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal KurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MakbuzNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MakbuzRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Manuel_ToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OdenecekTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnEkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubeKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpdateDocumentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XSLT_AdiField;
        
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
        public string AliciRef {
            get {
                return this.AliciRefField;
            }
            set {
                if ((object.ReferenceEquals(this.AliciRefField, value) != true)) {
                    this.AliciRefField = value;
                    this.RaisePropertyChanged("AliciRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DuzenlemeSaati {
            get {
                return this.DuzenlemeSaatiField;
            }
            set {
                if ((object.ReferenceEquals(this.DuzenlemeSaatiField, value) != true)) {
                    this.DuzenlemeSaatiField = value;
                    this.RaisePropertyChanged("DuzenlemeSaati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DuzenlemeTarihi {
            get {
                return this.DuzenlemeTarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.DuzenlemeTarihiField, value) != true)) {
                    this.DuzenlemeTarihiField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETTN {
            get {
                return this.ETTNField;
            }
            set {
                if ((object.ReferenceEquals(this.ETTNField, value) != true)) {
                    this.ETTNField = value;
                    this.RaisePropertyChanged("ETTN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErpRef {
            get {
                return this.ErpRefField;
            }
            set {
                if ((object.ReferenceEquals(this.ErpRefField, value) != true)) {
                    this.ErpRefField = value;
                    this.RaisePropertyChanged("ErpRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Gonderildi {
            get {
                return this.GonderildiField;
            }
            set {
                if ((this.GonderildiField.Equals(value) != true)) {
                    this.GonderildiField = value;
                    this.RaisePropertyChanged("Gonderildi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GonderimSekli {
            get {
                return this.GonderimSekliField;
            }
            set {
                if ((object.ReferenceEquals(this.GonderimSekliField, value) != true)) {
                    this.GonderimSekliField = value;
                    this.RaisePropertyChanged("GonderimSekli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Kur {
            get {
                return this.KurField;
            }
            set {
                if ((this.KurField.Equals(value) != true)) {
                    this.KurField = value;
                    this.RaisePropertyChanged("Kur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MakbuzNo {
            get {
                return this.MakbuzNoField;
            }
            set {
                if ((object.ReferenceEquals(this.MakbuzNoField, value) != true)) {
                    this.MakbuzNoField = value;
                    this.RaisePropertyChanged("MakbuzNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MakbuzRef {
            get {
                return this.MakbuzRefField;
            }
            set {
                if ((object.ReferenceEquals(this.MakbuzRefField, value) != true)) {
                    this.MakbuzRefField = value;
                    this.RaisePropertyChanged("MakbuzRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Manuel_Toplam {
            get {
                return this.Manuel_ToplamField;
            }
            set {
                if ((this.Manuel_ToplamField.Equals(value) != true)) {
                    this.Manuel_ToplamField = value;
                    this.RaisePropertyChanged("Manuel_Toplam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OdenecekTutar {
            get {
                return this.OdenecekTutarField;
            }
            set {
                if ((this.OdenecekTutarField.Equals(value) != true)) {
                    this.OdenecekTutarField = value;
                    this.RaisePropertyChanged("OdenecekTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnEk {
            get {
                return this.OnEkField;
            }
            set {
                if ((object.ReferenceEquals(this.OnEkField, value) != true)) {
                    this.OnEkField = value;
                    this.RaisePropertyChanged("OnEk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimi {
            get {
                return this.ParaBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiField, value) != true)) {
                    this.ParaBirimiField = value;
                    this.RaisePropertyChanged("ParaBirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubeKodu {
            get {
                return this.SubeKoduField;
            }
            set {
                if ((this.SubeKoduField.Equals(value) != true)) {
                    this.SubeKoduField = value;
                    this.RaisePropertyChanged("SubeKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ToplamTutar {
            get {
                return this.ToplamTutarField;
            }
            set {
                if ((this.ToplamTutarField.Equals(value) != true)) {
                    this.ToplamTutarField = value;
                    this.RaisePropertyChanged("ToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpdateDocument {
            get {
                return this.UpdateDocumentField;
            }
            set {
                if ((this.UpdateDocumentField.Equals(value) != true)) {
                    this.UpdateDocumentField = value;
                    this.RaisePropertyChanged("UpdateDocument");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XSLT_Adi {
            get {
                return this.XSLT_AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.XSLT_AdiField, value) != true)) {
                    this.XSLT_AdiField = value;
                    this.RaisePropertyChanged("XSLT_Adi");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EsmmKalemleri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class EsmmKalemleri : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alici_Mal_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BrutTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KalemRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vergi2[] KalemVergilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mal_AciklamasiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mal_AdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal NetTahsilatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal NetUcretField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Satici_Mal_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Satir_NotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraNoField;
        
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
        public string Alici_Mal_Kodu {
            get {
                return this.Alici_Mal_KoduField;
            }
            set {
                if ((object.ReferenceEquals(this.Alici_Mal_KoduField, value) != true)) {
                    this.Alici_Mal_KoduField = value;
                    this.RaisePropertyChanged("Alici_Mal_Kodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BrutTutari {
            get {
                return this.BrutTutariField;
            }
            set {
                if ((this.BrutTutariField.Equals(value) != true)) {
                    this.BrutTutariField = value;
                    this.RaisePropertyChanged("BrutTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KalemRef {
            get {
                return this.KalemRefField;
            }
            set {
                if ((object.ReferenceEquals(this.KalemRefField, value) != true)) {
                    this.KalemRefField = value;
                    this.RaisePropertyChanged("KalemRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vergi2[] KalemVergiler {
            get {
                return this.KalemVergilerField;
            }
            set {
                if ((object.ReferenceEquals(this.KalemVergilerField, value) != true)) {
                    this.KalemVergilerField = value;
                    this.RaisePropertyChanged("KalemVergiler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mal_Aciklamasi {
            get {
                return this.Mal_AciklamasiField;
            }
            set {
                if ((object.ReferenceEquals(this.Mal_AciklamasiField, value) != true)) {
                    this.Mal_AciklamasiField = value;
                    this.RaisePropertyChanged("Mal_Aciklamasi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mal_Adi {
            get {
                return this.Mal_AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.Mal_AdiField, value) != true)) {
                    this.Mal_AdiField = value;
                    this.RaisePropertyChanged("Mal_Adi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NetTahsilat {
            get {
                return this.NetTahsilatField;
            }
            set {
                if ((this.NetTahsilatField.Equals(value) != true)) {
                    this.NetTahsilatField = value;
                    this.RaisePropertyChanged("NetTahsilat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NetUcret {
            get {
                return this.NetUcretField;
            }
            set {
                if ((this.NetUcretField.Equals(value) != true)) {
                    this.NetUcretField = value;
                    this.RaisePropertyChanged("NetUcret");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Satici_Mal_Kodu {
            get {
                return this.Satici_Mal_KoduField;
            }
            set {
                if ((object.ReferenceEquals(this.Satici_Mal_KoduField, value) != true)) {
                    this.Satici_Mal_KoduField = value;
                    this.RaisePropertyChanged("Satici_Mal_Kodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Satir_Notu {
            get {
                return this.Satir_NotuField;
            }
            set {
                if ((object.ReferenceEquals(this.Satir_NotuField, value) != true)) {
                    this.Satir_NotuField = value;
                    this.RaisePropertyChanged("Satir_Notu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiraNo {
            get {
                return this.SiraNoField;
            }
            set {
                if ((this.SiraNoField.Equals(value) != true)) {
                    this.SiraNoField = value;
                    this.RaisePropertyChanged("SiraNo");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vergi", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class Vergi2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiIstisnaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiIstisnaSebebiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VergiMatrahiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VergiOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VergiTutariField;
        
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
        public string VergiAciklama {
            get {
                return this.VergiAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiAciklamaField, value) != true)) {
                    this.VergiAciklamaField = value;
                    this.RaisePropertyChanged("VergiAciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiIstisnaKodu {
            get {
                return this.VergiIstisnaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiIstisnaKoduField, value) != true)) {
                    this.VergiIstisnaKoduField = value;
                    this.RaisePropertyChanged("VergiIstisnaKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiIstisnaSebebi {
            get {
                return this.VergiIstisnaSebebiField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiIstisnaSebebiField, value) != true)) {
                    this.VergiIstisnaSebebiField = value;
                    this.RaisePropertyChanged("VergiIstisnaSebebi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiKodu {
            get {
                return this.VergiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiKoduField, value) != true)) {
                    this.VergiKoduField = value;
                    this.RaisePropertyChanged("VergiKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VergiMatrahi {
            get {
                return this.VergiMatrahiField;
            }
            set {
                if ((this.VergiMatrahiField.Equals(value) != true)) {
                    this.VergiMatrahiField = value;
                    this.RaisePropertyChanged("VergiMatrahi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VergiOrani {
            get {
                return this.VergiOraniField;
            }
            set {
                if ((this.VergiOraniField.Equals(value) != true)) {
                    this.VergiOraniField = value;
                    this.RaisePropertyChanged("VergiOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VergiTutari {
            get {
                return this.VergiTutariField;
            }
            set {
                if ((this.VergiTutariField.Equals(value) != true)) {
                    this.VergiTutariField = value;
                    this.RaisePropertyChanged("VergiTutari");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OKCBilgileri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class OKCBilgileri : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OKCFis_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OKCFis_SaatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OKCFis_SeriNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OKCFis_TarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OKCFis_TipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OKCFis_ZRaporNoField;
        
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
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OKCFis_No {
            get {
                return this.OKCFis_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.OKCFis_NoField, value) != true)) {
                    this.OKCFis_NoField = value;
                    this.RaisePropertyChanged("OKCFis_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OKCFis_Saati {
            get {
                return this.OKCFis_SaatiField;
            }
            set {
                if ((object.ReferenceEquals(this.OKCFis_SaatiField, value) != true)) {
                    this.OKCFis_SaatiField = value;
                    this.RaisePropertyChanged("OKCFis_Saati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OKCFis_SeriNo {
            get {
                return this.OKCFis_SeriNoField;
            }
            set {
                if ((object.ReferenceEquals(this.OKCFis_SeriNoField, value) != true)) {
                    this.OKCFis_SeriNoField = value;
                    this.RaisePropertyChanged("OKCFis_SeriNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OKCFis_Tarihi {
            get {
                return this.OKCFis_TarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.OKCFis_TarihiField, value) != true)) {
                    this.OKCFis_TarihiField = value;
                    this.RaisePropertyChanged("OKCFis_Tarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OKCFis_Tipi {
            get {
                return this.OKCFis_TipiField;
            }
            set {
                if ((object.ReferenceEquals(this.OKCFis_TipiField, value) != true)) {
                    this.OKCFis_TipiField = value;
                    this.RaisePropertyChanged("OKCFis_Tipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OKCFis_ZRaporNo {
            get {
                return this.OKCFis_ZRaporNoField;
            }
            set {
                if ((object.ReferenceEquals(this.OKCFis_ZRaporNoField, value) != true)) {
                    this.OKCFis_ZRaporNoField = value;
                    this.RaisePropertyChanged("OKCFis_ZRaporNo");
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
