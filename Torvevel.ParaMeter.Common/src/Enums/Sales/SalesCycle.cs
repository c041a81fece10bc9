/*
 * Values are explicit and unevenly spaced from -1 to 100 in pipeline order; Lost, not Starting, is
 * 0 and therefore the default.
 */
namespace Torvevel.ParaMeter.Common.Enums.Sales;

public enum SalesCycle
{
    Starting = -1,
    Lost = 0,
    Contacted = 1,
    GoneSilent = 2,
    Presentation = 5,
    PreliminaryInfo = 10,
    ReceivedPlans = 20,
    QuoteSent = 30,
    QuoteFollowedUp = 40,
    ClientMakingDecision = 50,
    Negotiation = 60,
    LOIIncoming = 70,
    LOIReceived = 80,
    ContractComing = 90,
    SignedPO = 100
}
