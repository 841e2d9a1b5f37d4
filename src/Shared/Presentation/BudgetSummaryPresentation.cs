namespace Shared.Presentation
{
    /// <summary>
    /// One budget with its amount.
    /// </summary>
    public record BudgetSummaryPresentation(Guid Id, string Label, decimal Amount);
}
