/*
 * A transaction's id, label and amount. The label is searched for category keyword text.
 */
namespace Read.App.Ports
{
    public record TransactionToCategorize(Guid Id, string Label, decimal Amount);
}
