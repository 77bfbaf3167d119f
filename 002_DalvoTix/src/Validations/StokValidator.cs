/*
 * FluentValidation rules for Stok: StokKodu must be non-empty and at most 100 characters, and
 * StokAdi must be non-empty. Both KDV rates must lie between 0 and 100 inclusive, so 0 and 100
 * pass but 101 fails.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class StokValidator : AbstractValidator<Stok>
    {
        public StokValidator()
        {
            RuleFor(x => x.StokKodu).NotEmpty().WithMessage("Stok kodu boş geçilemez.").MaximumLength(100).WithMessage("Stok kodu en fazla 100 karakter olabilir.");
            RuleFor(x => x.StokAdi).NotEmpty().WithMessage("Stok adı boş geçilemez.");
            RuleFor(x => x.AlisKdv).InclusiveBetween(0, 100).WithMessage("Alış KDV oranı 0 ile 100 arasında olmalıdır.");
            RuleFor(x => x.Satiskdv).InclusiveBetween(0, 100).WithMessage("Satış KDV oranı 0 ile 100 arasında olmalıdır.");
        }
    }
}
