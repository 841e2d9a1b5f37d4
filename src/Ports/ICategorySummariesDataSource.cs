/*
 * A port that returns category summary presentations and takes no filter argument.
 */
using Shared.Presentation;

namespace Read.App.Ports
{
    public interface ICategorySummariesDataSource
    {
        Task<CategorySummaryPresentation[]> All();
    }
}
