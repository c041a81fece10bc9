/*
 * Holds a project's billed amount and its balance as decimals.
 */
namespace Torvevel.ParaMeter.API.Models.Cashflow
{
	public class ProjectIncomeModel
	{
		public decimal Billed { get; set; }

		public decimal Balance { get; set; }
	}
}
