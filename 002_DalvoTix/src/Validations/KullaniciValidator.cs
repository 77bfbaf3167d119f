/*
 * FluentValidation rules for Kullanici: KullaniciAdi must be non-empty and at most 100 characters,
 * and Gorevi must be non-empty. A 101-character name fails only the length rule.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class KullaniciValidator : AbstractValidator<Kullanici>
    {
        public KullaniciValidator()
        {
            RuleFor(x => x.KullaniciAdi).NotEmpty().WithMessage("Kullanıcı adı boş geçilemez.").MaximumLength(100).WithMessage("Kullanıcı adı en fazla 100 karakter olabilir.");
            RuleFor(x => x.Gorevi).NotEmpty().WithMessage("Görevi boş geçilemez.");
        }
    }
}
