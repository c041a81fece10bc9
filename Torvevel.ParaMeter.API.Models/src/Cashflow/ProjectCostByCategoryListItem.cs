/*
 * A cost row with a total amount. Category is nullable, so a row may carry no ProjectCostType.
 */
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Cashflow
{
	public class ProjectCostByCategoryListItem
	{
		public ProjectCostType? Category { get; set; }

		public string QboAccountId { get; set; }

		public string HumanName { get; set; }

		public decimal TotalAmount { get; set; }
	}
}
