/*
 * FluentValidation rules for Cari: CariKodu must be non-empty and at most 100 characters, and each
 * check has its own message.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class CariValidator : AbstractValidator<Cari>
    {
        public CariValidator()
        {
            RuleFor(x => x.CariKodu).NotEmpty().WithMessage("Cari kodu boş geçilemez.").MaximumLength(100).WithMessage("Cari kodu en fazla 100 karakter olabilir.");
        }
    }
}
