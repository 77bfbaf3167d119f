/*
 * Shows warehouse (Depo) records in a DevExpress grid and opens the add, edit, delete, movement,
 * stock and transfer dialogs for them. The constructor sets up the grid columns and gives
 * ListeYuklemeTool a query delegate. Listele reloads through that tool on Load, on the refresh
 * button, after an add or edit dialog reports a save, and after a delete succeeds. Row actions
 * read the focused row's Id from the grid. Edit reloads the record from the database by that Id.
 * Context-menu items and double-click forward to the same button handlers.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Depolar
{
    /// <summary>
    /// Warehouse list form; its only data source is the query delegate built in the constructor.
    /// </summary>
    public class FrmDepo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the focused row as of the last movement, stock or transfer click; stays null until
        /// one of those clicks on a data row.
        /// </summary>
        private int? secilen;
        /// <summary>
        /// Name of the focused warehouse, set only by the transfer handler.
        /// </summary>
        private string sec;
        private readonly ExportTool export;
        private readonly ListeYuklemeTool listeYukleyici;

        /// <summary>
        /// Static, so it is shared by every instance; holds the warehouse name from the most recent
        /// transfer click and keeps it after the dialog closes.
        /// </summary>
        public static string DepoAdi;
        /// <summary>
        /// Static companion to DepoAdi; holds the Id from the most recent transfer click.
        /// </summary>
        public static int? DepoId;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblstok;
        private DevExpress.XtraEditors.GroupControl grpMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnDepoHareket;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.SimpleButton BtnSil;
        private DevExpress.XtraEditors.SimpleButton BtnDuzenle;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridContDepolar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDepolar;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colStokGiris;
        private DevExpress.XtraGrid.Columns.GridColumn colStokCikis;
        private DevExpress.XtraGrid.Columns.GridColumn colMevcutStok;
        private DevExpress.XtraEditors.SimpleButton BtnDepoStok;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem depoStokHareketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem depoStokToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton BtnDepoTransfer;
        private DevExpress.XtraEditors.SimpleButton BtnTransferHareket;

        /// <summary>
        /// Runs InitializeComponent first, so every column and caption setting below overrides the
        /// designer values.
        /// </summary>
        public FrmDepo()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);

            // Sütun görünürlüğü, sırası ve genişlikleri
            colId.Visible = colStokGiris.Visible = colStokCikis.Visible = colMevcutStok.Visible = false; //Onları gizli yapıyoruz
            colDepoKodu.VisibleIndex = 0;
            colDepoAdi.VisibleIndex = 1;
            colAciklama.VisibleIndex = 2;

            // These widths replace the designer widths of 59, 106 and 116.
            colDepoKodu.Width = 150;
            colDepoAdi.Width = 260;
            colAciklama.Width = 450;

            BtnEkle.Text = "Yeni Ekle";
            BtnDepoHareket.Text = "Hareketler";
            BtnDepoStok.Text = "Depo Stokları";
            BtnDepoTransfer.Text = "Transfer Yap";
            BtnTransferHareket.Text = "Transfer Geçmişi";
            dropDownButton1.Text = "Dışa Aktar";

            // The last argument lists, separated by semicolons, the same three fields left visible
            // above.
            Tools.TalmeNoTasarim.DepoListeYuzeyi(
                this,
                "Depolar",
                gridContDepolar,
                gridDepolar,
                new System.Windows.Forms.Control[] { lblstok, grpMenu, groupControl1 },
                new DevExpress.XtraEditors.SimpleButton[] { BtnEkle, BtnDuzenle, BtnSil, BtnDepoHareket, BtnDepoStok, BtnDepoTransfer, BtnTransferHareket, BtnGuncelle, dropDownButton1, BtnKapat },
                "DepoKodu;DepoAdi;Aciklama");

            export = new ExportTool(this, gridDepolar, dropDownButton1);
            // The delegate opens its own MedContext and calls ToList before the context is
            // disposed, so the returned list is fully materialized. AsNoTracking skips change
            // tracking for these read-only rows. ThenBy(Id) gives a fixed order when two
            // warehouses share a DepoKodu. The busy callback disables BtnGuncelle while busy is
            // true and enables it again when busy is false.
            listeYukleyici = new ListeYuklemeTool(
                this,
                gridContDepolar,
                gridDepolar,
                () =>
                {
                    using (var ctx = new MedContext())
                    {
                        return ctx.Depolar
                            .AsNoTracking()
                            .OrderBy(x => x.DepoKodu)
                            .ThenBy(x => x.Id)
                            .ToList();
                    }
                },
                busy => BtnGuncelle.Enabled = !busy);
        }

        /// <summary>
        /// Single reload entry point used by every handler that changes or refreshes the list.
        /// </summary>
        public void Listele()
        {
            listeYukleyici.Yenile();
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {
            // A new, empty Depo goes to FrmDepoKayit; the grid reloads only if kaydedildi is true,
            // so cancelling leaves the list as it was.
            var kayit = new Depo();
            using (var frm = new FrmDepoKayit(kayit))
            {
                frm.ShowDialog(this);
                if (frm.kaydedildi)
                {
                    Listele();
                }
            }
        }

        private void BtnDuzenle_Click(object sender, EventArgs e)
        {
            // IsDataRow is false for a negative handle, so it rejects the auto-filter row
            // (ShowAutoFilterRow is on) and a grid with no focused row.
            if (!gridDepolar.IsDataRow(gridDepolar.FocusedRowHandle))
            {
                OrtakMesaj.Uyari("Geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }

            try
            {
                // Edits a fresh database copy found by Id rather than the grid's row object. Null
                // means the row was removed after the list was loaded.
                var kayit = KartiOku(Convert.ToInt32(gridDepolar.GetFocusedRowCellValue("Id")));
                if (kayit == null)
                {
                    OrtakMesaj.Uyari("Kayıt artık mevcut değil. Listeyi yenileyiniz.", "Uyarı");
                    return;
                }

                using (var frm = new FrmDepoKayit(kayit))
                {
                    frm.ShowDialog(this);
                    if (frm.kaydedildi)
                    {
                        Listele();
                    }
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Kayıt okunamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
            }
        }

        private Depo KartiOku(int id)
        {
            using (var ctx = new MedContext())
            {
                // SingleOrDefault returns null when no row has this Id and throws if more than one
                // does.
                return ctx.Depolar.AsNoTracking().SingleOrDefault(x => x.Id == id);
            }
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            // The administrator check runs before any selection test; when it fails, the handler
            // returns without showing a message of its own.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            // A negative FocusedRowHandle covers no focus as well as the auto-filter row and group
            // rows.
            if (gridDepolar.RowCount == 0 || gridDepolar.FocusedRowHandle < 0)
            {
                OrtakMesaj.Show("Silmek için geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }

            // The Id is read before the confirmation, and only a Yes answer goes on to the delete.
            var id = Convert.ToInt32(gridDepolar.GetFocusedRowCellValue(colId));
            if (OrtakMesaj.Show("Seçili kaydı silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // The grid reloads only when DepoSil returns true.
            if (DepoKasaSilmeTool.DepoSil(id))
            {
                Listele();
            }
        }

        private void BtnDepoHareket_Click(object sender, EventArgs e)
        {
            if (gridDepolar.IsDataRow(gridDepolar.FocusedRowHandle))
            {
                secilen = Convert.ToInt32(gridDepolar.GetFocusedRowCellValue(colId));
                using (FrmDepoHareket frm = new FrmDepoHareket(secilen.Value))
                {
                    frm.ShowDialog(this);
                }
            }
            else
            {
                // Shown for any focus that is not a data row, including the auto-filter row, not
                // only for an empty list.
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmDepo_Load(object sender, EventArgs e)
        {
            // The first fill happens on Load, after construction is complete.
            Listele();
        }

        private void BtnDepoStok_Click(object sender, EventArgs e)
        {
            if (gridDepolar.IsDataRow(gridDepolar.FocusedRowHandle))
            {
                secilen = Convert.ToInt32(gridDepolar.GetFocusedRowCellValue(colId));
                using (FrmDepoStok frm = new FrmDepoStok(secilen.Value))
                {
                    frm.ShowDialog(this);
                }
            }
            else
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void gridDepolar_DoubleClick(object sender, EventArgs e)
        {
            // CalcHitInfo maps the screen mouse position to grid coordinates, so double-clicks on
            // headers or empty space do nothing. A double-click on the filter row still reaches
            // BtnDuzenle_Click, whose IsDataRow check rejects it.
            GridHitInfo info = gridDepolar.CalcHitInfo(gridContDepolar.PointToClient(Control.MousePosition));
            if (info.InRow || info.InRowCell)
            {
                BtnDuzenle_Click(sender, e);
            }
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // PerformClick sends the menu action through the button's own Click handler, so the
            // checks stay in one place.
            BtnDuzenle.PerformClick();
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnSil.PerformClick();
        }

        private void depoStokHareketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnDepoHareket.PerformClick();
        }

        private void depoStokToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnDepoStok.PerformClick();
        }

        private void BtnDepoTransfer_Click(object sender, EventArgs e)
        {
            if (gridDepolar.IsDataRow(gridDepolar.FocusedRowHandle))
            {
                sec = gridDepolar.GetFocusedRowCellValue(colDepoAdi).ToString();
                secilen = Convert.ToInt32(gridDepolar.GetFocusedRowCellValue(colId));
                // The static fields are filled before FrmDepoTransfer is created, so they already
                // hold this warehouse while the dialog is open.
                DepoAdi = sec;
                DepoId = secilen;
                using (FrmDepoTransfer frm = new FrmDepoTransfer(secilen.Value))
                {
                    frm.ShowDialog(this);
                }
            }
            else
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BtnTransferHareket_Click(object sender, EventArgs e)
        {
            // Needs no selected row; the dialog is opened with no warehouse argument.
            using (FrmDepoTransferHareket frm = new FrmDepoTransferHareket())
            {
                frm.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns contextMenuStrip1, which was created with it, so the menu is
            // disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. grpMenu docks at the bottom and lblstok at the top, and groupControl1
        /// fills the remaining space. groupControl1 is added to Controls before them so that it can
        /// take only the space left over. dropDownButton1 is not docked but anchored at the top
        /// right. The constructor later replaces several captions set here, such as "Ekle" and
        /// "Raporlar".
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblstok = new DevExpress.XtraEditors.LabelControl();
            grpMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnDepoHareket = new DevExpress.XtraEditors.SimpleButton();
            BtnDepoTransfer = new DevExpress.XtraEditors.SimpleButton();
            BtnDepoStok = new DevExpress.XtraEditors.SimpleButton();
            BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            BtnSil = new DevExpress.XtraEditors.SimpleButton();
            BtnDuzenle = new DevExpress.XtraEditors.SimpleButton();
            BtnEkle = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridContDepolar = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            depoStokHareketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            depoStokToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gridDepolar = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokGiris = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokCikis = new DevExpress.XtraGrid.Columns.GridColumn();
            colMevcutStok = new DevExpress.XtraGrid.Columns.GridColumn();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            BtnTransferHareket = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)grpMenu).BeginInit();
            grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridContDepolar).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridDepolar).BeginInit();
            SuspendLayout();
            // 
            // lblstok
            // 
            lblstok.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblstok.Appearance.Options.UseFont = true;
            lblstok.Appearance.Options.UseTextOptions = true;
            lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblstok.Dock = System.Windows.Forms.DockStyle.Top;
            lblstok.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblstok.Location = new System.Drawing.Point(0, 0);
            lblstok.Name = "lblstok";
            lblstok.Size = new System.Drawing.Size(1193, 49);
            lblstok.TabIndex = 10;
            lblstok.Text = "Depo Kartları";
            // 
            // grpMenu
            // 
            grpMenu.Controls.Add(BtnKapat);
            grpMenu.Controls.Add(BtnDepoHareket);
            grpMenu.Controls.Add(BtnTransferHareket);
            grpMenu.Controls.Add(BtnDepoTransfer);
            grpMenu.Controls.Add(BtnDepoStok);
            grpMenu.Controls.Add(BtnGuncelle);
            grpMenu.Controls.Add(BtnSil);
            grpMenu.Controls.Add(BtnDuzenle);
            grpMenu.Controls.Add(BtnEkle);
            grpMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpMenu.Location = new System.Drawing.Point(0, 533);
            grpMenu.Name = "grpMenu";
            grpMenu.Size = new System.Drawing.Size(1193, 63);
            grpMenu.TabIndex = 11;
            grpMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.ImageOptions.ImageIndex = 6;
            BtnKapat.Location = new System.Drawing.Point(1102, 23);
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Size = new System.Drawing.Size(87, 35);
            BtnKapat.TabIndex = 6;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += new System.EventHandler(BtnKapat_Click);
            // 
            // BtnDepoHareket
            // 
            BtnDepoHareket.ImageOptions.ImageIndex = 9;
            BtnDepoHareket.Location = new System.Drawing.Point(285, 24);
            BtnDepoHareket.Name = "BtnDepoHareket";
            BtnDepoHareket.Size = new System.Drawing.Size(97, 35);
            BtnDepoHareket.TabIndex = 3;
            BtnDepoHareket.Text = "Depo Stok\r\nHareket";
            BtnDepoHareket.Click += new System.EventHandler(BtnDepoHareket_Click);
            // 
            // BtnDepoTransfer
            // 
            BtnDepoTransfer.ImageOptions.ImageIndex = 12;
            BtnDepoTransfer.Location = new System.Drawing.Point(574, 24);
            BtnDepoTransfer.Name = "BtnDepoTransfer";
            BtnDepoTransfer.Size = new System.Drawing.Size(87, 35);
            BtnDepoTransfer.TabIndex = 4;
            BtnDepoTransfer.Text = "Depolar Arası\r\nTransfer";
            BtnDepoTransfer.Click += new System.EventHandler(BtnDepoTransfer_Click);
            // 
            // BtnDepoStok
            // 
            BtnDepoStok.ImageOptions.ImageIndex = 12;
            BtnDepoStok.Location = new System.Drawing.Point(481, 24);
            BtnDepoStok.Name = "BtnDepoStok";
            BtnDepoStok.Size = new System.Drawing.Size(87, 35);
            BtnDepoStok.TabIndex = 4;
            BtnDepoStok.Text = "Depo Stok";
            BtnDepoStok.Click += new System.EventHandler(BtnDepoStok_Click);
            // 
            // BtnGuncelle
            // 
            BtnGuncelle.ImageOptions.ImageIndex = 12;
            BtnGuncelle.Location = new System.Drawing.Point(388, 24);
            BtnGuncelle.Name = "BtnGuncelle";
            BtnGuncelle.Size = new System.Drawing.Size(87, 35);
            BtnGuncelle.TabIndex = 4;
            BtnGuncelle.Text = "Güncelle";
            BtnGuncelle.Click += new System.EventHandler(BtnGuncelle_Click);
            // 
            // BtnSil
            // 
            BtnSil.ImageOptions.ImageIndex = 14;
            BtnSil.Location = new System.Drawing.Point(192, 24);
            BtnSil.Name = "BtnSil";
            BtnSil.Size = new System.Drawing.Size(87, 35);
            BtnSil.TabIndex = 2;
            BtnSil.Text = "Sil";
            BtnSil.Click += new System.EventHandler(BtnSil_Click);
            // 
            // BtnDuzenle
            // 
            BtnDuzenle.ImageOptions.ImageIndex = 3;
            BtnDuzenle.Location = new System.Drawing.Point(99, 24);
            BtnDuzenle.Name = "BtnDuzenle";
            BtnDuzenle.Size = new System.Drawing.Size(87, 35);
            BtnDuzenle.TabIndex = 1;
            BtnDuzenle.Text = "Düzenle";
            BtnDuzenle.Click += new System.EventHandler(BtnDuzenle_Click);
            // 
            // BtnEkle
            // 
            BtnEkle.ImageOptions.ImageIndex = 4;
            BtnEkle.Location = new System.Drawing.Point(6, 24);
            BtnEkle.Name = "BtnEkle";
            BtnEkle.Size = new System.Drawing.Size(87, 35);
            BtnEkle.TabIndex = 0;
            BtnEkle.Text = "Ekle";
            BtnEkle.Click += new System.EventHandler(BtnEkle_Click);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridContDepolar);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 49);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1193, 484);
            groupControl1.TabIndex = 12;
            groupControl1.Text = "Depo Kartları";
            // 
            // gridContDepolar
            // 
            gridContDepolar.ContextMenuStrip = contextMenuStrip1;
            gridContDepolar.Dock = System.Windows.Forms.DockStyle.Fill;
            gridContDepolar.Location = new System.Drawing.Point(2, 20);
            gridContDepolar.MainView = gridDepolar;
            gridContDepolar.Name = "gridContDepolar";
            gridContDepolar.Size = new System.Drawing.Size(1189, 462);
            gridContDepolar.TabIndex = 12;
            gridContDepolar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridDepolar });
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { düzenleToolStripMenuItem, silToolStripMenuItem, depoStokHareketToolStripMenuItem, depoStokToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.ShowCheckMargin = true;
            contextMenuStrip1.ShowImageMargin = false;
            contextMenuStrip1.Size = new System.Drawing.Size(173, 92);
            // 
            // düzenleToolStripMenuItem
            // 
            düzenleToolStripMenuItem.Name = "düzenleToolStripMenuItem";
            düzenleToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            düzenleToolStripMenuItem.Text = "Düzenle";
            düzenleToolStripMenuItem.Click += new System.EventHandler(düzenleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            silToolStripMenuItem.Name = "silToolStripMenuItem";
            silToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            silToolStripMenuItem.Text = "Sil";
            silToolStripMenuItem.Click += new System.EventHandler(silToolStripMenuItem_Click);
            // 
            // depoStokHareketToolStripMenuItem
            // 
            depoStokHareketToolStripMenuItem.Name = "depoStokHareketToolStripMenuItem";
            depoStokHareketToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            depoStokHareketToolStripMenuItem.Text = "Depo Stok Hareket";
            depoStokHareketToolStripMenuItem.Click += new System.EventHandler(depoStokHareketToolStripMenuItem_Click);
            // 
            // depoStokToolStripMenuItem
            // 
            depoStokToolStripMenuItem.Name = "depoStokToolStripMenuItem";
            depoStokToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            depoStokToolStripMenuItem.Text = "Depo Stok";
            depoStokToolStripMenuItem.Click += new System.EventHandler(depoStokToolStripMenuItem_Click);
            // 
            // gridDepolar
            // 
            gridDepolar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colDepoKodu, colDepoAdi, colAciklama, colStokGiris, colStokCikis, colMevcutStok });
            gridDepolar.GridControl = gridContDepolar;
            gridDepolar.Name = "gridDepolar";
            gridDepolar.OptionsView.ShowAutoFilterRow = true;
            gridDepolar.OptionsView.ShowGroupPanel = false;
            gridDepolar.DoubleClick += new System.EventHandler(gridDepolar_DoubleClick);
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDepoKodu
            // 
            colDepoKodu.Caption = "Depo Kodu";
            colDepoKodu.FieldName = "DepoKodu";
            colDepoKodu.Name = "colDepoKodu";
            colDepoKodu.OptionsColumn.AllowEdit = false;
            colDepoKodu.Visible = true;
            colDepoKodu.VisibleIndex = 0;
            colDepoKodu.Width = 59;
            // 
            // colDepoAdi
            // 
            colDepoAdi.Caption = "Depo Adı";
            colDepoAdi.FieldName = "DepoAdi";
            colDepoAdi.Name = "colDepoAdi";
            colDepoAdi.OptionsColumn.AllowEdit = false;
            colDepoAdi.Visible = true;
            colDepoAdi.VisibleIndex = 1;
            colDepoAdi.Width = 106;
            // 
            // colAciklama
            // 
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.OptionsColumn.AllowEdit = false;
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 2;
            colAciklama.Width = 116;
            // 
            // colStokGiris
            // 
            colStokGiris.Caption = "Stok Giriş";
            colStokGiris.FieldName = "StokGiris";
            colStokGiris.Name = "colStokGiris";
            colStokGiris.OptionsColumn.AllowEdit = false;
            colStokGiris.Width = 65;
            // 
            // colStokCikis
            // 
            colStokCikis.Caption = "Stok Çıkış";
            colStokCikis.FieldName = "StokCikis";
            colStokCikis.Name = "colStokCikis";
            colStokCikis.OptionsColumn.AllowEdit = false;
            colStokCikis.Width = 65;
            // 
            // colMevcutStok
            // 
            colMevcutStok.Caption = "Mevcut Stok";
            colMevcutStok.FieldName = "MevcutStok";
            colMevcutStok.Name = "colMevcutStok";
            colMevcutStok.OptionsColumn.AllowEdit = false;
            colMevcutStok.Width = 74;
            // 
            // dropDownButton1
            // 
            dropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            dropDownButton1.Location = new System.Drawing.Point(1067, 9);
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(122, 34);
            dropDownButton1.TabIndex = 13;
            dropDownButton1.Text = "Raporlar";
            // 
            // BtnTransferHareket
            // 
            BtnTransferHareket.ImageOptions.ImageIndex = 12;
            BtnTransferHareket.Location = new System.Drawing.Point(667, 24);
            BtnTransferHareket.Name = "BtnTransferHareket";
            BtnTransferHareket.Size = new System.Drawing.Size(87, 35);
            BtnTransferHareket.TabIndex = 4;
            BtnTransferHareket.Text = "Transfer\r\nHareketleri";
            BtnTransferHareket.Click += new System.EventHandler(BtnTransferHareket_Click);
            // 
            // FrmDepo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1193, 596);
            Controls.Add(dropDownButton1);
            Controls.Add(groupControl1);
            Controls.Add(lblstok);
            Controls.Add(grpMenu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "FrmDepo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Depolar";
            Load += new System.EventHandler(FrmDepo_Load);
            ((System.ComponentModel.ISupportInitialize)grpMenu).EndInit();
            grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridContDepolar).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridDepolar).EndInit();
            ResumeLayout(false);
        }
    }
}
