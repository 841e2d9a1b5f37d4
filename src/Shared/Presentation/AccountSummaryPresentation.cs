namespace Shared.Presentation
{
    /// <summary>
    /// One account in the list of all accounts, with its balance.
    /// </summary>
    public record AccountSummaryPresentation(Guid Id, string Label, decimal Balance);
}
