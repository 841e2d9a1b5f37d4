/*
 * A read use case that passes an account id to its data source and returns the details
 * presentation exactly as received.
 */
using Read.App.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class AccountDetails
    {
        public AccountDetails(IAccountDetailsDataSource dataSource)
        { dataSrc = dataSource; }

        public async Task<AccountDetailsPresentation> Execute(Guid id)
        { return await dataSrc.By(id); }

        private IAccountDetailsDataSource dataSrc;
    }
}
