/*
 * FluentValidation rules for EdmSeriNo require both EFatura and EArsiv to be non-empty, so null or
 * empty values fail.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class EdmSeriNoValidator : AbstractValidator<EdmSeriNo>
    {
        public EdmSeriNoValidator()
        {
            RuleFor(x => x.EFatura).NotEmpty().WithMessage("E-Fatura numarası boş geçilemez.");
            RuleFor(x => x.EArsiv).NotEmpty().WithMessage("E-Arşiv numarası boş geçilemez.");
        }
    }
}
