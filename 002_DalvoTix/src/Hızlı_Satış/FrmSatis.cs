/*
 * Declares the state and controls of a DevExpress form: a database context and a clock delegate
 * that stay fixed once the constructor finishes, a few flags and identifiers for the current
 * document, static strings shared by every instance, and the editors, grids and navigation pages
 * laid out on it. The two grids each hold their columns as fields, with button-edit repository
 * items available as in-cell editors.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalvoTix.Hızlı_Satış
{
    public partial class FrmSatis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being readonly, it can only be assigned in a constructor or field initializer, so the
        /// form keeps the same context for its whole lifetime.
        /// </summary>
        private readonly DalvoTix.Context.MedContext context;
        /// <summary>
        /// Code reading the time calls this delegate instead of the system clock, so the time
        /// source is whatever delegate was assigned during construction.
        /// </summary>
        private readonly Func<DateTime> simdi;
        /// <summary>
        /// Has no access modifier, so it is private, and it starts as false until set.
        /// </summary>
        bool tarihOtomatik;
        /// <summary>
        /// Nullable, so it is null until assigned; reading Value while it is null throws
        /// InvalidOperationException, and readers must check HasValue first.
        /// </summary>
        private int? cariId;
        /// <summary>
        /// Starts as false, like the flag below.
        /// </summary>
        private bool tekParca;
        private bool fisKaydedildi;
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int odemeTuruId;

        /// <summary>
        /// These five are static, so one copy is shared by every instance of the form and outlives
        /// any single form; each is null until assigned.
        /// </summary>
        public static string gonderilecekveri;
        public static string gonderilecekveri1;
        public static string gonderilecekveri2;
        public static string gonderilecekveri3;
        public static string gonderilecekveri4;

        private IContainer components;
        private GroupControl groupControl1;
        /// <summary>
        /// Public, unlike most controls here, so code outside the class can read or change this
        /// editor directly.
        /// </summary>
        public TextEdit TxtBelgeNo;
        private LabelControl labelControl27;
        public TextEdit TxtFisKodu;
        private LabelControl labelControl8;
        private LabelControl labelControl1;
        public DateEdit CmbTarih;
        private LabelControl lblBakiye;
        private LabelControl labelControl23;
        private LabelControl lblBorc;
        private LabelControl labelControl19;
        private LabelControl lblAlacak;
        private LabelControl labelControl18;
        private TextEdit TxtCariSoyadi;
        private TextEdit LblCariAdi;
        private ButtonEdit LblCariKodu;
        private TextEdit TxtFaturaUnvani;
        private LabelControl labelControl22;
        private LabelControl labelControl4;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private GroupControl groupControl2;
        private SimpleButton txtStokSec;
        private TextEdit txtBarkod;
        private LabelControl labelControl12;
        /// <summary>
        /// A CalcEdit edits a numeric value and offers a calculator drop-down.
        /// </summary>
        private CalcEdit txtMiktar;
        private GroupControl groupControl3;
        private FlowLayoutPanel flowOdemeTurleri;
        private GroupControl groupControl4;
        private XtraTabControl xtraTabControl1;
        /// <summary>
        /// The frame shows one of its pages at a time; the two pages below are held as fields.
        /// </summary>
        private NavigationFrame navigationFrame1;
        private NavigationPage NavSatis;
        private NavigationPage NavOdeme;
        private GroupControl groupControl5;
        private GroupControl groupControl6;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn colId1;
        private GridColumn colFisKodu1;
        private GridColumn colHareket1;
        private GridColumn colKasaKodu;
        private GridColumn colKasaAdi;
        /// <summary>
        /// A repository item is an editor that grid cells can use in place.
        /// </summary>
        private RepositoryItemButtonEdit RepoKasa;
        private GridColumn colOdemeTuruKodu;
        private GridColumn colOdemeTuruAdi;
        private GridColumn colCariKodu;
        private GridColumn colCariAdi;
        private GridColumn colTarih1;
        private GridColumn colTutar;
        private GridColumn colAciklama1;
        private GridColumn colKasaSil;
        private RepositoryItemButtonEdit RepoKasaSil;
        private GridColumn colKasaId;
        private GridColumn colOdemeTuruId;
        private GroupControl grpToplamlar;
        private PanelControl panelOdeme;
        private CalcEdit txtOdenmesiGereken;
        private CalcEdit txtOdenenTutar;
        private LabelControl labelControl17;
        private LabelControl labelControl2;
        private SimpleButton BtnislemiBitir;
        private LabelControl labelControl11;
        private CalcEdit txtGenelToplam;
        private CalcEdit TxtKdvToplamlar;
        private CalcEdit txtKdvToplam;
        private LabelControl labelControl3;
        private LabelControl labelControl13;
        private LabelControl labelControl10;
        private CalcEdit txtindirimToplami;
        /// <summary>
        /// A CheckButton toggles and keeps a checked state between clicks.
        /// </summary>
        private CheckButton ChkOdemeBol;
        private SimpleButton BtnRecsizUtsBildir;
        private SimpleButton BtnRecUtsBildir;
        private TextEdit TxtVergiNo;
        private CalcEdit TxtAlisToplam;
        private SimpleButton BtnYeniFis;
        private CalcEdit AcikHesapBorclanma;
        private MemoEdit TxtAciklama;
        private LabelControl labelControl5;
        private SimpleButton BtnUtsBildir;
        private TextEdit TxtUtsNo;
        /// <summary>
        /// A second grid with its own view, separate from gridControl3 and gridView3 above, whose
        /// column fields follow.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colId;
        private GridColumn colStokAdi;
        private GridColumn colStokKodu;
        private GridColumn colDepoKodu;
        private GridColumn colDepoAdi;
        private RepositoryItemButtonEdit RepDepo;
        private GridColumn colBarkod;
        private GridColumn colBirimi;
        private GridColumn colMiktar;
        private GridColumn colBirimFiyati;
        private GridColumn colKdv;
        private GridColumn colKdvTutar;
        private GridColumn colSil;
        private RepositoryItemButtonEdit RepSil;
        private GridColumn colIndirimTutari;
        private GridColumn colIndirimOrani;
        private GridColumn colIndirimTutar;
        private GridColumn colStokId;
        private GridColumn colDepoId;
        private GridColumn colToplamTutar;
        private GridColumn colAlisFiyati;
        private GridColumn colAlisKdv;
        private GridColumn colAlisToplam;
        private GridColumn colKdvHesap;
        private GridColumn colKdvHaric;
        private SimpleButton BtnCariKarti;
    }

}
