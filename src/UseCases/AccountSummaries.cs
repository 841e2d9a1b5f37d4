/*
 * A read use case that asks its data source for all account summaries and returns the array
 * exactly as received.
 */
using Read.App.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class AccountSummaries
    {
        public AccountSummaries(IAccountSummariesDataSource dataSource)
        { dataSrc = dataSource; }

        public async Task<AccountSummaryPresentation[]> Execute()
        { return await dataSrc.All(); }

        private IAccountSummariesDataSource dataSrc;
    }
}
