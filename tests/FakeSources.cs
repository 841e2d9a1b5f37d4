/*
 * Lets UseCasesTests build one object, set only the properties a test needs and pass it as every
 * constructor argument. Only the month transactions and sliding balances ports take arguments, so
 * only they write Asked. The other ports hand back their property as a completed task.
 */
using Read.App.Ports;
using Shared.Ports;
using Shared.Presentation;

namespace Read.App.Tests
{
    /// <summary>
    /// Plays every port and the clock: each returns what the test put in and records the arguments it
    /// was asked with.
    /// </summary>
    public class FakeSources : IAccountSummariesDataSource, IAccountDetailsDataSource, ITransactionsOfMonthDataSource,
        ICategorySummariesDataSource, IBudgetSummariesDataSource, ICategoriesWithKeywordsDataSource,
        ITransactionsToCategorizeDataSource, ISlidingBalancesDataSource, IClock
    {
        /// <summary>
        /// A property the test leaves unset stays null and comes back as a null result.
        /// </summary>
        public AccountSummaryPresentation[] Accounts { get; set; }
        public AccountDetailsPresentation[] Details { get; set; }
        public TransactionSummaryPresentation[] Transactions { get; set; }
        public CategorySummaryPresentation[] CategorySummaries { get; set; }
        public BudgetSummaryPresentation[] Budgets { get; set; }
        public CategoryWithKeywords[] Categories { get; set; }
        public TransactionToCategorize[] ToCategorize { get; set; }
        public SlidingBalancesPresentation Balances { get; set; }
        public DateOnly Today { get; set; }
        /// <summary>
        /// Holds the arguments of the most recent argument-taking call only, overwritten on each
        /// call, and is null until one is made.
        /// </summary>
        public object[] Asked { get; private set; }

        Task<AccountSummaryPresentation[]> IAccountSummariesDataSource.All() { return Task.FromResult(Accounts); }
        /// <summary>
        /// Single fails when Details has no record with the id, or more than one, so a test must
        /// list each id once.
        /// </summary>
        Task<AccountDetailsPresentation> IAccountDetailsDataSource.By(Guid id) { return Task.FromResult(Details.Single(d => d.Id == id)); }
        Task<CategorySummaryPresentation[]> ICategorySummariesDataSource.All() { return Task.FromResult(CategorySummaries); }
        Task<BudgetSummaryPresentation[]> IBudgetSummariesDataSource.All() { return Task.FromResult(Budgets); }
        Task<CategoryWithKeywords[]> ICategoriesWithKeywordsDataSource.All() { return Task.FromResult(Categories); }
        Task<TransactionToCategorize[]> ITransactionsToCategorizeDataSource.All() { return Task.FromResult(ToCategorize); }

        Task<TransactionSummaryPresentation[]> ITransactionsOfMonthDataSource.By(Guid accountId, int year, int month)
        { Asked = [accountId, year, month]; return Task.FromResult(Transactions); }

        Task<SlidingBalancesPresentation> ISlidingBalancesDataSource.All(DateOnly baseline, DateOnly startingFrom)
        { Asked = [baseline, startingFrom]; return Task.FromResult(Balances); }
    }
}
