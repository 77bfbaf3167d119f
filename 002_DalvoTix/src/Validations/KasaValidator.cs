/*
 * FluentValidation rules for Kasa: KasaKodu must be non-empty and at most 100 characters, and
 * KasaAdi must be non-empty. Each rule has its own message.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class KasaValidator : AbstractValidator<Kasa>
    {
        public KasaValidator()
        {
            RuleFor(x => x.KasaKodu).NotEmpty().WithMessage("Kasa kodu boş geçilemez.").MaximumLength(100).WithMessage("Kasa kodu en fazla 100 karakter olabilir.");
            RuleFor(x => x.KasaAdi).NotEmpty().WithMessage("Kasa adı boş geçilemez.");
        }
    }
}
