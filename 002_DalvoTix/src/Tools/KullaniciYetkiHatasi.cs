/*
 * Authorization error raised as an InvalidOperationException.
 */
using System;

namespace DalvoTix.Tools
{
    internal sealed class KullaniciYetkiHatasi : InvalidOperationException
    {
        internal KullaniciYetkiHatasi(string message) : base(message) { }
    }
}
