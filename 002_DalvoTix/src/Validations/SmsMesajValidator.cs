/*
 * FluentValidation rule for SmsMesaj: SmsAdi must be non-empty.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class SmsMesajValidator : AbstractValidator<SmsMesaj>
    {
        public SmsMesajValidator()
        {
            RuleFor(x => x.SmsAdi).NotEmpty().WithMessage("Mesaj boş geçilemez.");
        }
    }
}
