/*
 * FluentValidation rules for Depo: DepoKodu must be non-empty and at most 100 characters, and
 * DepoAdi must be non-empty. Each rule reports its own message.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class DepoValidator : AbstractValidator<Depo>
    {
        public DepoValidator()
        {
            RuleFor(x => x.DepoKodu).NotEmpty().WithMessage("Depo kodu boş geçilemez.").MaximumLength(100).WithMessage("Depo kodu en fazla 100 karakter olabilir.");
            RuleFor(x => x.DepoAdi).NotEmpty().WithMessage("Depo adı boş geçilemez.");
        }
    }
}
