using FluentValidation;
using FluentValidation.Results;

namespace DalvoTix
{
    /// <summary>
    /// Keeps the non-generic IValidator.Validate(object) call that FluentValidation 9 dropped.
    /// </summary>
    internal static class ValidatorKoprusu
    {
        public static ValidationResult Validate(this IValidator validator, object instance)
        {
            return validator.Validate(new ValidationContext<object>(instance));
        }
    }
}
