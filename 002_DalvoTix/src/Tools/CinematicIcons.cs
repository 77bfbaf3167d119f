/*
 * Turns module images embedded as PNG resources into bitmaps of any requested size, and supplies a
 * panel that paints a rounded navy gradient header. Render decodes each kind once, resamples it
 * into a 192-pixel master kept in a shared cache, and then draws that master into a new bitmap on
 * each call. Picture wraps such a bitmap in a picture box that disposes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    internal static class CinematicIcons
    {
        /// <summary>
        /// Masters are never removed or disposed, and access is serialized by locking the
        /// dictionary itself.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> masters = new Dictionary<string, Bitmap>();
        internal static Bitmap Render(string kind, int size)
        {
            // Sizes below 24 and any kind outside this list return null, and no cache entry is
            // made for them.
            if (size < 24 || !Array.Exists(new[]{"stock","people","document","wallet","payment","sale","movement","medical","settings","report","message"},delegate(string item){return item==kind;})) return null;
            lock (masters)
            {
                Bitmap master;
                if (!masters.TryGetValue(kind, out master))
                {
                    using(var stream = typeof(CinematicIcons).Assembly.GetManifestResourceStream("DalvoTix.Cinematic." + kind + ".png"))
                    {
                        if(stream==null) throw new InvalidOperationException("Modül simgesi bulunamadı: "+kind);
                        using(var source=Image.FromStream(stream))
                        {
                            // Every master is 192×192 whatever the resource's own size, so a
                            // 48-pixel request is a 4:1 reduction of it.
                            master=new Bitmap(192,192);
                            using(var drawing=Graphics.FromImage(master)){ drawing.InterpolationMode=InterpolationMode.HighQualityBicubic;drawing.DrawImage(source,new Rectangle(0,0,192,192));}
                        }
                    }
                    masters.Add(kind,master);
                }
                var result=new Bitmap(size,size);
                using(var graphics=Graphics.FromImage(result)){graphics.InterpolationMode=InterpolationMode.HighQualityBicubic;graphics.DrawImage(master,new Rectangle(0,0,size,size));}
                return result;
            }
        }
        internal static PictureBox Picture(string kind,int size)
        {
            var image=Render(kind,size);var picture=new PictureBox{Name="SinematikSimge_"+kind,Size=new Size(size,size),BackColor=Color.Transparent,SizeMode=PictureBoxSizeMode.Zoom,Image=image,TabStop=false};
            // The box owns the rendered bitmap, and a null image from Render is skipped.
            picture.Disposed+=delegate{if(image!=null)image.Dispose();};return picture;
        }
    }
    internal sealed class CinematicHeader:Panel
    {
        internal CinematicHeader(){DoubleBuffered=true;}
        protected override void OnPaint(PaintEventArgs e)
        {
            // The outline is inset so its 1-pixel border fits inside the client area, and the
            // gradient runs at 12 degrees.
            base.OnPaint(e);if(Width<2||Height<2)return;e.Graphics.SmoothingMode=SmoothingMode.AntiAlias;
            using(var path=TalmeNoTasarim.Yuvarlak(new RectangleF(1,1,Width-3,Height-3),18F))
            using(var gradient=new LinearGradientBrush(ClientRectangle,Color.FromArgb(10,20,38),Color.FromArgb(24,55,91),12F))
            {e.Graphics.FillPath(gradient,path);using(var pen=new Pen(Color.FromArgb(61,105,155))) e.Graphics.DrawPath(pen,path);}
        }
    }
}
