namespace DalvoTix.HizliService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Adisyon", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.ECheck")]
    public class Adisyon : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.Aciklamalar[] aciklamalarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.AdisyonBaslik adisyonBaslikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.AdisyonKalemleri[] adisyonKalemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.AliciBilgileri aliciBilgileriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.Tanitici[] aliciTaniticiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.IndirimArtirim[] indirimArtirimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.Tanitici[] saticiTaniticiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.Vergi[] toplamVergilerField;
        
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
        public DalvoTix.HizliService.Aciklamalar[] aciklamalar {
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
        public DalvoTix.HizliService.AdisyonBaslik adisyonBaslik {
            get {
                return this.adisyonBaslikField;
            }
            set {
                if ((object.ReferenceEquals(this.adisyonBaslikField, value) != true)) {
                    this.adisyonBaslikField = value;
                    this.RaisePropertyChanged("adisyonBaslik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoTix.HizliService.AdisyonKalemleri[] adisyonKalem {
            get {
                return this.adisyonKalemField;
            }
            set {
                if ((object.ReferenceEquals(this.adisyonKalemField, value) != true)) {
                    this.adisyonKalemField = value;
                    this.RaisePropertyChanged("adisyonKalem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoTix.HizliService.AliciBilgileri aliciBilgileri {
            get {
                return this.aliciBilgileriField;
            }
            set {
                if ((object.ReferenceEquals(this.aliciBilgileriField, value) != true)) {
                    this.aliciBilgileriField = value;
                    this.RaisePropertyChanged("aliciBilgileri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoTix.HizliService.Tanitici[] aliciTanitici {
            get {
                return this.aliciTaniticiField;
            }
            set {
                if ((object.ReferenceEquals(this.aliciTaniticiField, value) != true)) {
                    this.aliciTaniticiField = value;
                    this.RaisePropertyChanged("aliciTanitici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoTix.HizliService.IndirimArtirim[] indirimArtirim {
            get {
                return this.indirimArtirimField;
            }
            set {
                if ((object.ReferenceEquals(this.indirimArtirimField, value) != true)) {
                    this.indirimArtirimField = value;
                    this.RaisePropertyChanged("indirimArtirim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoTix.HizliService.Tanitici[] saticiTanitici {
            get {
                return this.saticiTaniticiField;
            }
            set {
                if ((object.ReferenceEquals(this.saticiTaniticiField, value) != true)) {
                    this.saticiTaniticiField = value;
                    this.RaisePropertyChanged("saticiTanitici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoTix.HizliService.Vergi[] toplamVergiler {
            get {
                return this.toplamVergilerField;
            }
            set {
                if ((object.ReferenceEquals(this.toplamVergilerField, value) != true)) {
                    this.toplamVergilerField = value;
                    this.RaisePropertyChanged("toplamVergiler");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Aciklamalar", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.ECheck")]
    public class Aciklamalar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdisyonBaslik", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.ECheck")]
    public class AdisyonBaslik : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdisyonRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adisyon_NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adisyon_TarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adisyon_TipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adisyon_ZamaniField;
        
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
        private string Masa_NoField;
        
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
        private string Sistem_KullaniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubeKoduField;
        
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
        public string AdisyonRef {
            get {
                return this.AdisyonRefField;
            }
            set {
                if ((object.ReferenceEquals(this.AdisyonRefField, value) != true)) {
                    this.AdisyonRefField = value;
                    this.RaisePropertyChanged("AdisyonRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adisyon_No {
            get {
                return this.Adisyon_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Adisyon_NoField, value) != true)) {
                    this.Adisyon_NoField = value;
                    this.RaisePropertyChanged("Adisyon_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adisyon_Tarihi {
            get {
                return this.Adisyon_TarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.Adisyon_TarihiField, value) != true)) {
                    this.Adisyon_TarihiField = value;
                    this.RaisePropertyChanged("Adisyon_Tarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adisyon_Tipi {
            get {
                return this.Adisyon_TipiField;
            }
            set {
                if ((object.ReferenceEquals(this.Adisyon_TipiField, value) != true)) {
                    this.Adisyon_TipiField = value;
                    this.RaisePropertyChanged("Adisyon_Tipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adisyon_Zamani {
            get {
                return this.Adisyon_ZamaniField;
            }
            set {
                if ((object.ReferenceEquals(this.Adisyon_ZamaniField, value) != true)) {
                    this.Adisyon_ZamaniField = value;
                    this.RaisePropertyChanged("Adisyon_Zamani");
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
        public string Masa_No {
            get {
                return this.Masa_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Masa_NoField, value) != true)) {
                    this.Masa_NoField = value;
                    this.RaisePropertyChanged("Masa_No");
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
        public string Sistem_Kullanici {
            get {
                return this.Sistem_KullaniciField;
            }
            set {
                if ((object.ReferenceEquals(this.Sistem_KullaniciField, value) != true)) {
                    this.Sistem_KullaniciField = value;
                    this.RaisePropertyChanged("Sistem_Kullanici");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AdisyonKalemleri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.ECheck")]
    public class AdisyonKalemleri : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string ManuelAdisyonBirimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MiktarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Satici_Mal_KoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Satir_NotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.IndirimArtirim[] indirimArtirimlarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.Tanitici[] kalemTaniticiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoTix.HizliService.Vergi[] kalemVergilerField;
        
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
        public string ManuelAdisyonBirim {
            get {
                return this.ManuelAdisyonBirimField;
            }
            set {
                if ((object.ReferenceEquals(this.ManuelAdisyonBirimField, value) != true)) {
                    this.ManuelAdisyonBirimField = value;
                    this.RaisePropertyChanged("ManuelAdisyonBirim");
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
        public DalvoTix.HizliService.IndirimArtirim[] indirimArtirimlar {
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
        public DalvoTix.HizliService.Tanitici[] kalemTanitici {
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
        public DalvoTix.HizliService.Vergi[] kalemVergiler {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="IndirimArtirim", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.ECheck")]
    public class IndirimArtirim : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IndirimArtirimTurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MatrahField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TutarField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndirimArtirimTur {
            get {
                return this.IndirimArtirimTurField;
            }
            set {
                if ((this.IndirimArtirimTurField.Equals(value) != true)) {
                    this.IndirimArtirimTurField = value;
                    this.RaisePropertyChanged("IndirimArtirimTur");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
