/*
 * Runs each read use case once and prints its result as a titled block, in the order the calls
 * appear. Each use case gets the store for whatever ports its constructor takes. The printed text
 * comes from the records' generated ToString.
 */
using Read.App.Ports;
using Read.App.UseCases;
using Shared.Ports;
using Shared.Presentation;

// Plays the library's caller: one in-memory store serves every port and the clock.
var store = new InMemoryStore();
// The first account, Current, holds four transactions, two of them dated today, so the month query
// below should list those two.
var current = store.Accounts[0].Id;
// Taken from the store rather than the system clock, so the month asked for is the month the
// sample rows were dated against.
var today = store.Today;

Print("Account summaries", await new AccountSummaries(store).Execute());
Console.WriteLine($"Account details:\n  {await new AccountDetails(store).Execute(current)}");
Print("Transactions of this month", await new TransactionsOfMonth(store).Execute(current, today.Year, today.Month));
Print("Category summaries", await new CategorySummaries(store).Execute());
Print("Budget summaries", await new BudgetSummaries(store).Execute());
// The store fills both ports. Under the whole-keyword rule the tests expect, only Super market
// north has exactly one matching category.
Print("Categorization suggestions", await new CategorizationSuggestions(store, store).Execute());
Print("Sliding balances", (await new SlidingBalances(store, store).Execute()).Balances);

// Each item goes on its own indented line. An empty sequence still prints the title, followed by
// one blank indented line.
static void Print<T>(string title, IEnumerable<T> items) { Console.WriteLine($"{title}:\n  {string.Join("\n  ", items)}"); }

/// <summary>
/// A few accounts, transactions, categories and budgets held in memory, dated relative to today.
/// </summary>
class InMemoryStore : IAccountSummariesDataSource, IAccountDetailsDataSource, ITransactionsOfMonthDataSource,
    ICategorySummariesDataSource, IBudgetSummariesDataSource, ICategoriesWithKeywordsDataSource,
    ITransactionsToCategorizeDataSource, ISlidingBalancesDataSource, IClock
{
    public InMemoryStore()
    {
        // Accounts must be set before transactions because the transaction rows take their account
        // ids from it. Today, being a property initializer, is already set when this body runs.
        Accounts = [(Guid.NewGuid(), "Current"), (Guid.NewGuid(), "Savings")];
        transactions =
        [
            (Accounts[0].Id, Guid.NewGuid(), Today.AddMonths(-3), "Salary", 2500m),
            (Accounts[0].Id, Guid.NewGuid(), Today.AddMonths(-1), "Super market north", -82.4m),
            (Accounts[0].Id, Guid.NewGuid(), Today, "Fuel station A7", -61m),
            (Accounts[0].Id, Guid.NewGuid(), Today, "Bakery", -4.5m),
            (Accounts[1].Id, Guid.NewGuid(), Today.AddMonths(-2), "Transfer", 400m),
        ];
    }

    public DateOnly Today { get; } = DateOnly.FromDateTime(DateTime.Today);
    public (Guid Id, string Label)[] Accounts { get; }

    public Task<AccountSummaryPresentation[]> All()
    { return Task.FromResult(Accounts.Select(a => new AccountSummaryPresentation(a.Id, a.Label, BalanceOf(a.Id))).ToArray()); }

    public Task<AccountDetailsPresentation> By(Guid id)
    { return Task.FromResult(Accounts.Where(a => a.Id == id).Select(a => new AccountDetailsPresentation(a.Id, a.Label, BalanceOf(a.Id))).Single()); }

    public Task<TransactionSummaryPresentation[]> By(Guid accountId, int year, int month)
    {
        return Task.FromResult(transactions.Where(t => t.AccountId == accountId && t.Date.Year == year && t.Date.Month == month)
                                           .Select(t => new TransactionSummaryPresentation(t.Id, t.Date, t.Label, t.Amount)).ToArray());
    }

    Task<CategorySummaryPresentation[]> ICategorySummariesDataSource.All()
    { return Task.FromResult(categories.Select(c => new CategorySummaryPresentation(c.Id, c.Label, c.Keywords)).ToArray()); }

    Task<BudgetSummaryPresentation[]> IBudgetSummariesDataSource.All()
    { return Task.FromResult(new[] { new BudgetSummaryPresentation(Guid.NewGuid(), "Groceries", 400m), new BudgetSummaryPresentation(Guid.NewGuid(), "Car", 150m) }); }

    Task<CategoryWithKeywords[]> ICategoriesWithKeywordsDataSource.All() { return Task.FromResult(categories); }

    Task<TransactionToCategorize[]> ITransactionsToCategorizeDataSource.All()
    { return Task.FromResult(transactions.Select(t => new TransactionToCategorize(t.Id, t.Label, t.Amount)).ToArray()); }

    public Task<SlidingBalancesPresentation> All(DateOnly baseline, DateOnly startingFrom)
    {
        // Counts whole months from startingFrom to baseline inclusive. For example, from
        // 2026-02-01 to 2026-08-01 it is 1 + 0 * 12 + 8 - 2 = 7 months, February to August. A
        // startingFrom in a later month than baseline gives a negative count, which
        // Enumerable.Range rejects with an exception.
        var months = Enumerable.Range(0, 1 + (baseline.Year - startingFrom.Year) * 12 + baseline.Month - startingFrom.Month).Select(startingFrom.AddMonths);
        // Each balance sums the transactions of every account dated strictly before that month's
        // date. A transaction dated on that day itself therefore counts only from the next month.
        return Task.FromResult(new SlidingBalancesPresentation(months.Select(m => new MonthlyBalancePresentation(m, transactions.Where(t => t.Date < m).Sum(t => t.Amount))).ToArray()));
    }

    /// <summary>
    /// Sums the account's transactions regardless of date, so for Current it is 2500 - 82.4 - 61 -
    /// 4.5 = 2352.1.
    /// </summary>
    private decimal BalanceOf(Guid accountId) { return transactions.Where(t => t.AccountId == accountId).Sum(t => t.Amount); }

    private (Guid AccountId, Guid Id, DateOnly Date, string Label, decimal Amount)[] transactions;
    private CategoryWithKeywords[] categories = [new(Guid.NewGuid(), "Groceries", "super market"), new(Guid.NewGuid(), "Car", "fuel"), new(Guid.NewGuid(), "Travel", "station")];
}
