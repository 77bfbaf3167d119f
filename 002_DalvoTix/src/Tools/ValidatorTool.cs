/*
 * Runs a FluentValidation validator on an entity; if it fails, all error messages are shown in a
 * single message box and false is returned.
 */
using FluentValidation;
using DalvoTix.Interface;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    public static class ValidatorTool
    {
        public static bool Validate(IValidator validator, IEntity entity)
        {
            //Sonuçlar Mesaj Olarak Bekletilsin.
            bool deger = true;
            var validationResult = validator.Validate(entity);
            if (!validationResult.IsValid)
            {
                // Starts as null, but concatenating with null yields text, so each error is
                // appended followed by a newline.
                string mesaj = null;
                foreach (var errorList in validationResult.Errors)
                {
                    mesaj += errorList.ErrorMessage + System.Environment.NewLine;
                }
                OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate");
                deger = false;
            }
            return deger;
        }
    }
}
