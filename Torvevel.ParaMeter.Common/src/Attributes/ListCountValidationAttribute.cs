/*
 * Validation attribute that checks a list's item count against optional inclusive bounds; a value
 * that is not an IList, including null, always fails.
 */
using System.ComponentModel.DataAnnotations;

namespace Torvevel.ParaMeter.Common.Attributes;

public class ListCountValidationAttribute : ValidationAttribute
{
	public int? MinCount { get; }

	public int? MaxCount { get; }

	/// <summary>
	/// Leaves both bounds null, so any IList passes.
	/// </summary>
	public ListCountValidationAttribute() { }

	public ListCountValidationAttribute(int minCount, int maxCount)
	{
		this.MinCount = minCount;
		this.MaxCount = maxCount;
	}

	protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
	{
		if (value is not System.Collections.IList list)
		{
			return new ValidationResult("Invalid list.");
		}

		// Bounds are inclusive: with 1 and 3, a count of 0 fails and 3 passes; count failures name
		// the member.
		if (this.MinCount != null && list.Count < this.MinCount)
		{
			return new ValidationResult($"List must contain at least {this.MinCount} items.", [validationContext.MemberName]);
		}

		if (this.MaxCount != null && list.Count > this.MaxCount)
		{
			return new ValidationResult($"List must contain at most {this.MaxCount} items.", [validationContext.MemberName]);
		}

		return ValidationResult.Success;
	}
}
