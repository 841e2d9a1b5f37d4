/*
 * A read use case that asks its data source for all category summaries and returns the array
 * exactly as received.
 */
using Read.App.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class CategorySummaries
    {
        public CategorySummaries(ICategorySummariesDataSource dataSource)
        { dataSrc = dataSource; }

        public async Task<CategorySummaryPresentation[]> Execute()
        { return await dataSrc.All(); }

        private ICategorySummariesDataSource dataSrc;
    }
}
