/*
 * Turns an existing WinForms form into a standard padded layout. Govde hides the form's original
 * controls, restyles the form and returns a scrollable body panel that sits above a right-aligned
 * button bar. Alanlar and Not then fill that body with a two-column grid of labelled editors and a
 * note label. Govde must run first, because the other two work on the panel it returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DalvoTix.Tools
{
    internal static class DigerIslemTasarim
    {
        internal static Panel Govde(Form f, string title, params SimpleButton[] buttons)
        {
            // Hides the designer controls rather than removing them, so the buttons and editors
            // passed in can be re-parented and shown again.
            foreach (Control item in f.Controls) { item.Visible = false; }
            f.Text = title; f.Font = new Font("Segoe UI", 9F); f.BackColor = TalmeNoTasarim.Zemin;
            f.StartPosition = FormStartPosition.CenterParent; f.MinimumSize = new Size(480, 320);
            Panel root = new Panel { Name = "DigerIslemGovde", Dock = DockStyle.Fill, Padding = new Padding(22), BackColor = TalmeNoTasarim.Zemin };
            Panel body = new Panel { Name = "DigerIslemIcerik", Dock = DockStyle.Fill, AutoScroll = true };
            FlowLayoutPanel actions = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 58, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow, the first control added sits furthest right. Reversing the
            // list keeps the visual left-to-right order equal to the argument order, so buttons A,
            // B, C read A B C in the bar.
            foreach (SimpleButton button in buttons.Reverse())
            {
                button.Visible = true; button.Dock = DockStyle.None; button.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                button.Size = new Size(150, 38); button.Margin = new Padding(8, 10, 0, 0);
                // Only buttons named BtnKaydet or BtnGonder get true as YumusakDugme's second
                // argument, the same flag SohbetEkranTool passes for its send button.
                TalmeNoTasarim.YumusakDugme(button, button.Name == "BtnKaydet" || button.Name == "BtnGonder");
                actions.Controls.Add(button);
            }
            root.Controls.Add(body); root.Controls.Add(actions);
            f.Controls.Add(root); root.BringToFront();
            return body;
        }

        internal static TableLayoutPanel Alanlar(Panel body, TextEdit[] edits, string[] labels)
        {
            // The row count is the editor count halved and rounded up: five editors give three
            // rows and a height of 3 × 82 + 12 = 258 pixels.
            TableLayoutPanel table = new TableLayoutPanel
            {
                Dock = DockStyle.Top, Height = ((edits.Length + 1) / 2) * 82 + 12, RowCount = (edits.Length + 1) / 2,
                ColumnCount = 2, Padding = new Padding(6), BackColor = Color.White
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            for (int i = 0; i < edits.Length; i++)
            {
                Panel cell = new Panel { Dock = DockStyle.Fill, Margin = new Padding(8, 5, 8, 5) };
                TextEdit edit = edits[i]; edit.Visible = true;
                edit.Properties.Appearance.Font = new Font("Segoe UI", 10F);
                cell.Controls.Add(new TalmeNoTasarim.Alan(edit) { Dock = DockStyle.Bottom, Height = 40 });
                // labels must have at least as many entries as edits, or this index throws.
                cell.Controls.Add(new Label { Text = labels[i], Dock = DockStyle.Top, Height = 24, ForeColor = TalmeNoTasarim.Lacivert });
                // A row style is added only for the first cell of each row, giving one 78-pixel
                // style per row.
                if (i % 2 == 0) { table.RowStyles.Add(new RowStyle(SizeType.Absolute, 78F)); }
                table.Controls.Add(cell, i % 2, i / 2);
            }
            body.Controls.Add(table);
            return table;
        }

        internal static void Not(Panel body, string text)
        {
            body.Controls.Add(new Label { Name = "DigerIslemNot", Dock = DockStyle.Top, Height = 62, Text = text,
                ForeColor = Color.FromArgb(97, 115, 139), Padding = new Padding(8, 10, 8, 0) });
        }
    }
}
