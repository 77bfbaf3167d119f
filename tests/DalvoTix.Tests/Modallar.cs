using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DalvoTix.Tests
{
    /// <summary>
    /// Runs an action while answering each modal window it opens (the program's messages) with
    /// the given result, and pumps messages until bekle holds (30 s at most); returns each
    /// window's caption and text as "caption: text".
    /// </summary>
    internal static class Modallar
    {
        internal static List<string> Yanitla(Action eylem, DialogResult yanit = DialogResult.Cancel, Func<List<string>, bool> bekle = null)
        {
            var once = Application.OpenForms.Cast<Form>().ToList();
            var metinler = new List<string>();
            using (var zamanlayici = new System.Windows.Forms.Timer { Interval = 50 })
            {
                zamanlayici.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !once.Contains(f)).ToList())
                    {
                        metinler.Add(f.Text + ": " + string.Join(" ", Kontroller(f).OfType<RichTextBox>().Select(r => r.Text)));
                        f.DialogResult = yanit;
                    }
                };
                zamanlayici.Start();
                eylem();
                Application.DoEvents();
                var sure = Stopwatch.StartNew();
                while (bekle != null && !bekle(metinler) && sure.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            return metinler;
        }

        /// <summary>The same, returning the windows' texts alone.</summary>
        internal static List<string> Metinler(Action eylem, DialogResult yanit = DialogResult.Cancel, Func<List<string>, bool> bekle = null) =>
            Yanitla(eylem, yanit, bekle).Select(m => m.Substring(m.IndexOf(": ") + 2)).ToList();

        internal static IEnumerable<Control> Kontroller(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Kontroller(k)));
        internal static T Bul<T>(Control c, string ad) where T : Control => (T)c.Controls.Find(ad, true).Single();
    }
}
