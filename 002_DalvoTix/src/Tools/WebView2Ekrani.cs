using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// WebView2 validates its paint region through user32 BeginPaint/EndPaint, which Mono does not
    /// have; under Mono the default window procedure does that validation instead.
    /// </summary>
    internal sealed class WebView2Ekrani : WebView2
    {
        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        protected override void WndProc(ref Message m)
        {
            if (mono && m.Msg == 0x000F) DefWndProc(ref m);
            else base.WndProc(ref m);
        }
    }
}
