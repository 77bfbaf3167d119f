using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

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
    public partial class GiderPusulasi : BaseEntity
    {

        private string seriField;

        private string siraNoField;

        private string tarihField;

        private string sehirField;

        private Gonderici gondericiField;

        private Alici aliciField;

        private SatirBilgi[] satirField;

        private Total toplamField;

        private string[] textField;

        private string xsiField;

        private string xsdField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Seri
        {
            get
            {
                return this.seriField;
            }
            set
            {
                this.seriField = value;
                this.RaisePropertyChanged("Seri");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string SiraNo
        {
            get
            {
                return this.siraNoField;
            }
            set
            {
                this.siraNoField = value;
                this.RaisePropertyChanged("SiraNo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Tarih
        {
            get
            {
                return this.tarihField;
            }
            set
            {
                this.tarihField = value;
                this.RaisePropertyChanged("Tarih");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Sehir
        {
            get
            {
                return this.sehirField;
            }
            set
            {
                this.sehirField = value;
                this.RaisePropertyChanged("Sehir");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Gonderici Gonderici
        {
            get
            {
                return this.gondericiField;
            }
            set
            {
                this.gondericiField = value;
                this.RaisePropertyChanged("Gonderici");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Alici Alici
        {
            get
            {
                return this.aliciField;
            }
            set
            {
                this.aliciField = value;
                this.RaisePropertyChanged("Alici");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public SatirBilgi[] Satir
        {
            get
            {
                return this.satirField;
            }
            set
            {
                this.satirField = value;
                this.RaisePropertyChanged("Satir");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Total Toplam
        {
            get
            {
                return this.toplamField;
            }
            set
            {
                this.toplamField = value;
                this.RaisePropertyChanged("Toplam");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string xsi
        {
            get
            {
                return this.xsiField;
            }
            set
            {
                this.xsiField = value;
                this.RaisePropertyChanged("xsi");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string xsd
        {
            get
            {
                return this.xsdField;
            }
            set
            {
                this.xsdField = value;
                this.RaisePropertyChanged("xsd");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Gonderici : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string vKNorTCKNField;

        private string unvanorAdSoyadField;

        private string adresField;

        private string mailField;

        private string vergiDairesiField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string VKNorTCKN
        {
            get
            {
                return this.vKNorTCKNField;
            }
            set
            {
                this.vKNorTCKNField = value;
                this.RaisePropertyChanged("VKNorTCKN");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string UnvanorAdSoyad
        {
            get
            {
                return this.unvanorAdSoyadField;
            }
            set
            {
                this.unvanorAdSoyadField = value;
                this.RaisePropertyChanged("UnvanorAdSoyad");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
                this.RaisePropertyChanged("Adres");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Mail
        {
            get
            {
                return this.mailField;
            }
            set
            {
                this.mailField = value;
                this.RaisePropertyChanged("Mail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string VergiDairesi
        {
            get
            {
                return this.vergiDairesiField;
            }
            set
            {
                this.vergiDairesiField = value;
                this.RaisePropertyChanged("VergiDairesi");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Alici : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string adSoyadField;

        private string tCKNField;

        private string adresField;

        private string plakaNoField;

        private string mailField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string AdSoyad
        {
            get
            {
                return this.adSoyadField;
            }
            set
            {
                this.adSoyadField = value;
                this.RaisePropertyChanged("AdSoyad");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string TCKN
        {
            get
            {
                return this.tCKNField;
            }
            set
            {
                this.tCKNField = value;
                this.RaisePropertyChanged("TCKN");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
                this.RaisePropertyChanged("Adres");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string PlakaNo
        {
            get
            {
                return this.plakaNoField;
            }
            set
            {
                this.plakaNoField = value;
                this.RaisePropertyChanged("PlakaNo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Mail
        {
            get
            {
                return this.mailField;
            }
            set
            {
                this.mailField = value;
                this.RaisePropertyChanged("Mail");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class SatirBilgi : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string mahiyetField;

        private string cinsiField;

        private string adetField;

        private string fiyatField;

        private string tutarField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Mahiyet
        {
            get
            {
                return this.mahiyetField;
            }
            set
            {
                this.mahiyetField = value;
                this.RaisePropertyChanged("Mahiyet");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Cinsi
        {
            get
            {
                return this.cinsiField;
            }
            set
            {
                this.cinsiField = value;
                this.RaisePropertyChanged("Cinsi");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Adet
        {
            get
            {
                return this.adetField;
            }
            set
            {
                this.adetField = value;
                this.RaisePropertyChanged("Adet");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Fiyat
        {
            get
            {
                return this.fiyatField;
            }
            set
            {
                this.fiyatField = value;
                this.RaisePropertyChanged("Fiyat");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Tutar
        {
            get
            {
                return this.tutarField;
            }
            set
            {
                this.tutarField = value;
                this.RaisePropertyChanged("Tutar");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Total : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string toplamField;

        private string gelirVergisiOranField;

        private string gelirVergisiTutarField;

        private string digerKesintilerField;

        private string kesintiToplamiField;

        private string kDVField;

        private string toolamOdenecekTutarField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Toplam
        {
            get
            {
                return this.toplamField;
            }
            set
            {
                this.toplamField = value;
                this.RaisePropertyChanged("Toplam");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string GelirVergisiOran
        {
            get
            {
                return this.gelirVergisiOranField;
            }
            set
            {
                this.gelirVergisiOranField = value;
                this.RaisePropertyChanged("GelirVergisiOran");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string GelirVergisiTutar
        {
            get
            {
                return this.gelirVergisiTutarField;
            }
            set
            {
                this.gelirVergisiTutarField = value;
                this.RaisePropertyChanged("GelirVergisiTutar");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string DigerKesintiler
        {
            get
            {
                return this.digerKesintilerField;
            }
            set
            {
                this.digerKesintilerField = value;
                this.RaisePropertyChanged("DigerKesintiler");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string KesintiToplami
        {
            get
            {
                return this.kesintiToplamiField;
            }
            set
            {
                this.kesintiToplamiField = value;
                this.RaisePropertyChanged("KesintiToplami");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string KDV
        {
            get
            {
                return this.kDVField;
            }
            set
            {
                this.kDVField = value;
                this.RaisePropertyChanged("KDV");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string ToolamOdenecekTutar
        {
            get
            {
                return this.toolamOdenecekTutarField;
            }
            set
            {
                this.toolamOdenecekTutarField = value;
                this.RaisePropertyChanged("ToolamOdenecekTutar");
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
}
#pragma warning restore 1591
