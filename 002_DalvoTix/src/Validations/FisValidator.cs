using System.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class FisValidator : AbstractValidator<Fis>
    {
        /// <summary>
        /// The receipt code is checked against the vouchers of the given context, so the check
        /// runs inside the caller's transaction.
        /// </summary>
        public FisValidator(MedContext context)
        {
            RuleFor(x => x.FisKodu).NotEmpty().WithMessage("Fiş kodu boş geçilemez.")
                .MaximumLength(20).WithMessage("Fiş kodu en fazla 20 karakter olabilir.")
                .Must((fis, kod) => !context.Fisler.Any(f => f.FisKodu == kod && f.Id != fis.Id)).WithMessage("Bu fiş kodu başka bir fişte kullanılıyor.");
            RuleFor(x => x.FisBaglantiKodu).MaximumLength(20).WithMessage("Fiş bağlantı kodu en fazla 20 karakter olabilir.");
            RuleFor(x => x.FisTuru).NotEmpty().WithMessage("Fiş türü boş geçilemez.");
            RuleFor(x => x.Tarih).NotNull().WithMessage("Tarih boş geçilemez.");
        }
    }
}
