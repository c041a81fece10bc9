/*
 * Fourteen stages with implicit values 0 to 13 in declaration order; Lead is the default.
 */
namespace Torvevel.ParaMeter.Common.Enums.Sales;

public enum SalesStage
{
    Lead,
    Research,
    Proposal,
    Quoting,
    Quoted,
    Revising,
    Takeoffs,
    TakeoffsReview,
    Won,
    PreliminaryFilesIssued,
    Manufacturing,
    LostDeal,
    NotQuotingFactoryFull,
    NotWorthPursuing
}
