/*
 * Parses an invoice XML string and shows it, indented and read-only, in a modal dialog with a
 * button that saves the original bytes and a Close button.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;

namespace DalvoTix.Tools
{
    internal static class EdmOnIzlemeTool
    {
        /// <summary>
        /// Used only to read the document's UUID and ID from the root for the title and the save
        /// call.
        /// </summary>
        private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Shows the UBL document that would be sent, indented, with a button that saves it as an
        /// XML file. Nothing is sent or stored.
        /// </summary>
        internal static void Goster(IWin32Window owner, string xml)
        {
            // Malformed XML throws here, before any window is created.
            var belge = XDocument.Parse(xml);
            // Null when the root has no UUID; it is passed to the save call as it is.
            string ettn = (string)belge.Root?.Element(Cbc + "UUID");
            using (var form = new XtraForm
            {
                Text = "EDM Fatura Ön İzleme - " + (string)belge.Root?.Element(Cbc + "ID"),
                StartPosition = FormStartPosition.CenterParent,
                Size = new Size(900, 700),
                ShowInTaskbar = false
            })
            {
                // The memo shows the indented text, but the save button writes the unchanged input
                // string as UTF-8.
                var icerik = new MemoEdit { Dock = DockStyle.Fill, Text = belge.ToString() };
                icerik.Properties.ReadOnly = true;
                var alt = new PanelControl { Dock = DockStyle.Bottom, Height = 52 };
                var kaydet = new SimpleButton { Text = "XML Kaydet", Size = new Size(120, 36), Location = new Point(10, 8) };
                // Clicking Close sets the dialog result and ends ShowDialog; as the CancelButton
                // it also responds to Esc.
                var kapat = new SimpleButton { Text = "Kapat", Size = new Size(120, 36), Location = new Point(140, 8), DialogResult = DialogResult.Cancel };
                kaydet.Click += (s, e) => EFaturaXmlDosyaTool.Kaydet(form, ettn, Encoding.UTF8.GetBytes(xml));
                alt.Controls.Add(kaydet);
                alt.Controls.Add(kapat);
                form.Controls.Add(icerik);
                // The bottom panel is added last, so it docks first and takes its strip, and the
                // memo fills the rest.
                form.Controls.Add(alt);
                form.CancelButton = kapat;
                form.ShowDialog(owner);
            }
        }
    }
}
