/*
 * FluentValidation rule for KvkkCari: CepTelefon must be non-empty, and no format check is
 * applied.
 */
using DalvoTix.Tablo;
using FluentValidation;

namespace DalvoTix.Validations
{
    public class KvkkCariValidator : AbstractValidator<KvkkCari>
    {
        public KvkkCariValidator()
        {
            RuleFor(x => x.CepTelefon).NotEmpty().WithMessage("Cep telefonu boş geçilemez.");
        }
    }
}
