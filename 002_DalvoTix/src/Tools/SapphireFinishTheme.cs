using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Formun son rötuşu: kenarlıksız üst pencerelerin köşeleri her boyut değişiminde yuvarlatılır.
    /// Register aynı form için kaç kez çağrılırsa çağrılsın bir kez bağlanır.
    /// </summary>
    internal static class SapphireFinishTheme
    {
        private sealed class Durum { internal Region Bolge; }
        private static readonly ConditionalWeakTable<Form, Durum> formlar = new ConditionalWeakTable<Form, Durum>();

        internal static void Register(Form form)
        {
            if (formlar.TryGetValue(form, out _)) return;
            var durum = new Durum();
            formlar.Add(form, durum);
            form.SizeChanged += (s, e) => Koseler(form, durum);
            Koseler(form, durum);
        }

        /// <summary>
        /// Mesaj penceresi: sabit kenarlık, simgesiz başlık; açılınca varsayılan düğme odaklanır.
        /// </summary>
        internal static void Message(Form form)
        {
            Register(form);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.ShowIcon = false;
            form.Shown += (s, e) => (form.AcceptButton as Control)?.Focus();
        }

        private static void Koseler(Form form, Durum durum)
        {
            // Bölgesini kendisi kuran pencereye (açılış ekranı gibi) dokunulmaz.
            if (form.Region != null && form.Region != durum.Bolge) return;
            bool yuvarlak = form.FormBorderStyle == FormBorderStyle.None && form.TopLevel && form.Width > 0 && form.Height > 0;
            Region onceki = durum.Bolge;
            if (yuvarlak)
                using (GraphicsPath yol = TalmeNoTasarim.Yuvarlak(new RectangleF(0, 0, form.Width, form.Height), 12F))
                    durum.Bolge = new Region(yol);
            else
                durum.Bolge = null;
            form.Region = durum.Bolge;
            onceki?.Dispose();
        }
    }
}
