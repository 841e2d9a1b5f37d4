namespace Shared.Presentation
{
    /// <summary>
    /// One transaction of an account's month.
    /// </summary>
    public record TransactionSummaryPresentation(Guid Id, DateOnly Date, string Label, decimal Amount);
}
