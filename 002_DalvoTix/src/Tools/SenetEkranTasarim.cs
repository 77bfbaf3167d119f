/*
 * Restyles the check and promissory-note screens built on DevExpress controls. Liste turns an
 * existing grid into a due-date list with fixed columns, a footer total and overdue colouring.
 * Kayit moves a form's own named editors and buttons into a new layout and hides the old surface.
 * SenetKayitYukleyici saves off the UI thread, locks the form until the save ends and copies the
 * stored identifiers back onto the draft.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Tablo;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace DalvoTix.Tools{
 internal static class SenetEkranTasarim{
  internal static void Liste(Form form,GridControl grid,GridView view,SimpleButton[] buttons,bool musteri){
   Control[] other=form.Controls.Cast<Control>().Where(c=>c!=grid).ToArray();TalmeNoTasarim.DepoListeYuzeyi(form,musteri?"Müşteri Çek ve Senetleri":"Firma Çek ve Senetleri",grid,view,other,buttons,"BelgeTuru;SenetNo;BelgeNo;CariKodu;CariAdi;Borclu;Alacakli;Aciklama");
   string[] order={"BelgeTuru","SenetNo","CariAdi",musteri?"Alacakli":"Borclu","BasTarih","BitTarih","colVadeGunu","Tutar","Aciklama"};
   // Every column starts hidden and read-only, so only the names in order appear; Id and Hareket
   // are also kept out of the customization form.
   view.BeginUpdate();try{foreach(GridColumn c in view.Columns){c.Visible=false;c.OptionsColumn.AllowEdit=false;c.OptionsColumn.ShowInCustomizationForm=c.FieldName!="Id"&&c.FieldName!="Hareket";}
    for(int i=0;i<order.Length;i++){GridColumn c=view.Columns[order[i]];if(c!=null){c.VisibleIndex=i;c.Width=order[i]=="CariAdi"||order[i]=="Aciklama"?190:order[i]=="colVadeGunu"?75:115;}}
    view.Columns["SenetNo"].Caption="Çek / Senet No";view.Columns["BasTarih"].Caption="Düzenleme Tarihi";view.Columns["BitTarih"].Caption="Vade Tarihi";foreach(string d in new[]{"BasTarih","BitTarih"}){view.Columns[d].DisplayFormat.FormatType=FormatType.DateTime;view.Columns[d].DisplayFormat.FormatString="dd.MM.yyyy";}
    // colVadeGunu counts days from today to the due date, so a date three days ahead shows 3 and
    // one two days past shows -2; the footer sums Tutar as currency.
    view.Columns["colVadeGunu"].UnboundExpression="DateDiffDay(Today(), [BitTarih])";view.Columns["colVadeGunu"].Summary.Clear();view.OptionsView.ShowAutoFilterRow=false;view.OptionsView.ShowFooter=true;view.Columns["Tutar"].Summary.Clear();view.Columns["Tutar"].Summary.Add(SummaryItemType.Sum,"Tutar","{0:C2}");
   }finally{view.EndUpdate();}
   // Rows due before today get a red tone and rows due today an amber one; rows without a due
   // date, or not bound to a Senet, keep the default look.
   view.RowStyle+=delegate(object s,RowStyleEventArgs e){if(!(view.GetRow(e.RowHandle) is Senet L)||!L.BitTarih.HasValue)return;if(L.BitTarih.Value.Date<DateTime.Today){e.Appearance.ForeColor=Color.FromArgb(162,62,49);e.Appearance.Options.UseForeColor=true;}else if(L.BitTarih.Value.Date==DateTime.Today){e.Appearance.ForeColor=Color.FromArgb(152,102,32);e.Appearance.Options.UseForeColor=true;}};
  }
  internal static void Kayit(Form form,bool musteri){
   Control[] controls=EFaturaEkranTool.Controls(form).ToArray();Control[] hide=form.Controls.Cast<Control>().ToArray();
   // names and labels are parallel arrays; the nine entries fill the 3×3 table at column i%3 and
   // row i/3, so DateBasTarih at i=7 lands in column 1, row 2.
   string[] names={"CmbBelgeTuru","TxtSenetNo","TxtBelgeNo","CalcTutar","TxtCariKodu","TxtCariAdi",musteri?"TxtAlacakli":"TxtBorclu","DateBasTarih","DateBitTarih"};
   string[] labels={"Belge Türü","Çek / Senet No","Belge No","Tutar","Cari Kodu","Cari Adı",musteri?"Alacaklı":"Borçlu","Düzenleme Tarihi","Vade Tarihi"};
   Panel body=new Panel(){Name="SenetKayitGovde",Dock=DockStyle.Fill,Padding=new Padding(20,14,20,14),BackColor=TalmeNoTasarim.Zemin};
   Panel scroll=new Panel(){Dock=DockStyle.Fill,AutoScroll=true};
   TableLayoutPanel grid=new TableLayoutPanel(){Name="SenetAlanlar",Dock=DockStyle.Top,ColumnCount=3,RowCount=3,Height=226,Padding=new Padding(8),BackColor=Color.White};for(int i=0;i<3;i++){grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,33.333f));grid.RowStyles.Add(new RowStyle(SizeType.Absolute,70));}
   for(int i=0;i<names.Length;i++){
    // Single throws unless exactly one control has the name, and the cast needs a TextEdit; the
    // editor is undocked so it can sit inside the Alan surface.
    TextEdit source=(TextEdit)controls.Single(c=>c.Name==names[i]);Panel item=new Panel(){Dock=DockStyle.Fill,Margin=new Padding(6,2,6,4)};source.Dock=DockStyle.None;source.Anchor=AnchorStyles.Top|AnchorStyles.Left;source.Properties.Appearance.Font=new Font("Segoe UI",10F);TalmeNoTasarim.Alan surface=new TalmeNoTasarim.Alan(source){Dock=DockStyle.Bottom,Height=38,Padding=new Padding(10,5,10,5)};
    item.Controls.Add(surface);item.Controls.Add(new Label(){Text=labels[i],Dock=DockStyle.Top,Height=22,ForeColor=Color.FromArgb(97,115,139)});grid.Controls.Add(item,i%3,i/3);}
   Control note=controls.Single(c=>c.Name=="TxtAciklama");
   if(note is MemoEdit memo){memo.Properties.Appearance.Font=new Font("Segoe UI",10F);memo.Properties.BorderStyle=BorderStyles.NoBorder;}note.Dock=DockStyle.Fill;note.Anchor=AnchorStyles.Top|AnchorStyles.Left;
   TalmeNoTasarim.Kart desc=new TalmeNoTasarim.Kart(){Name="SenetAciklamaKart",Dock=DockStyle.Top,Height=144,Padding=new Padding(14)};desc.Controls.Add(note);desc.Controls.Add(new Label(){Text="Açıklama",Dock=DockStyle.Top,Height=24,BackColor=Color.White,ForeColor=Color.FromArgb(97,115,139)});
   // Right-to-left flow puts BtnKapat, added first, at the far right with BtnKaydet to its left;
   // Single throws if either button is missing.
   FlowLayoutPanel menu=new FlowLayoutPanel(){Dock=DockStyle.Bottom,Height=52,FlowDirection=FlowDirection.RightToLeft,Padding=new Padding(0,8,0,0)};foreach(string name in new[]{"BtnKapat","BtnKaydet"}){SimpleButton button=controls.OfType<SimpleButton>().Single(c=>c.Name==name);button.Dock=DockStyle.None;button.Anchor=AnchorStyles.Top|AnchorStyles.Left;button.Size=new Size(132,36);button.Margin=new Padding(8,0,0,0);TalmeNoTasarim.YumusakDugme(button,name=="BtnKaydet",false,null);menu.Controls.Add(button);}
   // Docking is laid out starting from the last-added control, so the field table takes the top of
   // scroll with the note card under it, and in body the hint label takes the bottom, the button
   // bar sits above it and scroll fills the rest.
   scroll.Controls.Add(desc);scroll.Controls.Add(grid);body.Controls.Add(scroll);body.Controls.Add(menu);body.Controls.Add(new Label(){Text="Kayıt ve vade takibi • Bu işlem cari veya kasa hareketi oluşturmaz.",Dock=DockStyle.Bottom,Height=30,ForeColor=Color.FromArgb(97,115,139)});
   // Only controls still parented directly by the form are hidden; the ones moved into body are
   // skipped.
   foreach(Control c in hide){if(c.Parent==form)c.Visible=false;}form.Controls.Add(body);body.BringToFront();
   form.Font=new Font("Segoe UI",9F);form.BackColor=TalmeNoTasarim.Zemin;form.Text=musteri?"Müşteri Çek / Senet Kaydı":"Firma Çek / Senet Kaydı";form.MinimumSize=new Size(480,320);form.Size=new Size(900,590);form.StartPosition=FormStartPosition.CenterParent;
  }
 }
 internal sealed class SenetKayitYukleyici{
  private readonly Form owner;private readonly Senet draft;private readonly Senet original;private readonly Action saved;
  /// <summary>
  /// Mesgul marks a save in flight; Yukleme exposes its task, already completed before any save, so
  /// callers can await it.
  /// </summary>
  internal bool Mesgul{get;private set;}internal Task Yukleme{get;private set;}=Task.FromResult(0);
  internal SenetKayitYukleyici(Form form,Senet value,Senet before,Action onSaved){owner=form;draft=value;original=before;saved=onSaved;owner.FormClosing+=delegate(object s,FormClosingEventArgs e){if(Mesgul){e.Cancel=true;OrtakMesaj.Uyari("Çek/senet kaydı sürüyor. İşlem sonucunu bekleyiniz.","Uyarı");}};}
  internal void Kaydet(){if(!Mesgul&&!owner.IsDisposed)Yukleme=KaydetAsync();}
  private async Task KaydetAsync(){
   // Each BaseEdit and SimpleButton is disabled, and its earlier Enabled value is recorded so the
   // finally block restores each one as it was rather than enabling all.
   Mesgul=true;System.Collections.Generic.Dictionary<Control,bool> states=new System.Collections.Generic.Dictionary<Control,bool>();foreach(Control c in EFaturaEkranTool.Controls(owner)){if(c is BaseEdit||c is SimpleButton){states.Add(c,c.Enabled);c.Enabled=false;}}owner.UseWaitCursor=true;
   try{
    // The save runs on a thread-pool thread against the value from SenetKayitTool.Kopya, not draft
    // itself; the callback captures any message the save reports.
    Senet snapshot=SenetKayitTool.Kopya(draft);string message=null;bool result=await Task.Run(()=>SenetKayitTool.Kaydet(snapshot,original,null,m=>message=m));
    // If the form closed during the await, it is left untouched; a failed save keeps the draft and
    // shows the reported message or a default.
    if(owner.IsDisposed||owner.Disposing)return;if(!result){OrtakMesaj.Uyari(message??"Çek/senet kaydedilemedi. Taslağınız korunmuştur.","Uyarı");return;}
    // Only Id, SenetNo, CariKodu and CariAdi are written back; Mesgul is cleared before saved runs
    // so a close started from that callback is not cancelled by the FormClosing handler.
    draft.Id=snapshot.Id;draft.SenetNo=snapshot.SenetNo;draft.CariKodu=snapshot.CariKodu;draft.CariAdi=snapshot.CariAdi;Mesgul=false;saved();
   }catch(Exception){if(!owner.IsDisposed)OrtakMesaj.Uyari("Kayıt sonucu alınamadı. Listeyi kontrol ediniz; taslağınız korunmuştur.","Uyarı");}
   finally{Mesgul=false;if(!owner.IsDisposed){owner.UseWaitCursor=false;foreach(var state in states)if(!state.Key.IsDisposed)state.Key.Enabled=state.Value;}}
  }
 }
}
