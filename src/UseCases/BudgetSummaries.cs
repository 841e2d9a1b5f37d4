/*
 * A read use case that asks its data source for all budget summaries and returns the array exactly
 * as received.
 */
using Read.App.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class BudgetSummaries
    {
        public BudgetSummaries(IBudgetSummariesDataSource dataSource)
        { dataSrc = dataSource; }

        public async Task<BudgetSummaryPresentation[]> Execute()
        { return await dataSrc.All(); }

        private IBudgetSummariesDataSource dataSrc;
    }
}
