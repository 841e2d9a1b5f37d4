/*
 * Requests sliding balances using the clock's current date. The baseline is the first day of the
 * current month, and the starting date is the first day of the month six months before it.
 */
using Read.App.Ports;
using Shared.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class SlidingBalances
    {
        public SlidingBalances(ISlidingBalancesDataSource dataSource, IClock clock)
        {
            dataSrc = dataSource;
            Clock = clock;
        }

        public async Task<SlidingBalancesPresentation> Execute()
        {
            var baseline = new DateOnly(Clock.Today.Year, Clock.Today.Month, 1);
            // Any day of month M becomes day 1 of M. The start is day 1 of M minus six months,
            // which rolls into the previous year when M is earlier than July.
            return await dataSrc.All(baseline, baseline.AddMonths(-6));
        }

        private ISlidingBalancesDataSource dataSrc;
        private IClock Clock { get; }
    }
}
