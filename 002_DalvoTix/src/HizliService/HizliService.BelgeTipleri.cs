namespace DalvoTix.HizliService {
    using System.Runtime.Serialization;
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SendLucaInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [SerializableAttribute()]
    public class SendLucaInput : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private int AppTypeField;
        
        [OptionalFieldAttribute()]
        private string IssueDateStrField;
        
        [OptionalFieldAttribute()]
        private string LucaNoField;
        
        [OptionalFieldAttribute()]
        private string[] UUIDListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int AppType {
            get {
                return this.AppTypeField;
            }
            set {
                if ((this.AppTypeField.Equals(value) != true)) {
                    this.AppTypeField = value;
                    this.RaisePropertyChanged("AppType");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IssueDateStr {
            get {
                return this.IssueDateStrField;
            }
            set {
                if ((object.ReferenceEquals(this.IssueDateStrField, value) != true)) {
                    this.IssueDateStrField = value;
                    this.RaisePropertyChanged("IssueDateStr");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string LucaNo {
            get {
                return this.LucaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.LucaNoField, value) != true)) {
                    this.LucaNoField = value;
                    this.RaisePropertyChanged("LucaNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string[] UUIDList {
            get {
                return this.UUIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.UUIDListField, value) != true)) {
                    this.UUIDListField = value;
                    this.RaisePropertyChanged("UUIDList");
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
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CancelDocumentInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.EArsiv")]
    [SerializableAttribute()]
    public class CancelDocumentInput : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AliciAdiField;
        
        [OptionalFieldAttribute()]
        private int AppTypeField;
        
        [OptionalFieldAttribute()]
        private string CancelDateField;
        
        [OptionalFieldAttribute()]
        private string CancelMailField;
        
        [OptionalFieldAttribute()]
        private string CancelReasonField;
        
        [OptionalFieldAttribute()]
        private string DocumentUuidField;
        
        [OptionalFieldAttribute()]
        private string FaturaNoField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<int> YearField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AliciAdi {
            get {
                return this.AliciAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.AliciAdiField, value) != true)) {
                    this.AliciAdiField = value;
                    this.RaisePropertyChanged("AliciAdi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int AppType {
            get {
                return this.AppTypeField;
            }
            set {
                if ((this.AppTypeField.Equals(value) != true)) {
                    this.AppTypeField = value;
                    this.RaisePropertyChanged("AppType");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CancelDate {
            get {
                return this.CancelDateField;
            }
            set {
                if ((object.ReferenceEquals(this.CancelDateField, value) != true)) {
                    this.CancelDateField = value;
                    this.RaisePropertyChanged("CancelDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CancelMail {
            get {
                return this.CancelMailField;
            }
            set {
                if ((object.ReferenceEquals(this.CancelMailField, value) != true)) {
                    this.CancelMailField = value;
                    this.RaisePropertyChanged("CancelMail");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CancelReason {
            get {
                return this.CancelReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.CancelReasonField, value) != true)) {
                    this.CancelReasonField = value;
                    this.RaisePropertyChanged("CancelReason");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DocumentUuid {
            get {
                return this.DocumentUuidField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentUuidField, value) != true)) {
                    this.DocumentUuidField = value;
                    this.RaisePropertyChanged("DocumentUuid");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string FaturaNo {
            get {
                return this.FaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaNoField, value) != true)) {
                    this.FaturaNoField = value;
                    this.RaisePropertyChanged("FaturaNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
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
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Mustahsil", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    [SerializableAttribute()]
    public class Mustahsil : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private Aciklamalar2[] aciklamalarField;
        
        [OptionalFieldAttribute()]
        private AliciBilgileri2 aliciBilgileriField;
        
        [OptionalFieldAttribute()]
        private Tanitici2[] aliciTaniticiField;
        
        [OptionalFieldAttribute()]
        private IndirimArtirim1[] indirimArtirimField;
        
        [OptionalFieldAttribute()]
        private MustahsilBaslik mustahsilBaslikField;
        
        [OptionalFieldAttribute()]
        private MustahsilKalemleri[] mustahsilKalemField;
        
        [OptionalFieldAttribute()]
        private Tanitici2[] saticiTaniticiField;
        
        [OptionalFieldAttribute()]
        private Vergi1[] toplamVergilerField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Aciklamalar2[] aciklamalar {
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
        
        [DataMemberAttribute()]
        public AliciBilgileri2 aliciBilgileri {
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
        
        [DataMemberAttribute()]
        public Tanitici2[] aliciTanitici {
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
        
        [DataMemberAttribute()]
        public IndirimArtirim1[] indirimArtirim {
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
        
        [DataMemberAttribute()]
        public MustahsilBaslik mustahsilBaslik {
            get {
                return this.mustahsilBaslikField;
            }
            set {
                if ((object.ReferenceEquals(this.mustahsilBaslikField, value) != true)) {
                    this.mustahsilBaslikField = value;
                    this.RaisePropertyChanged("mustahsilBaslik");
                }
            }
        }
        
        [DataMemberAttribute()]
        public MustahsilKalemleri[] mustahsilKalem {
            get {
                return this.mustahsilKalemField;
            }
            set {
                if ((object.ReferenceEquals(this.mustahsilKalemField, value) != true)) {
                    this.mustahsilKalemField = value;
                    this.RaisePropertyChanged("mustahsilKalem");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Tanitici2[] saticiTanitici {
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
        
        [DataMemberAttribute()]
        public Vergi1[] toplamVergiler {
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
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Aciklamalar", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    [SerializableAttribute()]
    public class Aciklamalar2 : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AciklamaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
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
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AliciBilgileri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    [SerializableAttribute()]
    public class AliciBilgileri2 : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string Adres_NoField;
        
        [OptionalFieldAttribute()]
        private string AliciRefField;
        
        [OptionalFieldAttribute()]
        private string BinaField;
        
        [OptionalFieldAttribute()]
        private string Bina_NoField;
        
        [OptionalFieldAttribute()]
        private string CaddeField;
        
        [OptionalFieldAttribute()]
        private string Daire_NoField;
        
        [OptionalFieldAttribute()]
        private string E_PostaField;
        
        [OptionalFieldAttribute()]
        private string FaksField;
        
        [OptionalFieldAttribute()]
        private string IlField;
        
        [OptionalFieldAttribute()]
        private string IlceField;
        
        [OptionalFieldAttribute()]
        private string Internet_SitesiField;
        
        [OptionalFieldAttribute()]
        private string Kisi_AdiField;
        
        [OptionalFieldAttribute()]
        private string Kisi_SoyadiField;
        
        [OptionalFieldAttribute()]
        private bool ManuelCityAndSubdivisionField;
        
        [OptionalFieldAttribute()]
        private string Posta_KoduField;
        
        [OptionalFieldAttribute()]
        private string SemtField;
        
        [OptionalFieldAttribute()]
        private string TcknField;
        
        [OptionalFieldAttribute()]
        private string TelefonField;
        
        [OptionalFieldAttribute()]
        private string Ulke_AdiField;
        
        [OptionalFieldAttribute()]
        private string Ulke_KoduField;
        
        [OptionalFieldAttribute()]
        private string UnvaniField;
        
        [OptionalFieldAttribute()]
        private string Vergi_DairesiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string Kisi_Adi {
            get {
                return this.Kisi_AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.Kisi_AdiField, value) != true)) {
                    this.Kisi_AdiField = value;
                    this.RaisePropertyChanged("Kisi_Adi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Kisi_Soyadi {
            get {
                return this.Kisi_SoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.Kisi_SoyadiField, value) != true)) {
                    this.Kisi_SoyadiField = value;
                    this.RaisePropertyChanged("Kisi_Soyadi");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string Unvani {
            get {
                return this.UnvaniField;
            }
            set {
                if ((object.ReferenceEquals(this.UnvaniField, value) != true)) {
                    this.UnvaniField = value;
                    this.RaisePropertyChanged("Unvani");
                }
            }
        }
        
        [DataMemberAttribute()]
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
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Tanitici", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    [SerializableAttribute()]
    public class Tanitici2 : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string TaniticiDegerField;
        
        [OptionalFieldAttribute()]
        private string TaniticiKodField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string TaniticiDeger {
            get {
                return this.TaniticiDegerField;
            }
            set {
                if ((object.ReferenceEquals(this.TaniticiDegerField, value) != true)) {
                    this.TaniticiDegerField = value;
                    this.RaisePropertyChanged("TaniticiDeger");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TaniticiKod {
            get {
                return this.TaniticiKodField;
            }
            set {
                if ((object.ReferenceEquals(this.TaniticiKodField, value) != true)) {
                    this.TaniticiKodField = value;
                    this.RaisePropertyChanged("TaniticiKod");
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
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="IndirimArtirim", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.MustahsilModel")]
    [SerializableAttribute()]
    public class IndirimArtirim1 : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AciklamaField;
        
        [OptionalFieldAttribute()]
        private bool IndirimArtirimTurField;
        
        [OptionalFieldAttribute()]
        private decimal MatrahField;
        
        [OptionalFieldAttribute()]
        private decimal OranField;
        
        [OptionalFieldAttribute()]
        private decimal TutarField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
