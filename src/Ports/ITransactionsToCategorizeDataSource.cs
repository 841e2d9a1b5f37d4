/*
 * A port that supplies the transactions for which category suggestions are computed.
 */
namespace Read.App.Ports
{
    public interface ITransactionsToCategorizeDataSource
    {
        Task<TransactionToCategorize[]> All();
    }
}
