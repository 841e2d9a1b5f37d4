/*
 * A port that supplies the account-details presentation for a single account id.
 */
using Shared.Presentation;

namespace Read.App.Ports
{
    public interface IAccountDetailsDataSource
    {
        Task<AccountDetailsPresentation> By(Guid id);
    }
}
