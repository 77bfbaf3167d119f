/*
 * FluentValidation rules for Senet: SenetNo must be non-empty and at most 100 characters, CariKodu
 * must be non-empty, and Tutar must be set and above zero.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class SenetValidator : AbstractValidator<Senet>
    {
        public SenetValidator()
        {
            RuleFor(x => x.SenetNo).NotEmpty().WithMessage("Çek/senet numarası boş geçilemez.").MaximumLength(100).WithMessage("Çek/senet numarası en fazla 100 karakter olabilir.");
            RuleFor(x => x.CariKodu).NotEmpty().WithMessage("Cari boş geçilemez.");
            // WithMessage attaches only to GreaterThan. A null Tutar therefore fails with the
            // default NotNull message, and 0 fails with the message given here.
            RuleFor(x => x.Tutar).NotNull().GreaterThan(0).WithMessage("Tutar sıfırdan büyük olmalıdır.");
        }
    }
}
