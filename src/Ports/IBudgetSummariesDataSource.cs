/*
 * A port that returns budget summary presentations and takes no filter argument.
 */
using Shared.Presentation;

namespace Read.App.Ports
{
    public interface IBudgetSummariesDataSource
    {
        Task<BudgetSummaryPresentation[]> All();
    }
}
