/*
 * FluentValidation rules for StokHareket: StokId and DepoId must be above 0, so unset ids of 0
 * fail. FisKodu may be at most 20 characters, and a null FisKodu passes.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class StokHareketValidator : AbstractValidator<StokHareket>
    {
        public StokHareketValidator()
        {
            RuleFor(x => x.StokId).GreaterThan(0).WithMessage("Stok seçiniz.");
            RuleFor(x => x.DepoId).GreaterThan(0).WithMessage("Depo seçiniz; varsayılan depoyu ayarlardan belirleyiniz.");
            RuleFor(x => x.FisKodu).MaximumLength(20).WithMessage("Fiş kodu en fazla 20 karakter olabilir.");
        }
    }
}
