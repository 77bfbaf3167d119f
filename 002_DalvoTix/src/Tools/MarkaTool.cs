using DevExpress.LookAndFeel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Form açıldığı anda DalvoTix markasını (ikon ve tema) uygular.
    /// 
    /// Kullanım (her formun Load/OnLoad veya constructor sonunda):
    ///     MarkaTool.Uygula(this);
    /// </summary>
    internal static class MarkaTool
    {
        // Ikon bir kez gömülü kaynaktan okunur; her formda yeni kaynak açılmaz.
        private static readonly Icon icon = Yukle();

        private static Icon Yukle()
        {
            // The icon is cloned so the returned copy stays valid after the stream and source icon
            // are disposed by the using blocks.
            using (Stream stream = typeof(MarkaTool).Assembly.GetManifestResourceStream("DalvoTix.Brand.Icon.ico"))
            using (Icon source = new Icon(stream, new Size(48, 48)))
            {
                return (Icon)source.Clone();
            }
        }

        /// <summary>
        /// Safe to call more than once on the same form; GorunumTool.Hazirla calls it on every
        /// call, before its own once-only check.
        /// </summary>
        internal static void Uygula(Form form)
        {
            // Every form shares this one Icon instance, so no form may dispose it.
            form.Icon = icon;

            // Ortak tema form kurulurken uygulanır.
            SapphireFinishTheme.Register(form);

            // Kurumsal üst şerit ve araç çubuğu.
            SapphireTheme.Attach(form);
        }
    }
}
