using System;
using DalvoTix.Edm_E_Fatura.Invoice;

namespace DalvoTix.Tools
{
    internal static class EdmTibbiCihazTool
    {
        /// <summary>
        /// The UBL item of a medical device line: the product number (UNO/barcode) under the
        /// TIBBICIHAZ scheme, and lot, serial and production date as one item instance. A line
        /// without a barcode gets the DIGER scheme with its minimum ten-character value.
        /// </summary>
        internal static ItemType ItemOlustur(string ad, string barkod, string lotNo, string seriNo, DateTime? uretim)
        {
            bool uno = !string.IsNullOrWhiteSpace(barkod);
            var item = new ItemType
            {
                Name = new NameType1 { Value = ad },
                AdditionalItemIdentification = new[]
                {
                    new ItemIdentificationType { ID = new IDType { schemeID = uno ? "TIBBICIHAZ" : "DIGER", Value = uno ? barkod : "1111111111" } }
                }
            };
            if (uno && (!string.IsNullOrWhiteSpace(lotNo) || !string.IsNullOrWhiteSpace(seriNo) || uretim.HasValue))
            {
                item.ItemInstance = new[]
                {
                    new ItemInstanceType
                    {
                        ManufactureDate = uretim.HasValue ? new ManufactureDateType { Value = uretim.Value.Date } : null,
                        SerialID = string.IsNullOrWhiteSpace(seriNo) ? null : new SerialIDType { Value = seriNo },
                        LotIdentification = string.IsNullOrWhiteSpace(lotNo) ? null : new LotIdentificationType { LotNumberID = new LotNumberIDType { Value = lotNo } }
                    }
                };
            }
            return item;
        }
    }
}
