namespace Shared.Presentation
{
    /// <summary>
    /// The balance on the first of one month.
    /// </summary>
    public record MonthlyBalancePresentation(DateOnly Month, decimal Balance);
}
