/*
 * Lists KVKK contact records in a grid and records consent only after an SMS code check. The
 * constructor builds the layout and wires a list loader whose callback binds the rows and
 * refreshes the selected-person label. Sending prepares a code through the shared onay object for
 * the focused person, delivers the text on a worker thread, then marks it sent. Verifying checks
 * the typed code against that same object and writes the consent text and time inside a
 * serializable transaction. Add, edit and delete change records and then reload the list through
 * GetAll.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using Cari = DalvoTix.Tablo.KvkkCari;

namespace DalvoTix.Sms
{
    public partial class FrmKvkk : XtraForm
    {
        /// <summary>
        /// Order matters: InitializeComponent must create the designer controls before KvkkTasarimi
        /// moves and restyles them, and the loader is built last so its callback can bind
        /// gridControl1. The fetch uses a fresh context with AsNoTracking, so the bound rows are
        /// detached snapshots. Disabling grid editing and making TxtMesaj read-only leaves the
        /// verify flow as the only path that writes consent.
        /// </summary>
        public FrmKvkk() { InitializeComponent(); GorunumTool.Hazirla(this); gridView1.OptionsBehavior.Editable = false; colKvkkOnay.Caption="SMS doğrulama kaydı"; TxtMesaj.Properties.ReadOnly=true; KvkkTasarimi(); listeYukleyici=new DalvoTix.Tools.ListeYuklemeTool(this,gridControl1,gridView1,()=>{using(var sqlBaglanti=new DalvoTix.Context.MedContext()){return sqlBaglanti.KvkkCariler.AsNoTracking().ToList();}},null,d=>{gridControl1.DataSource=d;SeciliKisiGuncelle();}); FormClosed+=(s,a)=>onay.Dispose();}
        /// <summary>
        /// Id of the row chosen for edit or delete, read from colId just before each database
        /// lookup.
        /// </summary>
        int? secilen;
        readonly DalvoTix.Tools.ListeYuklemeTool listeYukleyici;
        /// <summary>
        /// Shared by send and verify: BtnGonder_Click prepares it for the focused person, and
        /// OnayDogrula checks the typed code against it and then reads its Telefon and Metin for
        /// the save.
        /// </summary>
        readonly DalvoTix.Tools.SmsOnayTool onay=new DalvoTix.Tools.SmsOnayTool();
        readonly TextEdit kod=new TextEdit();
        /// <summary>
        /// True while a send is in flight. The await in BtnGonder_Click lets UI events run, so this
        /// flag blocks a second send and blocks verification until the send finishes.
        /// </summary>
        bool smsGonderiliyor;
        /// <summary>
        /// Both labels are created in KvkkTasarimi and are null before it runs, which is why
        /// SeciliKisiGuncelle checks seciliKisi.
        /// </summary>
        Label seciliKisi,listeDurumu;
        /// <summary>
        /// Replaces the designer layout with a root panel holding the action buttons, a search row,
        /// the grid, a message and verification area, and a status line.
        /// </summary>
        void KvkkTasarimi()
        {
            SuspendLayout();
            Text="KVKK Onay SMS";
            BackColor=TalmeNoTasarim.Zemin;
            Font=new System.Drawing.Font("Segoe UI",9F);
            LookAndFeel.UseDefaultLookAndFeel=false;
            LookAndFeel.SetSkinStyle("Office 2016 White");
            var root=new Panel{Dock=DockStyle.Fill,Padding=new Padding(24,12,24,16),BackColor=BackColor};
            var actions=new FlowLayoutPanel{Dock=DockStyle.Top,Height=48,WrapContents=true};
            var yenile=new SimpleButton{Name="KvkkYenile",Text="Yenile"};
            yenile.Click+=(s,e)=>GetAll();
            BtnCariEkle.Text="Kişi Ekle";
            BtnCariDuzenle.Text="Düzenle";
            BtnCariSil.Text="Sil";
            BtnGonder.Text="Onay SMS Gönder";
            // Adding each designer button to actions takes it out of GrupMenu, which is why that
            // group can be hidden later.
            foreach(var b in new[]{BtnCariEkle,BtnCariDuzenle,BtnCariSil,BtnGonder,yenile,BtnKapat})
            {
                b.Anchor=AnchorStyles.Top|AnchorStyles.Left;
                b.Size=new System.Drawing.Size(b==BtnGonder?160:112,36);
                b.Margin=new Padding(0,2,8,8);
                TalmeNoTasarim.YumusakDugme(b,b==BtnGonder);
                actions.Controls.Add(b);
            }
            // When buttons wrap to a second row, the panel grows to the lowest button's bottom
            // plus its bottom margin plus 2. For example, a button at Top 46 with height 36 and
            // margin 8 gives 46+36+8+2 = 92.
            actions.Resize+=(s,e)=>{actions.PerformLayout();actions.Height=actions.Controls.Cast<Control>().Max(x=>x.Bottom+x.Margin.Bottom)+2;};

            var search=new Panel{Dock=DockStyle.Top,Height=54};
            var edit=new TextEdit{Name="KvkkArama"};
            edit.Properties.NullValuePrompt="Kişi adı, soyadı veya cep telefonu ara…";
            edit.Properties.NullValuePromptShowForEmptyValue=true;
            var box=new TalmeNoTasarim.Alan(edit){Height=40};
            var clear=new SimpleButton{Name="KvkkTemizle",Text="Temizle",Size=new System.Drawing.Size(104,36)};
            TalmeNoTasarim.YumusakDugme(clear,false);
            // The find filter only searches the columns listed in FindFilterColumns below: name,
            // surname and phone.
            edit.EditValueChanged+=(s,e)=>gridView1.ApplyFindFilter(edit.Text.Trim());
            // Also clears any column filters, such as those typed in the auto-filter row.
            clear.Click+=(s,e)=>{edit.Text=string.Empty;gridView1.ClearColumnsFilter();};
            search.Controls.Add(box);search.Controls.Add(clear);
            // Leaves 116 px for the 104 px Clear button plus a gap, and the search box never
            // narrows below 100 px.
            search.Resize+=(s,e)=>{box.Width=Math.Max(100,search.Width-116);clear.Location=new System.Drawing.Point(Math.Max(0,search.Width-104),2);};

            var bottom=new TableLayoutPanel{Dock=DockStyle.Bottom,Height=230,ColumnCount=2,RowCount=1,Padding=new Padding(0,12,0,0)};
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,58));
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,42));
            bottom.RowStyles.Add(new RowStyle(SizeType.Percent,100));
            var messageCard=new TalmeNoTasarim.Kart{Dock=DockStyle.Fill,Padding=new Padding(16),Margin=new Padding(0,0,12,0)};
            TxtMesaj.Dock=DockStyle.Fill;
            TxtMesaj.Properties.Appearance.Font=new System.Drawing.Font("Segoe UI",10F);
            TxtMesaj.Properties.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            LblKarakterSayisi.Dock=DockStyle.Bottom;
            LblKarakterSayisi.AutoSizeMode=DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblKarakterSayisi.Height=26;
            LblKarakterSayisi.Appearance.Font=new System.Drawing.Font("Segoe UI",8.5F);
            LblKarakterSayisi.Appearance.ForeColor=System.Drawing.Color.FromArgb(97,115,139);
            messageCard.Controls.Add(TxtMesaj);
            messageCard.Controls.Add(LblKarakterSayisi);
            // The header is added after TxtMesaj so it docks at the outer top edge, and the Fill
            // memo takes the space that remains.
            messageCard.Controls.Add(new Label{Text="Onay Metni",Dock=DockStyle.Top,Height=28,ForeColor=TalmeNoTasarim.Lacivert,Font=new System.Drawing.Font("Segoe UI",10F,System.Drawing.FontStyle.Bold)});

            var sendCard=new TalmeNoTasarim.Kart{Dock=DockStyle.Fill,Padding=new Padding(16),Margin=Padding.Empty};
            seciliKisi=new Label{Name="KvkkSeciliKisi",Dock=DockStyle.Top,Height=44,ForeColor=TalmeNoTasarim.Lacivert};
            var verifyPanel=new Panel{Name="SmsOnayPanel",Dock=DockStyle.Top,Height=66};
            kod.Name="KvkkOnayKodu";
            kod.Properties.MaxLength=6;
            kod.Properties.NullValuePrompt="6 haneli kod";
            kod.Properties.NullValuePromptShowForEmptyValue=true;
            kod.Properties.Appearance.Font=new System.Drawing.Font("Segoe UI",11F);
            var codeBox=new TalmeNoTasarim.Alan(kod){Name="KvkkKodAlani",Height=40,Width=160,Location=new System.Drawing.Point(0,22)};
            var verify=new SimpleButton{Name="KvkkDogrula",Text="Kodu Doğrula",Size=new System.Drawing.Size(146,36)};
            TalmeNoTasarim.YumusakDugme(verify,true);
            verify.Click+=OnayDogrula;
            // Enter in the code box runs the same handler as the button. SuppressKeyPress keeps
            // the key from reaching the editor.
            kod.KeyDown+=(s,e)=>{if(e.KeyCode==Keys.Return){OnayDogrula(s,EventArgs.Empty);e.SuppressKeyPress=true;}};
            verifyPanel.Controls.Add(codeBox);verifyPanel.Controls.Add(verify);verifyPanel.Controls.Add(new Label{Text="SMS Onay Kodu",Dock=DockStyle.Top,Height=20,ForeColor=TalmeNoTasarim.Lacivert});
            // Reserves 158 px for the 146 px verify button plus a gap, with a minimum box width of
            // 80.
            verifyPanel.Resize+=(s,e)=>{codeBox.Width=Math.Max(80,verifyPanel.Width-158);verify.Location=new System.Drawing.Point(Math.Max(0,verifyPanel.Width-146),24);};
            var help=new Label{Dock=DockStyle.Fill,Padding=new Padding(0,10,0,0),ForeColor=System.Drawing.Color.FromArgb(97,115,139),Text="Önce seçili kişiye onay SMS'i gönderin. Kişinin ilettiği kodu 5 dakika içinde girip doğrulayın. Kod doğrulanmadan onay kaydı oluşmaz."};
            sendCard.Controls.Add(help);sendCard.Controls.Add(verifyPanel);sendCard.Controls.Add(seciliKisi);
            bottom.Controls.Add(messageCard,0,0);bottom.Controls.Add(sendCard,1,0);

            listeDurumu=new Label{Name="KvkkListeDurumu",Dock=DockStyle.Bottom,Height=26,ForeColor=System.Drawing.Color.FromArgb(97,115,139)};
            gridControl1.Parent=root;
            gridControl1.Dock=DockStyle.Fill;
            root.Controls.Add(bottom);
            root.Controls.Add(search);
            root.Controls.Add(actions);
            root.Controls.Add(listeDurumu);
            // The designer header, menu and message groups are hidden because their buttons and
            // memo now live in the new panels.
            GrupMenu.Visible=groupControl3.Visible=lblcari.Visible=false;Controls.Add(root);root.BringToFront();
            // colKvkkTarih now shows date and time in one column, so colSaat, which is bound to
            // the same KvkkTarih field, is hidden.
            gridView1.OptionsView.ColumnAutoWidth=true;gridView1.OptionsView.ShowGroupPanel=false;gridView1.OptionsView.ShowFooter=false;gridView1.OptionsFind.FindFilterColumns="CariAdi;CariSoyadi;CepTelefon";colId.Visible=false;colSaat.Visible=false;
            colCariAdi.Caption="Adı";colCariSoyadi.Caption="Soyadı";colCepTelefon.Caption="Cep Telefonu";colKvkkOnay.Caption="SMS Doğrulaması";colKvkkTarih.Caption="Doğrulama Tarihi";colKvkkTarih.DisplayFormat.FormatString="dd.MM.yyyy HH:mm";
            // VisibleIndex is the column's position in the array, so the first two columns get 150
            // px and the other three get 180 px.
            foreach(var c in new GridColumn[]{colCariAdi,colCariSoyadi,colCepTelefon,colKvkkOnay,colKvkkTarih}){c.Visible=true;c.VisibleIndex=Array.IndexOf(new[]{colCariAdi,colCariSoyadi,colCepTelefon,colKvkkOnay,colKvkkTarih},c);c.Width=c.VisibleIndex<2?150:180;}
            // Turns the raw consent text into a status. A blank value shows "Doğrulanmadı". A
            // value starting with the prefix that OnayDogrula writes shows "SMS Doğrulandı". Any
            // other value shows "Mevcut Kayıt". ListSourceRowIndex >= 0 limits this to data rows.
            gridView1.CustomColumnDisplayText+=(s,e)=>{if(e.Column==colKvkkOnay&&e.ListSourceRowIndex>=0)e.DisplayText=string.IsNullOrWhiteSpace(Convert.ToString(e.Value))?"Doğrulanmadı":Convert.ToString(e.Value).StartsWith("SMS doğrulandı | ",StringComparison.Ordinal)?"SMS Doğrulandı":"Mevcut Kayıt";};
            // Clearing the typed code on every focus change keeps a code meant for one person from
            // being submitted for another.
            gridView1.FocusedRowChanged+=(s,e)=>{kod.Text=string.Empty;SeciliKisiGuncelle();};
            // DataRowCount counts rows after filtering, so the status line follows the search.
            gridView1.RowCountChanged+=(s,e)=>{listeDurumu.Text=gridView1.DataRowCount.ToString("N0")+" kişi • Onay bilgileri yalnızca SMS kodu doğrulanarak kaydedilir.";SeciliKisiGuncelle();};
            TalmeNoTasarim.PremiumListe(this,gridControl1,gridView1);
            // The message shown comes from settings. TxtMesaj is read-only, so the only way to
            // change this text is through settings.
            TxtMesaj.Text=DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.AcikRizaMetni_Metni);
            TxtMesaj_TextChanged(null,EventArgs.Empty);
            SeciliKisiGuncelle();
            ResumeLayout(true);
        }
        /// <summary>
        /// Shows name, surname and phone of the focused row, or a prompt when no data row is
        /// focused.
        /// </summary>
        void SeciliKisiGuncelle(){var p=gridView1.GetFocusedRow() as Cari;if(seciliKisi!=null)seciliKisi.Text=p==null?"SMS doğrulamak için bir kişi seçin.":p.CariAdi+" "+p.CariSoyadi+Environment.NewLine+p.CepTelefon;}
        /// <summary>
        /// Every reload goes through the shared loader, so its callback rebinds the grid and
        /// refreshes the label each time.
        /// </summary>
        public void GetAll(){listeYukleyici.Yenile();}
        private void BtnKapat_Click(object sender, EventArgs e){Close();}
        private async void BtnGonder_Click(object sender, EventArgs e)
        {
            if(smsGonderiliyor||IsDisposed)return;
            smsGonderiliyor=true;
            // Disabling the grid stops focus from moving to another person while the send is
            // awaited.
            BtnGonder.Enabled=gridControl1.Enabled=kod.Enabled=false;
            try
            {
                var person=gridView1.GetFocusedRow() as Cari;
                // Validation failures are thrown so they reach the same catch and message as send
                // failures.
                if(person==null)throw new InvalidOperationException("Kişi seçiniz.");
                kod.Text=string.Empty;
                var message=DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.AcikRizaMetni_Metni);
                if(string.IsNullOrWhiteSpace(message))throw new InvalidOperationException("Onay metnini ayarlarda tanımlayınız.");
                // The code is prepared against the person's Id, phone and message, and these are
                // the same values Dogrula later receives.
                var kodu=onay.Hazirla(person.Id,person.CepTelefon,message);
                // The text sent is "Onay kodunuz: " + code + validity note + message + site text.
                // The screen only ever shows the message, never the code.
                var gonderim="Onay kodunuz: "+kodu+" (5 dakika geçerli). "+message+" "+DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.AcikRizaMetni_SiteMetni);
                TxtMesaj.Text=message;
                // After the await, execution resumes on the UI thread, so the control updates
                // below are made on that thread.
                await System.Threading.Tasks.Task.Run(()=>DalvoTix.Tools.SmsServisTool.Gonder(gonderim,new[]{person.CepTelefon}));
                // The form may have closed during the send. In that case the method returns before
                // marking the code as sent, and finally still clears the flag.
                if(IsDisposed||Disposing)return;
                // Reached only when the SMS service call returned without throwing.
                onay.Gonderildi();
                TxtMesaj.Text=string.Empty;
                OrtakMesaj.Show("Kod SMS servisine iletildi. Kişinin ilettiği kodu doğrulayınız.","SMS doğrulama");
            }
            catch(Exception hata)
            {
                // Any failure disposes onay, including the checks that run before Hazirla.
                onay.Dispose();
                if(!IsDisposed&&!Disposing)OrtakMesaj.Show("Gönderim doğrulanamadı. "+hata.Message,"SMS doğrulama");
            }
            finally{if(!IsDisposed&&!Disposing)gridControl1.Enabled=kod.Enabled=BtnGonder.Enabled=true;smsGonderiliyor=false;}
        }

        /// <summary>
        /// Reloads the message text from settings into the memo.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            TxtMesaj.Text = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.AcikRizaMetni_Metni);
        }
        private void OnayDogrula(object sender,EventArgs e)
        {
            // Verification is refused while a send is still awaiting the service.
            if(smsGonderiliyor)return;
            try
            {
                var p=gridView1.GetFocusedRow() as Cari;
                if(p==null)throw new InvalidOperationException("Kişi seçiniz.");
                // If this throws, the catch shows its message and the database is never touched.
                onay.Dogrula(p.Id,p.CepTelefon,kod.Text);
                using(var baglanti=new MedContext())
                using(var islem=baglanti.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    // The stored record is re-read inside the serializable transaction, and its
                    // phone, normalised by SmsServisTool.Telefon, must match onay.Telefon. A throw
                    // before Commit leaves the transaction uncommitted when it is disposed. Single
                    // throws if the record has been deleted. The written prefix is the one the
                    // grid's display text checks for.
                    var kayit=baglanti.KvkkCariler.Single(x=>x.Id==p.Id);if(DalvoTix.Tools.SmsServisTool.Telefon(kayit.CepTelefon)!=onay.Telefon)throw new InvalidOperationException("Kişinin telefonu değişmiş. Yeniden kod gönderiniz.");kayit.KvkkOnay="SMS doğrulandı | "+onay.Metin;kayit.KvkkTarih=DateTime.Now;baglanti.SmsKoduDogrulandi=true;baglanti.SaveChanges();islem.Commit();
                }
                // onay is disposed only after the commit. A failed save goes to the catch and
                // leaves it undisposed.
                onay.Dispose();
                kod.Text=string.Empty;GetAll();OrtakMesaj.Show("SMS doğrulaması kaydedildi.","SMS doğrulama");
            }
            catch(Exception hata){OrtakMesaj.Show(hata.Message,"SMS doğrulama");}
        }

        private void TxtMesaj_TextChanged(object sender, EventArgs e)
        {
            // Shows the length of the read-only message text.
            LblKarakterSayisi.Text=TxtMesaj.Text.Length+" karakter • Onay metni ayarlardan alınır; burada değiştirilemez.";
        }

        /// <summary>
        /// Empty, but the designer subscribes this handler, so removing it would break
        /// InitializeComponent.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e) { }
        /// <summary>
        /// The first list fetch happens on Load, after the constructor has built the layout and the
        /// loader.
        /// </summary>
        private void FrmKvkk_Load(object sender, EventArgs e) { GetAll(); }

        /// <summary>
        /// Empty, but wired by the designer, like gridView1_RowUpdated.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e) { }

        private void BtnCariEkle_Click(object sender, EventArgs e)
        {
            // A new empty record is passed in, and the list is reloaded only when the dialog
            // reports a save.
            using (var frm = new FrmKisiKayit(new Cari()))
            {
                frm.ShowDialog(this);
                if (frm.saved) GetAll();
            }
        }

        private void BtnCariDuzenle_Click(object sender, EventArgs e)
        {
            // IsDataRow is false when no row exists or the focus is on a non-data row such as the
            // auto-filter row.
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                secilen = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId));
                try
                {
                    Cari secilenCari;
                    using (var baglanti = new MedContext())
                    {
                        // The record is read fresh by Id instead of being taken from the grid
                        // snapshot. A missing record means it was deleted since the last load.
                        secilenCari = baglanti.KvkkCariler.AsNoTracking().SingleOrDefault(c => c.Id == secilen);
                    }

                    if (secilenCari == null)
                    {
                        OrtakMesaj.Uyari("Kişi kaydı bulunamadı. Listeyi yenileyiniz.");
                        GetAll();
                        return;
                    }

                    using (var frm = new FrmKisiKayit(secilenCari))
                    {
                        frm.ShowDialog(this);
                        if (frm.saved) GetAll();
                    }
                }
                catch (Exception)
                {
                    OrtakMesaj.Uyari("Kişi kaydı açılamadı. Bağlantınızı kontrol edip yeniden deneyiniz.");
                }
            }
            else
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCariSil_Click(object sender, EventArgs e)
        {
            // The admin check runs before anything else, so a refused user sees no confirmation.
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;

            if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                if (OrtakMesaj.Show("Seçili kişinin bu uygulamadaki KVKK kaydı silinsin mi?", "Kişi Kaydını Sil", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The Id is read only after confirmation, from the row still focused at that
                    // time.
                    secilen = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId));
                    try
                    {
                        using (var baglanti = new MedContext())
                        {
                            var kayit = baglanti.KvkkCariler.SingleOrDefault(x => x.Id == secilen);
                            // An Id that is already gone is skipped silently, and the list is
                            // still reloaded.
                            if (kayit != null)
                            {
                                baglanti.KvkkCariler.Remove(kayit);
                                baglanti.SaveChanges();
                            }
                        }
                        // After any delete, the pending verification and the typed code are
                        // dropped, even when they belonged to a different person.
                        onay.Dispose();
                        kod.Text=string.Empty;
                        GetAll();
                    }
                    catch (Exception)
                    {
                        OrtakMesaj.Uyari("Kişi kaydı silinemedi. Bağlantınızı kontrol edip yeniden deneyiniz.");
                    }
                }
            }
            else
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
