namespace Shared.Presentation
{
    /// <summary>
    /// One balance for each first of month from startingFrom to baseline.
    /// </summary>
    public record SlidingBalancesPresentation(params MonthlyBalancePresentation[] Balances);
}
