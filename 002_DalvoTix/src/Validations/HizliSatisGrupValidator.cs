/*
 * FluentValidation rule for HizliSatisGrup: GrupAdi must be non-empty, otherwise validation fails
 * with the given message.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class HizliSatisGrupValidator : AbstractValidator<HizliSatisGrup>
    {
        public HizliSatisGrupValidator()
        {
            RuleFor(x => x.GrupAdi).NotEmpty().WithMessage("Grup adı boş geçilemez.");
        }
    }
}
