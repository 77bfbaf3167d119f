/*
 * Rebuilds a sales document form at run time. It looks up the owner form's existing controls by
 * name and moves them into a new scrollable panel on the NavCariBilgileri page. The panel holds
 * three cards: the invoice note, calculation and e-document options, and read-only customer web,
 * e-mail and ÜTS fields. The old group control is then hidden. Controls are reparented rather than
 * copied, so they keep their own event handlers. When the optional radio buttons and exemption
 * check box are missing, the options card switches to a shorter price-difference layout. A panel
 * named SatisDigerBelgeler marks the page as already built.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    internal static class FaturaDigerBelgeTool
    {
        /// <summary>
        /// Searches all descendants; Single throws when the name matches no control of type T or
        /// more than one.
        /// </summary>
        static T Find<T>(Form owner, string name) where T : Control =>
            owner.Controls.Find(name, true).OfType<T>().Single();
        /// <summary>
        /// Returns null when the control is absent, but still throws if the name matches more than
        /// one control of type T.
        /// </summary>
        static T Optional<T>(Form owner, string name) where T : Control =>
            owner.Controls.Find(name, true).OfType<T>().SingleOrDefault();

        internal static void Hazirla(Form owner)
        {
            var nav = Find<TabNavigationPage>(owner, "NavCariBilgileri");
            var eski = Find<GroupControl>(owner, "groupControl7");
            var notu = Find<MemoEdit>(owner, "TxtAciklama");
            var satis = Optional<RadioButton>(owner, "RbSatis");
            var iade = Optional<RadioButton>(owner, "Rbİade");
            var istisna = Optional<RadioButton>(owner, "Rbİstisna");
            var ihrac = Optional<RadioButton>(owner, "RbİhracKayitli");
            var tevkifat = Optional<RadioButton>(owner, "RbTevkifat");
            var ozelMatrah = Optional<RadioButton>(owner, "RbOzelMatrah");
            var kdvHaric = Find<CheckEdit>(owner, "ChkKdvHaric");
            var istisnaKodu = Optional<CheckEdit>(owner, "ChkKdv0");
            var webProper = Find<TextEdit>(owner, "TxtWeb");
            var mailProper = Find<TextEdit>(owner, "TxtEMail");
            var utsProper = Find<TextEdit>(owner, "TxtUtsNo");
            // This guard comes after the lookups, so a repeat call still throws if a required
            // control is gone, but otherwise returns before anything is moved.
            if (nav.Controls.Find("SatisDigerBelgeler", true).Length != 0) return;

            var page = new Panel
            {
                Name = "SatisDigerBelgeler",
                Dock = DockStyle.Fill,
                AutoScroll = true,
                Padding = new Padding(12),
                BackColor = TalmeNoTasarim.Zemin,
            };
            var notCard = new SapphireDashboardTheme.Card
            {
                Dock = DockStyle.Top,
                Height = 126,
                Padding = new Padding(14),
            };
            notu.Dock = DockStyle.Fill;
            notu.Properties.Appearance.Font = new Font("Segoe UI", 10F);
            notu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            notCard.Controls.Add(notu);
            // The label is added after the memo so it is docked first, taking the top strip while
            // the memo fills the rest; WinForms docks later-added controls first.
            notCard.Controls.Add(new Label
            {
                Text = "Fatura Notu",
                Dock = DockStyle.Top,
                Height = 24,
                ForeColor = TalmeNoTasarim.Lacivert,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
            });

            var belgeKart = new SapphireDashboardTheme.Card
            {
                Name = "SatisBelgeSecenekleri",
                Dock = DockStyle.Top,
                Height = 174,
                Padding = new Padding(14),
            };
            var types = new FlowLayoutPanel
            {
                Dock = DockStyle.Top,
                Height = 38,
                WrapContents = true,
            };
            // Missing radio buttons are skipped, and those found are moved into the flow panel in
            // this fixed order.
            foreach (var rb in new[] { satis, iade, istisna, ihrac, tevkifat, ozelMatrah }.Where(x => x != null))
            {
                rb.Font = new Font("Segoe UI", 9F);
                rb.ForeColor = TalmeNoTasarim.Lacivert;
                rb.Margin = new Padding(0, 5, 14, 4);
                types.Controls.Add(rb);
            }
            // The row is hidden when none of the radio buttons exist on this form.
            types.Visible = types.Controls.Count > 0;
            // After each resize the panel lays out again and sets its height to the lowest child
            // edge plus 2. For example, a child ending at 33 with bottom margin 4 gives 39, so
            // wrapped rows stay visible. With no children the height becomes 2.
            types.Resize += (s, e) =>
            {
                types.PerformLayout();
                types.Height = types.Controls.Cast<Control>()
                    .Select(c => c.Bottom + c.Margin.Bottom).DefaultIfEmpty(0).Max() + 2;
            };
            kdvHaric.Dock = DockStyle.Top;
            kdvHaric.Height = 28;
            kdvHaric.Properties.Caption = "Birim fiyatlar KDV hariç • Toplama KDV ekle";
            kdvHaric.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            if (istisnaKodu != null)
            {
                istisnaKodu.Dock = DockStyle.Top;
                istisnaKodu.Height = 28;
                istisnaKodu.Properties.Caption = "E-belgede 317 istisna kodunu kullan";
                istisnaKodu.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            }
            var belgeInfo = new Label
            {
                Name = "SatisGonderimBilgisi",
                Dock = DockStyle.Top,
                Height = 40,
                Text = "E-belge türü ve istisna seçeneklerini her gönderimden önce kontrol edin. Bu seçimler bu oturumdaki gönderim için kullanılır.",
                ForeColor = Color.FromArgb(97, 115, 139),
                Font = new Font("Segoe UI", 8.5F),
            };
            // With no RbSatis the card uses the price-difference hint and shrinks from 174 to 128.
            if (satis == null)
            {
                belgeInfo.Text = "Fiyat farkı stok miktarını değiştirmez. Alış/satış yönünü seçip birim fark tutarını giriniz.";
                belgeKart.Height = 128;
            }
            // The controls are added in reverse of their visual order. The title, added last,
            // docks at the top, followed by the types row, the VAT box, the exemption box and,
            // lowest, the hint.
            belgeKart.Controls.Add(belgeInfo);
            if (istisnaKodu != null) belgeKart.Controls.Add(istisnaKodu);
            belgeKart.Controls.Add(kdvHaric);
            belgeKart.Controls.Add(types);
            belgeKart.Controls.Add(new Label
            {
                Text = satis == null ? "Hesaplama Seçenekleri" : "Hesaplama ve E-Belge Seçenekleri",
                Dock = DockStyle.Top,
                Height = 24,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                ForeColor = TalmeNoTasarim.Lacivert,
            });

            var cariKart = new SapphireDashboardTheme.Card
            {
                Dock = DockStyle.Top,
                Height = 94,
                Padding = new Padding(14),
            };
            var table = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 3,
                RowCount = 1,
            };
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // Three equal columns, one for each customer field.
            for (var i = 0; i < 3; i++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333F));
            var fields = new[] { webProper, mailProper, utsProper };
            var labels = new[] { "Cari Web Adresi", "Cari E-posta Adresi", "Cari ÜTS Numarası" };
            var oldTables = new HashSet<TableLayoutPanel>();
            for (var i = 0; i < fields.Length; i++)
            {
                var editor = fields[i];
                // The old layout is assumed to nest each editor inside a container inside a
                // TableLayoutPanel; the editor's grandparent is that container.
                var oldContainer = editor.Parent?.Parent;
                var oldTable = oldContainer?.Parent as TableLayoutPanel;
                // Forced visible and read-only, because here the fields only display customer
                // data.
                editor.Visible = true;
                editor.Properties.ReadOnly = true;
                editor.Properties.Appearance.Font = new Font("Segoe UI", 9F);
                var cell = new Panel
                {
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 0, 10, 0),
                };
                var styled = new TalmeNoTasarim.Alan(editor)
                {
                    Dock = DockStyle.Bottom,
                    Height = 36,
                    Padding = new Padding(10, 5, 10, 5),
                };
                cell.Controls.Add(styled);
                cell.Controls.Add(new Label
                {
                    Text = labels[i],
                    Dock = DockStyle.Top,
                    Height = 22,
                    Font = new Font("Segoe UI", 8.5F),
                    ForeColor = Color.FromArgb(97, 115, 139),
                });
                // Column i of the single row, so web, e-mail and ÜTS run left to right.
                table.Controls.Add(cell, i, 0);
                // The old container is removed and disposed only when its table is named
                // FaturaEkBilgiler, and each such table is recorded once in the set for repacking.
                if (oldTable != null && oldTable.Name == "FaturaEkBilgiler")
                {
                    oldTable.Controls.Remove(oldContainer);
                    oldContainer.Dispose();
                    oldTables.Add(oldTable);
                }
            }
            cariKart.Controls.Add(table);

            // Bazı kurulumlarda Fatura/ÜTS/E-posta alanları iki satırlı ortak
            // düzende yer alır. Boş kalan satır nedeniyle alanların altı kesilmesin.
            foreach (var oldTable in oldTables)
            {
                // The remaining controls are sorted by their former reading order (row × column
                // count + column), so packing keeps their sequence.
                var kalanlar = oldTable.Controls.Cast<Control>()
                    .OrderBy(c => oldTable.GetPositionFromControl(c).Row * oldTable.ColumnCount +
                        oldTable.GetPositionFromControl(c).Column).ToArray();
                // Ceiling division: 5 remaining controls in 3 columns give (5 + 2) / 3 = 2 rows.
                var rowCount = (kalanlar.Length + oldTable.ColumnCount - 1) / oldTable.ColumnCount;
                oldTable.RowCount = rowCount;
                oldTable.RowStyles.Clear();
                for (var row = 0; row < rowCount; row++)
                    oldTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
                // Refills the cells left to right, then top to bottom; index 4 with 3 columns
                // lands in column 1, row 1.
                for (var i = 0; i < kalanlar.Length; i++)
                    oldTable.SetCellPosition(kalanlar[i], new TableLayoutPanelCellPosition(
                        i % oldTable.ColumnCount, i / oldTable.ColumnCount));
                // Fits the table to its fixed 64-pixel rows, for example 2 rows give 128.
                oldTable.Height = rowCount * 64;
            }

            // Docking runs in reverse of the add order, so belgeKart ends up on top, cariKart
            // below it and notCard last.
            page.Controls.Add(notCard);
            page.Controls.Add(cariKart);
            page.Controls.Add(belgeKart);
            // The old group is hidden, not removed.
            eski.Visible = false;
            nav.Controls.Add(page);
            // Brings the new panel to the front of the navigation page's child z-order.
            page.BringToFront();
        }
    }
}
