/*
 * FluentValidation rules for KasaHareket: Tutar must be set, and FisKodu may be at most 20
 * characters. A null FisKodu passes the length rule.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class KasaHareketValidator : AbstractValidator<KasaHareket>
    {
        public KasaHareketValidator()
        {
            RuleFor(x => x.Tutar).NotNull().WithMessage("Tutar boş geçilemez.");
            RuleFor(x => x.FisKodu).MaximumLength(20).WithMessage("Fiş kodu en fazla 20 karakter olabilir.");
        }
    }
}
