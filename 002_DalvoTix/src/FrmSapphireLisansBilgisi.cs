/*
 * Builds a read-only license status dialog with Sapphire theme helpers. It shows a status badge,
 * the caller's status text and either a generic help text or the annual license's dates. It can
 * add a device code button and a renewal link button. The form only displays what the caller
 * passes in and hands the result back through DialogResult.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using IniParser;
using IniParser.Model;
using DalvoTix.Tools;

namespace DalvoTix
{
    internal sealed class FrmSapphireLisansBilgisi : XtraForm
    {
        /// <summary>
        /// With this overload the activation button is never shown, because it passes false to the
        /// full constructor.
        /// </summary>
        internal FrmSapphireLisansBilgisi(string status, bool active, bool isolated, YillikLisansBilgisi annual = null)
            : this(status, active, isolated, annual, false)
        {
        }

        internal FrmSapphireLisansBilgisi(string status, bool active, bool isolated, YillikLisansBilgisi annual, bool allowActivation)
        {
            var shell = new SapphireAuxiliaryTheme.Shell(this, "Lisans Bilgisi", "Lisans döneminizi ve yenileme durumunu görüntüleyin.");
            var canvas = new Panel{Name="SapphireLicenseDetails",Dock=DockStyle.Fill,Padding=new Padding(16),AutoScroll=true,BackColor=SapphireAuxiliaryTheme.Ink};
            shell.Content.Controls.Add(canvas);
            // The height is 55 higher when the activation button is added, which covers its
            // 42-pixel height plus spacing.
            var panel=new Panel{Name="SapphireLicenseCanvas",Dock=DockStyle.Top,Height=allowActivation?365:310,BackColor=SapphireAuxiliaryTheme.Ink};
            canvas.Controls.Add(panel);
            // The expired check comes first, so an expired annual license shows as expired even
            // when active is true. Otherwise active and isolated together pick the test label.
            var badge=SapphireAuxiliaryTheme.Label(annual?.Durum=="expired"?"LİSANS SÜRESİ DOLDU":active?(isolated?"TEST LİSANSI":"LİSANS AKTİF"):"LİSANS DOĞRULANMADI",16,true);
            badge.Name="SapphireReadOnlyLicenseBadge";badge.ForeColor=active?SapphireTheme.Fore(Color.FromArgb(111,229,192)):SapphireTheme.Fore(Color.FromArgb(255,204,132));badge.Dock=DockStyle.Top;badge.Height=62;
            var statusText=SapphireAuxiliaryTheme.Label(status ?? "Lisans bilgisi mevcut değil.",11,false);statusText.Name="SapphireReadOnlyLicenseStatus";statusText.Dock=DockStyle.Top;statusText.Height=74;
            // With annual data, the remaining days are added only for the "active" state, and the
            // renewal hint appears only when a renewal address exists.
            var text=SapphireAuxiliaryTheme.Label(annual==null?"Medikal Otomasyon Ultimate\n\nLisans doğrulanmadığında giriş ekranındaki Lisansla alanını kullanabilirsiniz.\n\nYardım için destek ekibinizle iletişime geçiniz.":annual.Tarihler+(annual.Durum=="active"?"\r\nKalan gün  "+annual.KalanGun:"")+(annual.YenilemeAdresi==null?"":"\r\n\r\nÖdeme seçeneklerini görmek için Lisansı Yenile’yi seçin."),10.0f, false);text.Name="SapphireLicenseDates";text.Dock=DockStyle.Top;text.Height=170;
            SimpleButton activateButton=null;
            if(allowActivation)
            {
                // DialogResult Retry lets the caller tell a device code request apart from a plain
                // close, which returns Cancel.
                activateButton=new SimpleButton{Name="SapphireActivateDeviceLicense",Text="Cihaz Kodu Gir",Dock=DockStyle.Top,Height=42,DialogResult=DialogResult.Retry};
                SapphireAuxiliaryTheme.Button(activateButton,false);panel.Controls.Add(activateButton);
            }
            // Docked-top controls added later sit above earlier ones. From the top down, the order
            // is badge, status, dates, then the activation button.
            panel.Controls.Add(text);panel.Controls.Add(statusText);panel.Controls.Add(badge);
            // Each resize sets the heights again from the same base numbers, so these must stay in
            // step with the heights set above.
            shell.Content.Resize += delegate{panel.Height=shell.Px(allowActivation?365:310);if(activateButton!=null)activateButton.Height=shell.Px(42);badge.Height=shell.Px(62);statusText.Height=shell.Px(74);text.Height=shell.Px(170);};
            var close=new SimpleButton{Name="SapphireLicenseReturn",Text="Kapat",DialogResult=DialogResult.Cancel};
            SapphireAuxiliaryTheme.Button(close,false);
            shell.Actions.Controls.Add(close);
            // The close button is 224 wide at Width-228, which leaves a 4-pixel right margin.
            shell.Actions.Resize += delegate{close.SetBounds(shell.Actions.Width-228,8,224,42);};
            close.SetBounds(shell.Actions.Width-228,8,224,42);
            close.Click += delegate{Close();};
            if (annual?.YenilemeAdresi != null)
            {
                var renew = new SimpleButton{Name="SapphireRenewLicense",Text="Lisansı Yenile"};
                SapphireAuxiliaryTheme.Button(renew,true);
                shell.Actions.Controls.Add(renew);
                // The width is Actions.Width-236, capped at 170 and never below 1. For example, a
                // width of 300 gives 64, and a width of 500 gives 170.
                Action place = delegate{renew.SetBounds(4,8,Math.Max(1,Math.Min(170,shell.Actions.Width-236)),42);};
                shell.Actions.Resize += delegate{place();};
                place();
                renew.Click += delegate
                {
                    // Only a Win32Exception is turned into a warning.
                    try{Process.Start(new ProcessStartInfo(annual.YenilemeAdresi.AbsoluteUri){UseShellExecute=true});}
                    catch(System.ComponentModel.Win32Exception){OrtakMesaj.Uyari("Yenileme sayfası açılamadı.", "Uyarı");}
                };
            }
            // Both Enter and Esc go to the close button, which returns Cancel.
            CancelButton=close;
            AcceptButton=close;
        }
    }
}
