namespace DalvoTix.HizliService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DashboardOutput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class DashboardOutput : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int archiveCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BayiAlt[] bayiListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal caseRemainderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal caseStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal caseTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int checkCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int creditRemainderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int creditStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int creditTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int despatchInboxCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int despatchOutboxCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ebelgePaketRemainderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ebelgePaketStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ebelgePaketTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal edefterPaketRemainderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal edefterPaketStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal edefterPaketTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int exchangeCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int inboxCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool kampanyaStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ledgerCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int mVoucherCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal memoryRemainderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal memoryStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal memoryTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int miadToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int outboxCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sVoucherCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TarifeTuru[] tarifeTuruListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal transferRemainderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal transferStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal transferTotalField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int archiveCount {
            get {
                return this.archiveCountField;
            }
            set {
                if ((this.archiveCountField.Equals(value) != true)) {
                    this.archiveCountField = value;
                    this.RaisePropertyChanged("archiveCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BayiAlt[] bayiList {
            get {
                return this.bayiListField;
            }
            set {
                if ((object.ReferenceEquals(this.bayiListField, value) != true)) {
                    this.bayiListField = value;
                    this.RaisePropertyChanged("bayiList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal caseRemainder {
            get {
                return this.caseRemainderField;
            }
            set {
                if ((this.caseRemainderField.Equals(value) != true)) {
                    this.caseRemainderField = value;
                    this.RaisePropertyChanged("caseRemainder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal caseStatus {
            get {
                return this.caseStatusField;
            }
            set {
                if ((this.caseStatusField.Equals(value) != true)) {
                    this.caseStatusField = value;
                    this.RaisePropertyChanged("caseStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal caseTotal {
            get {
                return this.caseTotalField;
            }
            set {
                if ((this.caseTotalField.Equals(value) != true)) {
                    this.caseTotalField = value;
                    this.RaisePropertyChanged("caseTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int checkCount {
            get {
                return this.checkCountField;
            }
            set {
                if ((this.checkCountField.Equals(value) != true)) {
                    this.checkCountField = value;
                    this.RaisePropertyChanged("checkCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int creditRemainder {
            get {
                return this.creditRemainderField;
            }
            set {
                if ((this.creditRemainderField.Equals(value) != true)) {
                    this.creditRemainderField = value;
                    this.RaisePropertyChanged("creditRemainder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int creditStatus {
            get {
                return this.creditStatusField;
            }
            set {
                if ((this.creditStatusField.Equals(value) != true)) {
                    this.creditStatusField = value;
                    this.RaisePropertyChanged("creditStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int creditTotal {
            get {
                return this.creditTotalField;
            }
            set {
                if ((this.creditTotalField.Equals(value) != true)) {
                    this.creditTotalField = value;
                    this.RaisePropertyChanged("creditTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int despatchInboxCount {
            get {
                return this.despatchInboxCountField;
            }
            set {
                if ((this.despatchInboxCountField.Equals(value) != true)) {
                    this.despatchInboxCountField = value;
                    this.RaisePropertyChanged("despatchInboxCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int despatchOutboxCount {
            get {
                return this.despatchOutboxCountField;
            }
            set {
                if ((this.despatchOutboxCountField.Equals(value) != true)) {
                    this.despatchOutboxCountField = value;
                    this.RaisePropertyChanged("despatchOutboxCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ebelgePaketRemainder {
            get {
                return this.ebelgePaketRemainderField;
            }
            set {
                if ((this.ebelgePaketRemainderField.Equals(value) != true)) {
                    this.ebelgePaketRemainderField = value;
                    this.RaisePropertyChanged("ebelgePaketRemainder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ebelgePaketStatus {
            get {
                return this.ebelgePaketStatusField;
            }
            set {
                if ((this.ebelgePaketStatusField.Equals(value) != true)) {
                    this.ebelgePaketStatusField = value;
                    this.RaisePropertyChanged("ebelgePaketStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ebelgePaketTotal {
            get {
                return this.ebelgePaketTotalField;
            }
            set {
                if ((this.ebelgePaketTotalField.Equals(value) != true)) {
                    this.ebelgePaketTotalField = value;
                    this.RaisePropertyChanged("ebelgePaketTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal edefterPaketRemainder {
            get {
                return this.edefterPaketRemainderField;
            }
            set {
                if ((this.edefterPaketRemainderField.Equals(value) != true)) {
                    this.edefterPaketRemainderField = value;
                    this.RaisePropertyChanged("edefterPaketRemainder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal edefterPaketStatus {
            get {
                return this.edefterPaketStatusField;
            }
            set {
                if ((this.edefterPaketStatusField.Equals(value) != true)) {
                    this.edefterPaketStatusField = value;
                    this.RaisePropertyChanged("edefterPaketStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal edefterPaketTotal {
            get {
                return this.edefterPaketTotalField;
            }
            set {
                if ((this.edefterPaketTotalField.Equals(value) != true)) {
                    this.edefterPaketTotalField = value;
                    this.RaisePropertyChanged("edefterPaketTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int exchangeCount {
            get {
                return this.exchangeCountField;
            }
            set {
                if ((this.exchangeCountField.Equals(value) != true)) {
                    this.exchangeCountField = value;
                    this.RaisePropertyChanged("exchangeCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int inboxCount {
            get {
                return this.inboxCountField;
            }
            set {
                if ((this.inboxCountField.Equals(value) != true)) {
                    this.inboxCountField = value;
                    this.RaisePropertyChanged("inboxCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool kampanyaStatus {
            get {
                return this.kampanyaStatusField;
            }
            set {
                if ((this.kampanyaStatusField.Equals(value) != true)) {
                    this.kampanyaStatusField = value;
                    this.RaisePropertyChanged("kampanyaStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ledgerCount {
            get {
                return this.ledgerCountField;
            }
            set {
                if ((this.ledgerCountField.Equals(value) != true)) {
                    this.ledgerCountField = value;
                    this.RaisePropertyChanged("ledgerCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int mVoucherCount {
            get {
                return this.mVoucherCountField;
            }
            set {
                if ((this.mVoucherCountField.Equals(value) != true)) {
                    this.mVoucherCountField = value;
                    this.RaisePropertyChanged("mVoucherCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal memoryRemainder {
            get {
                return this.memoryRemainderField;
            }
            set {
                if ((this.memoryRemainderField.Equals(value) != true)) {
                    this.memoryRemainderField = value;
                    this.RaisePropertyChanged("memoryRemainder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal memoryStatus {
            get {
                return this.memoryStatusField;
            }
            set {
                if ((this.memoryStatusField.Equals(value) != true)) {
                    this.memoryStatusField = value;
                    this.RaisePropertyChanged("memoryStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal memoryTotal {
            get {
                return this.memoryTotalField;
            }
            set {
                if ((this.memoryTotalField.Equals(value) != true)) {
                    this.memoryTotalField = value;
                    this.RaisePropertyChanged("memoryTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int miadToplam {
            get {
                return this.miadToplamField;
            }
            set {
                if ((this.miadToplamField.Equals(value) != true)) {
                    this.miadToplamField = value;
                    this.RaisePropertyChanged("miadToplam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int outboxCount {
            get {
                return this.outboxCountField;
            }
            set {
                if ((this.outboxCountField.Equals(value) != true)) {
                    this.outboxCountField = value;
                    this.RaisePropertyChanged("outboxCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int sVoucherCount {
            get {
                return this.sVoucherCountField;
            }
            set {
                if ((this.sVoucherCountField.Equals(value) != true)) {
                    this.sVoucherCountField = value;
                    this.RaisePropertyChanged("sVoucherCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TarifeTuru[] tarifeTuruList {
            get {
                return this.tarifeTuruListField;
            }
            set {
                if ((object.ReferenceEquals(this.tarifeTuruListField, value) != true)) {
                    this.tarifeTuruListField = value;
                    this.RaisePropertyChanged("tarifeTuruList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal transferRemainder {
            get {
                return this.transferRemainderField;
            }
            set {
                if ((this.transferRemainderField.Equals(value) != true)) {
                    this.transferRemainderField = value;
                    this.RaisePropertyChanged("transferRemainder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal transferStatus {
            get {
                return this.transferStatusField;
            }
            set {
                if ((this.transferStatusField.Equals(value) != true)) {
                    this.transferStatusField = value;
                    this.RaisePropertyChanged("transferStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal transferTotal {
            get {
                return this.transferTotalField;
            }
            set {
                if ((this.transferTotalField.Equals(value) != true)) {
                    this.transferTotalField = value;
                    this.RaisePropertyChanged("transferTotal");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrefixCodeResponse", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class PrefixCodeResponse : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] PrefixField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Prefix {
            get {
                return this.PrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixField, value) != true)) {
                    this.PrefixField = value;
                    this.RaisePropertyChanged("Prefix");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StockResponse", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class StockResponse : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Stock[] StockField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Stock[] Stock {
            get {
                return this.StockField;
            }
            set {
                if ((object.ReferenceEquals(this.StockField, value) != true)) {
                    this.StockField = value;
                    this.RaisePropertyChanged("Stock");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StockOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class StockOut : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Stock stockField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Stock stock {
            get {
                return this.stockField;
            }
            set {
                if ((object.ReferenceEquals(this.stockField, value) != true)) {
                    this.stockField = value;
                    this.RaisePropertyChanged("stock");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginOutput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class LoginOutput : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifPasifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] AuthorizationIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BayiParentIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FirmaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KullaniciIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MerkezFirmaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPrmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServicePasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceUsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoyadiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubeKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnvanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiDairesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VknTcknField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebSitesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eFaturaGbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eIrsaliyeGbField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adi {
            get {
                return this.AdiField;
            }
            set {
                if ((object.ReferenceEquals(this.AdiField, value) != true)) {
                    this.AdiField = value;
                    this.RaisePropertyChanged("Adi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adres {
            get {
                return this.AdresField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresField, value) != true)) {
                    this.AdresField = value;
                    this.RaisePropertyChanged("Adres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AktifPasif {
            get {
                return this.AktifPasifField;
            }
            set {
                if ((this.AktifPasifField.Equals(value) != true)) {
                    this.AktifPasifField = value;
                    this.RaisePropertyChanged("AktifPasif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] AuthorizationIds {
            get {
                return this.AuthorizationIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorizationIdsField, value) != true)) {
                    this.AuthorizationIdsField = value;
                    this.RaisePropertyChanged("AuthorizationIds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BayiParentId {
            get {
                return this.BayiParentIdField;
            }
            set {
                if ((this.BayiParentIdField.Equals(value) != true)) {
                    this.BayiParentIdField = value;
                    this.RaisePropertyChanged("BayiParentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FirmaId {
            get {
                return this.FirmaIdField;
            }
            set {
                if ((this.FirmaIdField.Equals(value) != true)) {
                    this.FirmaIdField = value;
                    this.RaisePropertyChanged("FirmaId");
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
        public int KullaniciId {
            get {
                return this.KullaniciIdField;
            }
            set {
                if ((this.KullaniciIdField.Equals(value) != true)) {
                    this.KullaniciIdField = value;
                    this.RaisePropertyChanged("KullaniciId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MerkezFirmaId {
            get {
                return this.MerkezFirmaIdField;
            }
            set {
                if ((this.MerkezFirmaIdField.Equals(value) != true)) {
                    this.MerkezFirmaIdField = value;
                    this.RaisePropertyChanged("MerkezFirmaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriAdi {
            get {
                return this.MusteriAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriAdiField, value) != true)) {
                    this.MusteriAdiField = value;
                    this.RaisePropertyChanged("MusteriAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPrm {
            get {
                return this.OtherPrmField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherPrmField, value) != true)) {
                    this.OtherPrmField = value;
                    this.RaisePropertyChanged("OtherPrm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServicePassword {
            get {
                return this.ServicePasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.ServicePasswordField, value) != true)) {
                    this.ServicePasswordField = value;
                    this.RaisePropertyChanged("ServicePassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceUsername {
            get {
                return this.ServiceUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceUsernameField, value) != true)) {
                    this.ServiceUsernameField = value;
                    this.RaisePropertyChanged("ServiceUsername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Soyadi {
            get {
                return this.SoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.SoyadiField, value) != true)) {
                    this.SoyadiField = value;
                    this.RaisePropertyChanged("Soyadi");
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
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unvan {
            get {
                return this.UnvanField;
            }
            set {
                if ((object.ReferenceEquals(this.UnvanField, value) != true)) {
                    this.UnvanField = value;
                    this.RaisePropertyChanged("Unvan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiDairesi {
            get {
                return this.VergiDairesiField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiDairesiField, value) != true)) {
                    this.VergiDairesiField = value;
                    this.RaisePropertyChanged("VergiDairesi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VknTckn {
            get {
                return this.VknTcknField;
            }
            set {
                if ((object.ReferenceEquals(this.VknTcknField, value) != true)) {
                    this.VknTcknField = value;
                    this.RaisePropertyChanged("VknTckn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebSitesi {
            get {
                return this.WebSitesiField;
            }
            set {
                if ((object.ReferenceEquals(this.WebSitesiField, value) != true)) {
                    this.WebSitesiField = value;
                    this.RaisePropertyChanged("WebSitesi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eFaturaGb {
            get {
                return this.eFaturaGbField;
            }
            set {
                if ((object.ReferenceEquals(this.eFaturaGbField, value) != true)) {
                    this.eFaturaGbField = value;
                    this.RaisePropertyChanged("eFaturaGb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eIrsaliyeGb {
            get {
                return this.eIrsaliyeGbField;
            }
            set {
                if ((object.ReferenceEquals(this.eIrsaliyeGbField, value) != true)) {
                    this.eIrsaliyeGbField = value;
                    this.RaisePropertyChanged("eIrsaliyeGb");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XsltOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class XsltOut : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HtmlContentField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HtmlContent {
            get {
                return this.HtmlContentField;
            }
            set {
                if ((object.ReferenceEquals(this.HtmlContentField, value) != true)) {
                    this.HtmlContentField = value;
                    this.RaisePropertyChanged("HtmlContent");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XsltListOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class XsltListOut : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private XsltList[] xsltListField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public XsltList[] xsltList {
            get {
                return this.xsltListField;
            }
            set {
                if ((object.ReferenceEquals(this.xsltListField, value) != true)) {
                    this.xsltListField = value;
                    this.RaisePropertyChanged("xsltList");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XsltContentOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class XsltContentOut : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private hizmetTuru ServiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XsltCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] XsltManuelContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private XsltTemplate XsltTemplateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public hizmetTuru ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                if ((this.ServiceTypeField.Equals(value) != true)) {
                    this.ServiceTypeField = value;
                    this.RaisePropertyChanged("ServiceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XsltCode {
            get {
                return this.XsltCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.XsltCodeField, value) != true)) {
                    this.XsltCodeField = value;
                    this.RaisePropertyChanged("XsltCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] XsltManuelContent {
            get {
                return this.XsltManuelContentField;
            }
            set {
                if ((object.ReferenceEquals(this.XsltManuelContentField, value) != true)) {
                    this.XsltManuelContentField = value;
                    this.RaisePropertyChanged("XsltManuelContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XsltTemplate XsltTemplate {
            get {
                return this.XsltTemplateField;
            }
            set {
                if ((object.ReferenceEquals(this.XsltTemplateField, value) != true)) {
                    this.XsltTemplateField = value;
                    this.RaisePropertyChanged("XsltTemplate");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConvertDespachsToInvoiceOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    [System.SerializableAttribute()]
    public class ConvertDespachsToInvoiceOut : ResponseMessage {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceXmlField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceXml {
            get {
                return this.InvoiceXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceXmlField, value) != true)) {
                    this.InvoiceXmlField = value;
                    this.RaisePropertyChanged("InvoiceXml");
                }
            }
        }
    }
}
