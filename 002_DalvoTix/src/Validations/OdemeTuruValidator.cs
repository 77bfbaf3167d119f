/*
 * FluentValidation rules for OdemeTuru: OdemeTuruKodu must be non-empty and at most 100
 * characters, and OdemeTuruAdi must be non-empty. Each failure carries its own message.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class OdemeTuruValidator : AbstractValidator<OdemeTuru>
    {
        public OdemeTuruValidator()
        {
            RuleFor(x => x.OdemeTuruKodu).NotEmpty().WithMessage("Ödeme türü kodu boş geçilemez.").MaximumLength(100).WithMessage("Ödeme türü kodu en fazla 100 karakter olabilir.");
            RuleFor(x => x.OdemeTuruAdi).NotEmpty().WithMessage("Ödeme türü adı boş geçilemez.");
        }
    }
}
