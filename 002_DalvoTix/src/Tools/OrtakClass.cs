/*
 * Extension methods on XtraForm show an information box, an error box or a yes/no question through
 * OrtakMesaj, each with its own caption and icon. The form argument is ignored; it only lets a
 * form call them as this.MsgShow(...).
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    // Mesajlaşma, hata gösterimi, onay penceresi gibi ortak modlar burada yer alıyor.

    public static class OrtakClass
    {
        public static void MsgShow(this XtraForm _this, string Metin)
        {
            OrtakMesaj.Show(Metin, "Bilgi...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void MsgError(this XtraForm _this, string Metin)
        {
            OrtakMesaj.Show(Metin, "Hata..!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The DialogResult is returned so the caller can check for Yes.
        /// </summary>
        public static DialogResult MsgQuestion(this XtraForm _this, string Metin)
        {
            return OrtakMesaj.Show(Metin, "Soru..?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
