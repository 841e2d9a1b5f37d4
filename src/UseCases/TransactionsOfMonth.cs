/*
 * A read use case that passes an account id, year and month straight to its data source and
 * returns the transaction summaries exactly as received.
 */
using Read.App.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class TransactionsOfMonth
    {
        public TransactionsOfMonth(ITransactionsOfMonthDataSource dataSource)
        { dataSrc = dataSource; }

        public async Task<TransactionSummaryPresentation[]> Execute(Guid accountId, int year, int month)
        { return await dataSrc.By(accountId, year, month); }

        private ITransactionsOfMonthDataSource dataSrc;
    }
}
