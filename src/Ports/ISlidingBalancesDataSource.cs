/*
 * A port that returns sliding balances for a baseline date and an earlier starting date.
 */
using Shared.Presentation;

namespace Read.App.Ports
{
    public interface ISlidingBalancesDataSource
    {
        Task<SlidingBalancesPresentation> All(DateOnly baseline, DateOnly startingFrom);
    }
}
