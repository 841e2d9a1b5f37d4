/*
 * A port that returns one account's transaction summaries for a given year and month.
 */
using Shared.Presentation;

namespace Read.App.Ports
{
    public interface ITransactionsOfMonthDataSource
    {
        Task<TransactionSummaryPresentation[]> By(Guid accountId, int year, int month);
    }
}
