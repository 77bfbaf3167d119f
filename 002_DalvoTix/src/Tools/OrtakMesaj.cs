/*
 * Shows message dialogs on a custom-built form in place of the standard message box, keeping
 * MessageBox-style parameters and DialogResult returns. The named helpers fix the buttons and icon
 * and pass the call to Show. Show uses Form.ActiveForm as owner when none is given, builds the
 * form with Olustur and disposes it after the modal call. Olustur lays out the icon glyph, caption
 * and read-only text, and maps the buttons enum to ordered results through Sonuclar. It labels
 * each button with Baslik and decides which button answers Enter and Esc and what result a plain
 * window close gives.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Uygulama genelindeki kurumsal mesaj kutusu.
    /// Tüm çağrıları eski MessageBox tipiyle aynı imzayı korur; görünüm uyarı sınıfına göre değişir.
    /// </summary>
    public static class OrtakMesaj
    {
        public static DialogResult Bilgi(string text, string caption = "Bilgi")
        { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        public static DialogResult Bilgi(IWin32Window owner, string text, string caption = "Bilgi")
        { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        public static DialogResult Hata(IWin32Window owner, string text, string caption = "İşlem tamamlanamadı")
        { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        public static DialogResult Hata(string text, string caption = "İşlem tamamlanamadı")
        { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        public static DialogResult Uyari(string text, string caption = "Uyarı")
        { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        public static DialogResult Soru(string text, string caption = "İşlem onayı")
        { return Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question); }
        /// <summary>
        /// Form.ActiveForm is null when no form of this application is active, and the dialog then
        /// opens without an owner.
        /// </summary>
        public static DialogResult Show(string text, string caption = "Medikal Otomasyon Ultimate", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton? defaultButton = null)
        { return Show(Form.ActiveForm, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption = "Medikal Otomasyon Ultimate", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton? defaultButton = null)
        {
            using (Form form = Olustur(text, caption, buttons, icon, defaultButton))
                return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
        }

        internal static Form Olustur(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton = null)
        {
            Form form = new Form { Text = caption, Font = new Font("Segoe UI", 9F), ClientSize = new Size(470, 300), StartPosition = FormStartPosition.CenterParent, BackColor = TalmeNoTasarim.Zemin, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false };
            // MessageBoxIcon.Warning shares its value with Exclamation, and Hand and Stop share
            // Error's, so Uyari gets the amber accent and the "!" glyph; Information, Question and
            // None get the blue accent.
            Color accent = icon == MessageBoxIcon.Exclamation ? ColorTranslator.FromHtml("#A86A25") : icon == MessageBoxIcon.Error ? ColorTranslator.FromHtml("#AD4451") : TalmeNoTasarim.Mavi;
            TalmeNoTasarim.Kart card = new TalmeNoTasarim.Kart { Location = new Point(12, 40), Size = new Size(446, 202) };
            Panel panel = new Panel { BackColor = Color.White, Location = new Point(32, 24), Size = new Size(382, 150) };
            card.Controls.Add(panel);
            panel.Controls.Add(new Label { Text = icon == MessageBoxIcon.Question ? "?" : icon == MessageBoxIcon.Exclamation ? "!" : icon == MessageBoxIcon.Error ? "×" : "i", ForeColor = accent, Font = new Font("Segoe UI", 19F, FontStyle.Bold), Location = new Point(0, 0), Size = new Size(28, 32) });
            panel.Controls.Add(new Label { Text = caption, ForeColor = TalmeNoTasarim.Lacivert, Font = new Font("Segoe UI", 12F, FontStyle.Bold), Location = new Point(38, 4), Size = new Size(344, 40), AutoEllipsis = true });
            RichTextBox body = new RichTextBox
            {
                DetectUrls = false,
                Text = text ?? "",
                Multiline = true,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                BackColor = Color.White,
                ForeColor = ColorTranslator.FromHtml("#52647D"),
                Location = new Point(0, 48),
                Size = new Size(382, 94),
                ScrollBars = RichTextBoxScrollBars.Vertical,
                TabStop = false,
                Font = new Font("Segoe UI", 10F)
            };
            panel.Controls.Add(body);
            form.Controls.Add(card);
            DialogResult[] results = Sonuclar(buttons);
            // MessageBoxDefaultButton values are multiples of 0x100, so dividing gives a
            // zero-based index clamped to the last button: Button3 with OKCancel gives min(2, 1) =
            // 1, which is Cancel. Without a default, YesNo and YesNoCancel start on No at index 1,
            // and the others start on the first button.
            int primaryIndex = defaultButton == null ? buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? 1 : 0 : Math.Min((int)defaultButton.Value / 0x100, results.Length - 1);
            // Result used for Esc and for a bare close: Cancel when offered, else No, else Abort
            // for AbortRetryIgnore, else OK; YesNo therefore maps to No.
            DialogResult cancel = results.Contains(DialogResult.Cancel) ? DialogResult.Cancel : results.Contains(DialogResult.No) ? DialogResult.No : buttons == MessageBoxButtons.AbortRetryIgnore ? DialogResult.Abort : DialogResult.OK;
            for (int i = 0; i < results.Length; i++)
            {
                DialogResult result = results[i];
                // Buttons are right-aligned in 144-pixel steps: with three buttons x runs 26, 170
                // and 314, and the last ends at 448 in the 470-wide client area; a single button
                // sits at 314.
                SimpleButton button = new SimpleButton { Text = Baslik(result), DialogResult = result, Location = new Point(458 - ((results.Length - i) * 144), 250), Size = new Size(134, 38), TabIndex = i };
                TalmeNoTasarim.YumusakDugme(button, i == 0);
                // Sets the result and closes explicitly, in addition to the button's own
                // DialogResult.
                button.Click += (s, e) => { form.DialogResult = result; form.Close(); };
                form.Controls.Add(button);
                if (i == primaryIndex) form.AcceptButton = button;
                if (result == cancel) form.CancelButton = button;
            }
            // A close with no result, or with the Cancel result a title-bar close gives when no
            // Cancel button exists, is rewritten to the cancel value, so closing a YesNo dialog
            // with the window's X returns No.
            form.FormClosing += (s, e) => { if (form.DialogResult == DialogResult.None || (form.DialogResult == DialogResult.Cancel && !results.Contains(DialogResult.Cancel))) form.DialogResult = cancel; };
            TalmeNoTasarim.Pencere(form);
            SapphireFinishTheme.Message(form);
            return form;
        }

        /// <summary>
        /// The array order is the left-to-right button order and the index space for the default
        /// button; any enum value not listed throws ArgumentOutOfRangeException.
        /// </summary>
        internal static DialogResult[] Sonuclar(MessageBoxButtons buttons)
        {
            if (buttons == MessageBoxButtons.OK) return new[] { DialogResult.OK };
            if (buttons == MessageBoxButtons.OKCancel) return new[] { DialogResult.OK, DialogResult.Cancel };
            if (buttons == MessageBoxButtons.YesNo) return new[] { DialogResult.Yes, DialogResult.No };
            if (buttons == MessageBoxButtons.YesNoCancel) return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            if (buttons == MessageBoxButtons.RetryCancel) return new[] { DialogResult.Retry, DialogResult.Cancel };
            if (buttons == MessageBoxButtons.AbortRetryIgnore) return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
            throw new ArgumentOutOfRangeException("buttons");
        }

        private static string Baslik(DialogResult value)
        {
            
                switch (value)
                {
                    case DialogResult.OK: return "Tamam";
                    case DialogResult.Cancel: return "İptal";
                    case DialogResult.Yes: return "Evet";
                    case DialogResult.No: return "Hayır";
                    case DialogResult.Retry: return "Yeniden Dene";
                    case DialogResult.Abort: return "Durdur";
                    // Ignore and any result not listed above get this label.
                    default: return "Yoksay";
                }
            
        }
    }
}
