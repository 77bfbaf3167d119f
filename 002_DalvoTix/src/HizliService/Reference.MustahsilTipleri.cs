namespace DalvoTix.HizliService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MustahsilBaslik", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    public class MustahsilBaslik : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliciRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alici_AdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Doviz_KuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ETTNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErpRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Gonderim_SekliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MalHizmetTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Manuel_ToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MustahsilRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mustahsil_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mustahsil_TarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mustahsil_TipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mustahsil_ZamaniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OdenecekTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnEkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Para_BirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenaryoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Siparis_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Siparis_TarihField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private  int SubeKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TcknField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Teslim_TarihField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ToplamIskontoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ToplamMasrafField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpdateDocumentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VergiDahilTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VergiHaricTutarField;
        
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
        public string Alici_Adi {
            get {
                return this.Alici_AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.Alici_AdiField, value) != true)) {
                    this.Alici_AdiField = value;
                    this.RaisePropertyChanged("Alici_Adi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Doviz_Kuru {
            get {
                return this.Doviz_KuruField;
            }
            set {
                if ((this.Doviz_KuruField.Equals(value) != true)) {
                    this.Doviz_KuruField = value;
                    this.RaisePropertyChanged("Doviz_Kuru");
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
        public string Gonderim_Sekli {
            get {
                return this.Gonderim_SekliField;
            }
            set {
                if ((object.ReferenceEquals(this.Gonderim_SekliField, value) != true)) {
                    this.Gonderim_SekliField = value;
                    this.RaisePropertyChanged("Gonderim_Sekli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MalHizmetTutari {
            get {
                return this.MalHizmetTutariField;
            }
            set {
                if ((this.MalHizmetTutariField.Equals(value) != true)) {
                    this.MalHizmetTutariField = value;
                    this.RaisePropertyChanged("MalHizmetTutari");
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
        public string MustahsilRef {
            get {
                return this.MustahsilRefField;
            }
            set {
                if ((object.ReferenceEquals(this.MustahsilRefField, value) != true)) {
                    this.MustahsilRefField = value;
                    this.RaisePropertyChanged("MustahsilRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mustahsil_No {
            get {
                return this.Mustahsil_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Mustahsil_NoField, value) != true)) {
                    this.Mustahsil_NoField = value;
                    this.RaisePropertyChanged("Mustahsil_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mustahsil_Tarihi {
            get {
                return this.Mustahsil_TarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.Mustahsil_TarihiField, value) != true)) {
                    this.Mustahsil_TarihiField = value;
                    this.RaisePropertyChanged("Mustahsil_Tarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mustahsil_Tipi {
            get {
                return this.Mustahsil_TipiField;
            }
            set {
                if ((object.ReferenceEquals(this.Mustahsil_TipiField, value) != true)) {
                    this.Mustahsil_TipiField = value;
                    this.RaisePropertyChanged("Mustahsil_Tipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mustahsil_Zamani {
            get {
                return this.Mustahsil_ZamaniField;
            }
            set {
                if ((object.ReferenceEquals(this.Mustahsil_ZamaniField, value) != true)) {
                    this.Mustahsil_ZamaniField = value;
                    this.RaisePropertyChanged("Mustahsil_Zamani");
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
        public string Para_Birimi {
            get {
                return this.Para_BirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.Para_BirimiField, value) != true)) {
                    this.Para_BirimiField = value;
                    this.RaisePropertyChanged("Para_Birimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Senaryo {
            get {
                return this.SenaryoField;
            }
            set {
                if ((object.ReferenceEquals(this.SenaryoField, value) != true)) {
                    this.SenaryoField = value;
                    this.RaisePropertyChanged("Senaryo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Siparis_No {
            get {
                return this.Siparis_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Siparis_NoField, value) != true)) {
                    this.Siparis_NoField = value;
                    this.RaisePropertyChanged("Siparis_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Siparis_Tarih {
            get {
                return this.Siparis_TarihField;
            }
            set {
                if ((object.ReferenceEquals(this.Siparis_TarihField, value) != true)) {
                    this.Siparis_TarihField = value;
                    this.RaisePropertyChanged("Siparis_Tarih");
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
        public string Tckn {
            get {
                return this.TcknField;
            }
            set {
                if ((object.ReferenceEquals(this.TcknField, value) != true)) {
                    this.TcknField = value;
                    this.RaisePropertyChanged("Tckn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Teslim_Tarih {
            get {
                return this.Teslim_TarihField;
            }
            set {
                if ((object.ReferenceEquals(this.Teslim_TarihField, value) != true)) {
                    this.Teslim_TarihField = value;
                    this.RaisePropertyChanged("Teslim_Tarih");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ToplamIskonto {
            get {
                return this.ToplamIskontoField;
            }
            set {
                if ((this.ToplamIskontoField.Equals(value) != true)) {
                    this.ToplamIskontoField = value;
                    this.RaisePropertyChanged("ToplamIskonto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ToplamMasraf {
            get {
                return this.ToplamMasrafField;
            }
            set {
                if ((this.ToplamMasrafField.Equals(value) != true)) {
                    this.ToplamMasrafField = value;
                    this.RaisePropertyChanged("ToplamMasraf");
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
        public decimal VergiDahilTutar {
            get {
                return this.VergiDahilTutarField;
            }
            set {
                if ((this.VergiDahilTutarField.Equals(value) != true)) {
                    this.VergiDahilTutarField = value;
                    this.RaisePropertyChanged("VergiDahilTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VergiHaricTutar {
            get {
                return this.VergiHaricTutarField;
            }
            set {
                if ((this.VergiHaricTutarField.Equals(value) != true)) {
                    this.VergiHaricTutarField = value;
                    this.RaisePropertyChanged("VergiHaricTutar");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MustahsilKalemleri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    public class MustahsilKalemleri : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alici_Mal_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BirimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Birim_FiyatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KalemRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mal_AciklamasiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mal_AdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManuelMustahsilBirimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MiktarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Satici_Mal_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Satir_NotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private  int SiraNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IndirimArtirim1[] indirimArtirimlarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Tanitici2[] kalemTaniticiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vergi1[] kalemVergilerField;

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
        public string Birim {
            get {
                return this.BirimField;
            }
            set {
                if ((object.ReferenceEquals(this.BirimField, value) != true)) {
                    this.BirimField = value;
                    this.RaisePropertyChanged("Birim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Birim_Fiyat {
            get {
                return this.Birim_FiyatField;
            }
            set {
                if ((this.Birim_FiyatField.Equals(value) != true)) {
                    this.Birim_FiyatField = value;
                    this.RaisePropertyChanged("Birim_Fiyat");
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
        public string ManuelMustahsilBirim {
            get {
                return this.ManuelMustahsilBirimField;
            }
            set {
                if ((object.ReferenceEquals(this.ManuelMustahsilBirimField, value) != true)) {
                    this.ManuelMustahsilBirimField = value;
                    this.RaisePropertyChanged("ManuelMustahsilBirim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Miktar {
            get {
                return this.MiktarField;
            }
            set {
                if ((this.MiktarField.Equals(value) != true)) {
                    this.MiktarField = value;
                    this.RaisePropertyChanged("Miktar");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tutari {
            get {
                return this.TutariField;
            }
            set {
                if ((this.TutariField.Equals(value) != true)) {
                    this.TutariField = value;
                    this.RaisePropertyChanged("Tutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IndirimArtirim1[] indirimArtirimlar {
            get {
                return this.indirimArtirimlarField;
            }
            set {
                if ((object.ReferenceEquals(this.indirimArtirimlarField, value) != true)) {
                    this.indirimArtirimlarField = value;
                    this.RaisePropertyChanged("indirimArtirimlar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Tanitici2[] kalemTanitici {
            get {
                return this.kalemTaniticiField;
            }
            set {
                if ((object.ReferenceEquals(this.kalemTaniticiField, value) != true)) {
                    this.kalemTaniticiField = value;
                    this.RaisePropertyChanged("kalemTanitici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vergi1[] kalemVergiler {
            get {
                return this.kalemVergilerField;
            }
            set {
                if ((object.ReferenceEquals(this.kalemVergilerField, value) != true)) {
                    this.kalemVergilerField = value;
                    this.RaisePropertyChanged("kalemVergiler");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Vergi", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    public class Vergi1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IstisnaAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IstisnaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MatrahField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiKoduField;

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
        public string IstisnaAciklama {
            get {
                return this.IstisnaAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.IstisnaAciklamaField, value) != true)) {
                    this.IstisnaAciklamaField = value;
                    this.RaisePropertyChanged("IstisnaAciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IstisnaKodu {
            get {
                return this.IstisnaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.IstisnaKoduField, value) != true)) {
                    this.IstisnaKoduField = value;
                    this.RaisePropertyChanged("IstisnaKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Matrah {
            get {
                return this.MatrahField;
            }
            set {
                if ((this.MatrahField.Equals(value) != true)) {
                    this.MatrahField = value;
                    this.RaisePropertyChanged("Matrah");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Oran {
            get {
                return this.OranField;
            }
            set {
                if ((this.OranField.Equals(value) != true)) {
                    this.OranField = value;
                    this.RaisePropertyChanged("Oran");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tutar {
            get {
                return this.TutarField;
            }
            set {
                if ((this.TutarField.Equals(value) != true)) {
                    this.TutarField = value;
                    this.RaisePropertyChanged("Tutar");
                }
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Esmm", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class Esmm : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SatıcıFirmaVknTcknField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Aciklamalar3[] aciklamalarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AliciBilgileri3 aliciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EsmmBaslik baslikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EsmmKalemleri[] kalemlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OKCBilgileri[] okcBilgileriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vergi2[] vergilerField;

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
        public string SatıcıFirmaVknTckn {
            get {
                return this.SatıcıFirmaVknTcknField;
            }
            set {
                if ((object.ReferenceEquals(this.SatıcıFirmaVknTcknField, value) != true)) {
                    this.SatıcıFirmaVknTcknField = value;
                    this.RaisePropertyChanged("SatıcıFirmaVknTckn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Aciklamalar3[] aciklamalar {
            get {
                return this.aciklamalarField;
            }
            set {
                if ((object.ReferenceEquals(this.aciklamalarField, value) != true)) {
                    this.aciklamalarField = value;
                    this.RaisePropertyChanged("aciklamalar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AliciBilgileri3 alici {
            get {
                return this.aliciField;
            }
            set {
                if ((object.ReferenceEquals(this.aliciField, value) != true)) {
                    this.aliciField = value;
                    this.RaisePropertyChanged("alici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EsmmBaslik baslik {
            get {
                return this.baslikField;
            }
            set {
                if ((object.ReferenceEquals(this.baslikField, value) != true)) {
                    this.baslikField = value;
                    this.RaisePropertyChanged("baslik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EsmmKalemleri[] kalemler {
            get {
                return this.kalemlerField;
            }
            set {
                if ((object.ReferenceEquals(this.kalemlerField, value) != true)) {
                    this.kalemlerField = value;
                    this.RaisePropertyChanged("kalemler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OKCBilgileri[] okcBilgileri {
            get {
                return this.okcBilgileriField;
            }
            set {
                if ((object.ReferenceEquals(this.okcBilgileriField, value) != true)) {
                    this.okcBilgileriField = value;
                    this.RaisePropertyChanged("okcBilgileri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vergi2[] vergiler {
            get {
                return this.vergilerField;
            }
            set {
                if ((object.ReferenceEquals(this.vergilerField, value) != true)) {
                    this.vergilerField = value;
                    this.RaisePropertyChanged("vergiler");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Aciklamalar", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.SmmModel")]
    public class Aciklamalar3 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AciklamaField;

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
        public string Aciklama {
            get {
                return this.AciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.AciklamaField, value) != true)) {
                    this.AciklamaField = value;
                    this.RaisePropertyChanged("Aciklama");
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
