/*
 * Shows a DevExpress desktop alert owned by the given form, with a caption and a message, creating
 * a new alert control on each call.
 */
using System.Windows.Forms;

namespace DalvoTix
{
    public class AlertControl
    {
        public static void YanPencere(Form frm, string baslik, string uyari)
        {
            DevExpress.XtraBars.Alerter.AlertControl alertControl = new DevExpress.XtraBars.Alerter.AlertControl();
            alertControl.Show(frm, baslik, uyari);

            alertControl.LookAndFeel.UseDefaultLookAndFeel = false;
            alertControl.LookAndFeel.SkinName = "Blue";

        }
    }
}
