/*
 * FluentValidation rules for HizliSatis: Barkod must be non-empty and GrupId must be above 0, so
 * an unset id of 0 fails.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class HizliSatisValidator : AbstractValidator<HizliSatis>
    {
        public HizliSatisValidator()
        {
            RuleFor(x => x.Barkod).NotEmpty().WithMessage("Barkod boş geçilemez.");
            RuleFor(x => x.GrupId).GreaterThan(0).WithMessage("Grup seçiniz.");
        }
    }
}
