/*
 * Validation attribute that accepts every value, so the marked member never fails.
 */
using System.ComponentModel.DataAnnotations;

namespace Torvevel.ParaMeter.Common.Attributes;

public class SkipValidationAttribute : ValidationAttribute
{
	public override bool IsValid(object value)
	{
		return true;
	}
}
