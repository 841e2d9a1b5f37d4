/*
 * A port that returns account summary presentations and takes no filter argument.
 */
using Shared.Presentation;

namespace Read.App.Ports
{
    public interface IAccountSummariesDataSource
    {
        Task<AccountSummaryPresentation[]> All();
    }
}
