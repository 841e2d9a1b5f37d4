namespace Shared.Presentation
{
    /// <summary>
    /// A category suggested for one transaction, with the transaction's id, label and amount.
    /// </summary>
    public record CategorizationSuggestionPresentation(Guid TransactionId, string TransactionLabel, decimal Amount, Guid CategoryId, string CategoryLabel);
}
