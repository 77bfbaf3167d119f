/*
 * Replaces the ribbon-based main window chrome with a dashboard layout built entirely in code: a
 * footer, a left module rail, a top bar with a module search box and window buttons, and a
 * floating results list. Every ribbon button link is first gathered into sapphireCommands, and the
 * rail menus, the "all modules" menu and the search list all draw from that collection. The top
 * bar reflows its columns on resize, on font change and when the update notice is refreshed. A
 * separate padding routine keeps the client area inside the monitor's working area when maximized,
 * using the padding saved at setup as its baseline.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DalvoTix.Tools;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix
{
    public partial class AnaSayfa : RibbonForm
    {
        private void SapphireDashboardHazirla(Control oldFooter)
        {
            // Saved before anything else changes, so later maximize corrections always start from
            // this baseline instead of piling onto a padding already adjusted.
            sapphireNormalPadding=Padding;
            // Automatic scaling is switched off; the new panels are scaled once by hand in the
            // Shown handler below.
            AutoScaleMode=AutoScaleMode.None;
            oldFooter.Visible=false;var oldTabs=Controls.Find("PremiumMenuSekmeleri",false).FirstOrDefault();if(oldTabs!=null){oldTabs.Visible=false;}ribbon.Visible=false;
            LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            BackColor=SapphireDashboardTheme.Ink;
            // Each BarButtonItem link on every ribbon page and group becomes one command; other
            // item types are skipped. One item linked in several groups yields several commands,
            // which the search later reduces to one per item.
            foreach(RibbonPage page in ribbon.Pages){foreach(RibbonPageGroup group in page.Groups){foreach(BarItemLink link in group.ItemLinks){var commandItem=link.Item as BarButtonItem;if(commandItem==null)continue;sapphireCommands.Add(new DashboardCommand{Page=page,Group=group,Link=link,Item=commandItem});}}}
            // Two equal 50% columns: version text on the left, signature link on the right.
            var footer=new TableLayoutPanel{Name="SapphireFooter",Dock=DockStyle.Bottom,Height=34,ColumnCount=2,BackColor=BackColor,Padding=new Padding(12,0,12,0)};footer.RowCount=1;footer.RowStyles.Add(new RowStyle(SizeType.Percent,100));footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,50));footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,50));
            var footerVersion=SapphireDashboardTheme.Label("Medikal Otomasyon Ultimate   |   v"+AssemblyVersion,9,false);footerVersion.Dock=DockStyle.Fill;footerVersion.TextAlign=ContentAlignment.MiddleLeft;footer.Controls.Add(footerVersion,0,0);var footerApp=TalmeNoTasarim.Imza();footerApp.Dock=DockStyle.Fill;footerApp.TextAlign=ContentAlignment.MiddleRight;footerApp.BackColor=BackColor;footerApp.ForeColor=SapphireDashboardTheme.Muted;footerApp.LinkColor=SapphireDashboardTheme.Cyan;footer.Controls.Add(footerApp,1,0);Controls.Add(footer);footer.BringToFront();
            sapphireRail=new Panel{Name="SapphireModuleRail",Dock=DockStyle.Left,Width=250,BackColor=BackColor};
            var logo=new Panel{Dock=DockStyle.Top,Height=82};
            var icon=SapphireDashboardTheme.Brand("DalvoTix.Brand.Icon.ico",58,58);icon.Location=new Point(10,8);logo.Controls.Add(icon);
            var brand=SapphireDashboardTheme.Label("Medikal Otomasyon",10,true);brand.SetBounds(74,14,150,25);logo.Controls.Add(brand);var product=SapphireDashboardTheme.Label("U L T I M A T E",11,true);product.ForeColor=SapphireDashboardTheme.Cyan;product.SetBounds(74,42,148,25);logo.Controls.Add(product);
            // Logo docks to the top and the developer card to the bottom, while the scrolling link
            // list fills what remains between them.
            var developer=new SapphireDashboardTheme.Card{Dock=DockStyle.Bottom,Height=82,Margin=new Padding(8)};var logoTech=SapphireDashboardTheme.Brand("DalvoTix.Brand.TalmeNo.png",54,54);logoTech.Location=new Point(12,12);developer.Controls.Add(logoTech);var developerName=SapphireDashboardTheme.Label("TalmeNo",17,true);developerName.SetBounds(76,12,160,30);developer.Controls.Add(developerName);var motto=SapphireDashboardTheme.Label("İki Zihin, Tek Sistem",9,false);motto.SetBounds(76,44,160,24);developer.Controls.Add(motto);var railList=new FlowLayoutPanel{Name="SapphireRailLinks",Dock=DockStyle.Fill,AutoScroll=true,FlowDirection=FlowDirection.TopDown,WrapContents=false,Padding=new Padding(8,4,8,4)};
            // Only the home entry starts highlighted. Entries built from a ribbon page list that
            // page's commands, and entries built from bar items list exactly those items.
            AddRail(railList,"⌂   Ana Sayfa",_=>AnaPanelAc(),true);AddRailCommands(railList,"▣   Stok Yönetimi",BarStoklar,BarStokHareket);AddRailCommands(railList,"♙   Cari Yönetimi",BarCariler);AddRailPage(railList,"▤   Fatura ve Fiş İşlemleri",ribbonPage2);AddRailCommands(railList,"▱   Kasa İşlemleri",BarKasalar,BarKasaHareket);AddRailPage(railList,"◇   ÜTS İşlemleri",ribbonPage3);AddRailCommands(railList,"✚   Medula İşlemleri",BarMedula,BarYeniMedula,BarSutListesi);AddRailPage(railList,"▤   e-Fatura / e-Arşiv",ribbonPage6);AddRailPage(railList,"▥   Finans İşlemleri",ribbonPage8);AddRailPage(railList,"▥   Raporlar",ribbonPage4);AddRailCommands(railList,"▦   Tanımlamalar",BarDepolar,BarOdemeTurleri,BarHizliSatisMenu);AddRailPage(railList,"⚙   Diğer İşlemler",ribbonPage5);AddRailPage(railList,"⚙   Sistem Yönetimi",ribbonPage7);AddRailCommands(railList,"▸   Hızlı Satış",BarSatisEkrani);AddRailCommands(railList,"✉   SMS İşlemleri",BarSms,BarKvkkOnay);
            // The Fill list is added before the Top and Bottom panels so that docking places the
            // logo and card first and the list takes only the space left.
            sapphireRail.Controls.Add(railList);sapphireRail.Controls.Add(developer);sapphireRail.Controls.Add(logo);Controls.Add(sapphireRail);sapphireRail.BringToFront();
            // Nine columns: rail toggle, search (the only percent column), update notice, all
            // modules, ribbon toggle, user label, then minimize, maximize and close.
            var top=new TableLayoutPanel{Name="SapphireTopBar",Dock=DockStyle.Top,Height=56,ColumnCount=9,Padding=new Padding(8,5,8,5),BackColor=BackColor};top.RowCount=1;top.RowStyles.Add(new RowStyle(SizeType.Percent,100));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,40));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,100));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,0));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,118));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,88));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,150));
            for(int i=0;i<3;i++)top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute,34));
            var railToggle=SapphireDashboardTheme.Button("☰",()=>{sapphireRail.Visible=!sapphireRail.Visible;});railToggle.AccessibleName="Sol menüyü aç veya kapat";railToggle.Dock=DockStyle.Fill;top.Controls.Add(railToggle,0,0);
            var searchBox=new SapphireDashboardTheme.Card{Dock=DockStyle.Fill,Padding=new Padding(12,9,12,6)};
            sapphireSearch=new TextBox{Name="SapphireModuleSearch",BorderStyle=BorderStyle.None,Dock=DockStyle.Fill,ForeColor=SapphireDashboardTheme.Text,BackColor=SapphireTheme.Paint(Color.FromArgb(10,35,65)),Font=new Font("Segoe UI",11F),AccessibleName="Modül ara (Ctrl+K)"};searchBox.Controls.Add(sapphireSearch);top.Controls.Add(searchBox,1,0);
            var updateNotice=SapphireDashboardTheme.Button("Güncelleme var",GuncellemeDuyurusunaTikla,true);updateNotice.Name="SapphireUpdateNotice";updateNotice.Dock=DockStyle.Fill;updateNotice.Visible=false;top.Controls.Add(updateNotice,2,0);
            var allModules=SapphireDashboardTheme.Button("Tüm Modüller",()=>SapphireMenu(sapphireCommands,top,false));allModules.Dock=DockStyle.Fill;top.Controls.Add(allModules,3,0);
            var ribbonToggle=SapphireDashboardTheme.Button("Ribbon",()=>{ribbon.Visible=!ribbon.Visible;if(oldTabs!=null){oldTabs.Visible=ribbon.Visible;}});ribbonToggle.AccessibleName="Klasik Ribbon menüsünü aç veya kapat";ribbonToggle.Dock=DockStyle.Fill;top.Controls.Add(ribbonToggle,4,0);
            var user=SapphireDashboardTheme.Label(KullaniciGuvenlikTool.DenetimKullaniciAdi+"\n"+SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi),9,true);user.Dock=DockStyle.Fill;user.TextAlign=ContentAlignment.MiddleCenter;top.Controls.Add(user,5,0);
            var minButton=SapphireDashboardTheme.Button("−",()=>WindowState=FormWindowState.Minimized);minButton.AccessibleName="Simge durumuna küçült";var maxButton=SapphireDashboardTheme.Button("□",()=>WindowState=WindowState==FormWindowState.Maximized?FormWindowState.Normal:FormWindowState.Maximized);maxButton.AccessibleName="Büyüt veya geri yükle";var closeButton=SapphireDashboardTheme.Button("×",()=>Close());closeButton.AccessibleName="Uygulamayı kapat";int col=6;foreach(var b in new[] {minButton,maxButton,closeButton}){b.Dock=DockStyle.Fill;top.Controls.Add(b,col++,0);}
            // A left press on the user label acts like grabbing the title bar, which makes the
            // borderless window draggable while not maximized. Message 0xA1 with 2 is the standard
            // Win32 caption press.
            user.MouseDown+=(_,e)=>{if(e.Button==MouseButtons.Left && WindowState!=FormWindowState.Maximized){SapphireReleaseCapture();SapphireSendMessage(Handle,0xA1,new IntPtr(2),IntPtr.Zero);}};
            // Widths are multiplied by the layout factor. At factor 1 and a 900 px bar, wide is
            // false and fullRibbon is true, so the user column collapses to 0 while "Tüm Modüller"
            // stays at 118. At 700 px both collapse.
            Action responsiveTop=delegate{
                 var scale=SapphireDashboardTheme.LayoutFactor(top,9F);
                 bool wide=top.Width>=1000*scale;
                 bool fullRibbon=top.Width>=750*scale;
                 user.Visible=wide;
                 allModules.Visible=fullRibbon;
                  top.ColumnStyles[0].Width=40*scale;
                  // The update-notice column stays at zero width until an announced version
                  // exists.
                  top.ColumnStyles[2].Width=duyurulanSurum==null?0:160*scale;
                  top.ColumnStyles[3].Width=fullRibbon?118*scale:0;
                  top.ColumnStyles[4].Width=88*scale;
                  top.ColumnStyles[5].Width=wide?150*scale:0;
                 for(int i=6;i<9;i++)top.ColumnStyles[i].Width=34*scale;
             };
            // Stored delegate that recomputes the column widths first, so the notice gets its
            // 160-unit column before it is made visible.
            sapphireGuncellemeDuyurusunuYenile=delegate{responsiveTop();updateNotice.AccessibleDescription=duyurulanSurum==null?null:"İndirilebilir sürüm "+duyurulanSurum;updateNotice.Visible=duyurulanSurum!=null;};top.Resize+=(_,__)=>responsiveTop();
            top.FontChanged+=(_,__)=>responsiveTop();Controls.Add(top);top.BringToFront();responsiveTop();
            // The list is a direct child of the form rather than of the top bar, so it can float
            // over the rail and the workspace. It is placed by hand on each search.
            sapphireResults=new ListBox{Name="SapphireSearchResults",Visible=false,Height=220,ForeColor=SapphireDashboardTheme.Text,BackColor=BackColor,Font=new Font("Segoe UI",10F),IntegralHeight=false,HorizontalScrollbar=true,AccessibleName="Modül arama sonuçları"};Controls.Add(sapphireResults);
            // Rebuilds matches on every keystroke. Only available commands whose text contains the
            // query are kept, and the first command per bar item wins.
            Action search=delegate{
                sapphireResults.Items.Clear();
                string query=sapphireSearch.Text.Trim();
                foreach(var match in sapphireCommands.Where(c=>c.Available && ContainsTurkish(c.ToString(),query)).GroupBy(c=>c.Item).Select(g=>g.First()))sapphireResults.Items.Add(match);
                // Converts the search card's bottom-left corner into form coordinates so the list
                // opens directly below it.
                var location=PointToClient(searchBox.PointToScreen(new Point(0,searchBox.Height)));
                // Height is 24 per row, clamped to 40..250. For example, 0 rows gives 40, 3 rows
                // give 72, and 20 rows give 250.
                sapphireResults.SetBounds(location.X,location.Y,searchBox.Width,Math.Min(250,Math.Max(40,sapphireResults.Items.Count*24)));
                // An empty query matches every command, but the list stays hidden. The first row
                // is preselected so Enter runs it immediately.
                sapphireResults.Visible=query.Length>0;if(sapphireResults.Items.Count>0)sapphireResults.SelectedIndex=0;sapphireResults.BringToFront();
            };
            // The hint label overlays the text box and shows only when the box is empty and
            // unfocused. Clicking the hint moves focus into the box.
            var hint=SapphireDashboardTheme.Label("⌕  Hızlı arama… Stok, cari, fatura, rapor, modül (Ctrl+K)",10,false);hint.Dock=DockStyle.Fill;hint.ForeColor=SapphireDashboardTheme.Muted;hint.BackColor=sapphireSearch.BackColor;hint.Click+=(_,__)=>sapphireSearch.Focus();searchBox.Controls.Add(hint);hint.BringToFront();Action showHint=delegate{hint.Visible=!sapphireSearch.Focused && sapphireSearch.TextLength==0;if(hint.Visible)hint.BringToFront();};sapphireSearch.GotFocus+=(_,__)=>showHint();sapphireSearch.LostFocus+=(_,__)=>showHint();sapphireSearch.TextChanged+=(_,__)=>showHint();
            sapphireSearch.TextChanged+=delegate{search();};
            // Down passes focus to a visible results list, and Enter runs the current choice.
            // Escape clears the text, which through TextChanged re-runs the search and hides the
            // list.
            sapphireSearch.KeyDown+=delegate(object s,KeyEventArgs e){if(e.KeyCode==Keys.Down && sapphireResults.Visible){sapphireResults.Focus();e.Handled=e.SuppressKeyPress=true;}else if(e.KeyCode==Keys.Enter){SapphireSearchRun();e.Handled=e.SuppressKeyPress=true;}else if(e.KeyCode==Keys.Escape){sapphireSearch.Clear();e.Handled=e.SuppressKeyPress=true;}};
            sapphireResults.KeyDown+=delegate(object s,KeyEventArgs e){if(e.KeyCode==Keys.Enter){SapphireSearchRun();e.Handled=e.SuppressKeyPress=true;}else if(e.KeyCode==Keys.Escape){sapphireSearch.Clear();sapphireSearch.Focus();e.Handled=e.SuppressKeyPress=true;}};
            sapphireResults.DoubleClick+=delegate{SapphireSearchRun();};
            // The list is positioned in absolute form coordinates, so any resize hides it rather
            // than leaving it misplaced.
            Resize+=delegate{sapphireResults.Visible=false;};
            // Rail buttons carry their stripped titles, so only "Ana Sayfa" can match here. It is
            // highlighted only while an AnaBilgi1 child is active, and every other rail button is
            // unselected.
            MdiChildActivate+=delegate{sapphireResults.Visible=false;foreach(Button b in railList.Controls.OfType<Button>())SapphireDashboardTheme.SelectNavigation(b,ActiveMdiChild is AnaBilgi1 && b.Text=="Ana Sayfa");};
            KeyDown+=delegate(object s,KeyEventArgs e){if(e.Control && e.KeyCode==Keys.K){sapphireSearch.Focus();e.Handled=e.SuppressKeyPress=true;}};
            // The popup menu is disposed together with the form.
            Disposed+=delegate{if(sapphireMenu!=null)sapphireMenu.Dispose();};
            // When the DPI factor differs from 1 by more than 1%, the hand-built panels and the
            // old tabs are scaled once and the top bar is reflowed. The workspace padding is
            // checked after every show.
            Shown+=delegate(object s,EventArgs e){var factor=SapphireDashboardTheme.DpiFactor(this);if(Math.Abs(factor-1F)>0.01F){top.Scale(new SizeF(factor,factor));sapphireRail.Scale(new SizeF(factor,factor));footer.Scale(new SizeF(factor,factor));if(oldTabs!=null)oldTabs.Scale(new SizeF(factor,factor));responsiveTop();}SapphireCalismaAlaniniDuzelt();};
            SizeChanged+=delegate{SapphireCalismaAlaniniDuzelt();};LocationChanged+=delegate{SapphireCalismaAlaniniDuzelt();};
            foreach(MdiClient client in Controls.OfType<MdiClient>())client.BackColor=BackColor;
            // Styles the MDI tab headers to match the dark background, with a blue tone marking
            // the active tab.
            xtraTabbedMdiManager1.AppearancePage.Header.BackColor=BackColor;xtraTabbedMdiManager1.AppearancePage.Header.ForeColor=SapphireDashboardTheme.Text;xtraTabbedMdiManager1.AppearancePage.HeaderActive.BackColor=SapphireTheme.Paint(Color.FromArgb(0,73,145));xtraTabbedMdiManager1.AppearancePage.HeaderActive.ForeColor=SapphireTheme.Text;
        }
        // Maximize penceresin tum ekrani kaplamasini onlemek icin calisma alani
        // boslugu normal padding'den hesaplanir ve birikmeden uygulanir.
        private void SapphireCalismaAlaniniDuzelt()
        {
            // The flag stops re-entry, since assigning Padding can raise the size and layout
            // events that call this method again. Hidden, unhandled or disposed forms are skipped.
            if(sapphireWorkAreaLayout||IsDisposed||!IsHandleCreated||!Visible)return;
            Padding desiredPadding=sapphireNormalPadding;
            if(WindowState==FormWindowState.Maximized)
            {
                // Example: the working area starts at x=0 and the maximized client starts at x=-8,
                // so 8 is added to the saved left padding. Edges that are already inside the
                // working area add nothing.
                var workingArea=Screen.FromControl(this).WorkingArea;
                var clientScreen=RectangleToScreen(ClientRectangle);
                // Maximize durumda form penceresi monitor alanindan tasabilir. Fazlalik
                // kismi mevcut duyarli padding'e ekleyip modul menusunu gorunur tutar.
                desiredPadding=new Padding(
                    sapphireNormalPadding.Left+Math.Max(0,workingArea.Left-clientScreen.Left),
                    sapphireNormalPadding.Top+Math.Max(0,workingArea.Top-clientScreen.Top),
                    sapphireNormalPadding.Right+Math.Max(0,clientScreen.Right-workingArea.Right),
                    sapphireNormalPadding.Bottom+Math.Max(0,clientScreen.Bottom-workingArea.Bottom));
            }
            // An unchanged padding is not reassigned, which avoids a needless layout pass.
            if(Padding==desiredPadding)return;
            sapphireWorkAreaLayout=true;
            try{Padding=desiredPadding;}
            finally{sapphireWorkAreaLayout=false;}
        }
        /// <summary>
        /// Culture-aware containment in Turkish: case is ignored using Turkish rules, and
        /// nonspacing marks are ignored, so "fis" finds "Fiş". An empty value always matches.
        /// </summary>
        private static bool ContainsTurkish(string source,string value){return CultureInfo.GetCultureInfo("tr-TR").CompareInfo.IndexOf(source,value,CompareOptions.IgnoreCase|CompareOptions.IgnoreNonSpace)>=0;}
        /// <summary>
        /// Builds one rail button. Clicking it highlights only that button among the list's
        /// buttons, then passes the button to the action so a menu can anchor to it.
        /// </summary>
        private void AddRail(FlowLayoutPanel list,string title,Action<Button> action,bool primary=false)
        {
            // The variable is declared before the lambda that captures it, so the click handler
            // can compare against the finished button.
            Button button=null;button=SapphireDashboardTheme.Button(title,delegate{foreach(Button b in list.Controls.OfType<Button>())SapphireDashboardTheme.SelectNavigation(b,b==button);action(button);},false);
            SapphireDashboardTheme.SelectNavigation(button,primary);button.Width=228;button.Tag="rail";
            // Drops the glyph and spacing before the first triple space, and removes the "  ›"
            // marker. For example, "▣   Stok Yönetimi  ›" becomes "Stok Yönetimi".
            var divider=title.IndexOf("   ",StringComparison.Ordinal);if(divider>=0)button.Text=title.Substring(divider+3).Replace("  ›","");
            // The first matching word in the chain picks the icon, and three overrides follow. An
            // ÜTS title first resolves to "medical" and then becomes "shield". "Tanımlamalar"
            // falls through to "settings" and then becomes "grid".
            string kind=title.Contains("Stok")?"stock":title.Contains("Cari")?"people":(title.Contains("Fatura")||title.Contains("e-Fatura"))?"document":(title.Contains("Kasa")||title.Contains("Finans"))?"wallet":(title.Contains("Medula")||title.Contains("ÜTS"))?"medical":title.Contains("Rapor")?"report":title.Contains("Satış")?"sale":title.Contains("SMS")?"message":"settings";if(title.Contains("Ana Sayfa"))kind="home";else if(title.Contains("ÜTS"))kind="shield";else if(title.Contains("Tanımlamalar"))kind="grid";
            // The icon and font are created per button and disposed together with it.
            var icon=SapphireDashboardTheme.ModuleIcon(kind,32);button.Image=icon;button.Disposed+=delegate{icon.Dispose();};
            button.Height=42;button.TextAlign=ContentAlignment.MiddleLeft;var navigationFont=new Font("Segoe UI",9.5F,FontStyle.Bold);button.Font=navigationFont;button.Disposed+=delegate{navigationFont.Dispose();};button.Margin=new Padding(0,0,0,4);
            list.Controls.Add(button);
        }
        /// <summary>
        /// The "  ›" suffix is stripped from the visible text by AddRail. On each click the menu
        /// lists the commands collected from this ribbon page.
        /// </summary>
        private void AddRailPage(FlowLayoutPanel list,string title,RibbonPage page){AddRail(list,title+"  ›",button=>SapphireMenu(sapphireCommands.Where(c=>c.Page==page),button,true));}
        /// <summary>
        /// On each click the menu lists the commands whose item is one of the given bar buttons, in
        /// collection order.
        /// </summary>
        private void AddRailCommands(FlowLayoutPanel list,string title,params BarButtonItem[] items){AddRail(list,title+"  ›",button=>SapphireMenu(sapphireCommands.Where(c=>items.Contains(c.Item)),button,true));}
    }
}
