using Read.App.Ports;
using Read.App.UseCases;
using Shared.Presentation;

namespace Read.App.Tests
{
    public class UseCasesTests
    {
        [Fact]
        public async Task AccountSummariesReturnsTheDataSourceSummaries()
        {
            var sources = new FakeSources { Accounts = [new(Guid.NewGuid(), "Current", 120m), new(Guid.NewGuid(), "Savings", 3000m)] };
            Assert.Equal(sources.Accounts, await new AccountSummaries(sources).Execute());
        }

        [Fact]
        public async Task AccountDetailsReturnsTheDetailsOfTheAccountAskedFor()
        {
            var savings = new AccountDetailsPresentation(Guid.NewGuid(), "Savings", 3000m);
            var sources = new FakeSources { Details = [new(Guid.NewGuid(), "Current", 120m), savings] };
            // A second account sits before the one asked for. The test passes only when savings
            // comes back, which shows the lookup goes by id.
            Assert.Equal(savings, await new AccountDetails(sources).Execute(savings.Id));
        }

        [Fact]
        public async Task TransactionsOfMonthAsksForTheAccountYearAndMonth()
        {
            var accountId = Guid.NewGuid();
            var sources = new FakeSources { Transactions = [new(Guid.NewGuid(), new DateOnly(2026, 8, 3), "Bakery", -4.5m)] };
            Assert.Equal(sources.Transactions, await new TransactionsOfMonth(sources).Execute(accountId, 2026, 8));
            // The boxed year and month compare equal to the literals, so this checks that the
            // account, year and month are passed through in that order.
            Assert.Equal([accountId, 2026, 8], sources.Asked);
        }

        [Fact]
        public async Task CategorySummariesReturnsTheDataSourceSummaries()
        {
            var sources = new FakeSources { CategorySummaries = [new(Guid.NewGuid(), "Groceries", "market")] };
            Assert.Equal(sources.CategorySummaries, await new CategorySummaries(sources).Execute());
        }

        [Fact]
        public async Task BudgetSummariesReturnsTheDataSourceSummaries()
        {
            var sources = new FakeSources { Budgets = [new(Guid.NewGuid(), "Holidays", 800m)] };
            Assert.Equal(sources.Budgets, await new BudgetSummaries(sources).Execute());
        }

        [Fact]
        public async Task CategorizationSuggestionsJoinsTheTransactionToItsCategory()
        {
            var transaction = new TransactionToCategorize(Guid.NewGuid(), "Bakery Dupont", -4.5m);
            var category = new CategoryWithKeywords(Guid.NewGuid(), "Food", "bakery");
            var sources = new FakeSources { Categories = [category], ToCategorize = [transaction] };
            // Record equality compares every field, so the suggestion must carry the transaction's
            // label and amount as well as the category's id and label.
            Assert.Equal([new CategorizationSuggestionPresentation(transaction.Id, "Bakery Dupont", -4.5m, category.Id, "Food")],
                         await new CategorizationSuggestions(sources, sources).Execute());
        }

        [Fact]
        public async Task CategorizationSuggestionsKeepsOnlyTransactionsWithOneWholeKeywordMatch()
        {
            // Only the first label should survive. SUPER MARKET NORD contains super market
            // ignoring case. The label market super holds both words but not the keyword as
            // written. Fuel station A7 matches both fuel and station, giving two categories.
            var sources = new FakeSources
            {
                Categories = [new(Guid.NewGuid(), "Groceries", "super market"), new(Guid.NewGuid(), "Car", "fuel"), new(Guid.NewGuid(), "Travel", "station")],
                ToCategorize = [new(Guid.NewGuid(), "SUPER MARKET NORD", -30m), new(Guid.NewGuid(), "market super", -8m), new(Guid.NewGuid(), "Fuel station A7", -60m)],
            };
            var suggestion = Assert.Single(await new CategorizationSuggestions(sources, sources).Execute());
            Assert.Equal(("SUPER MARKET NORD", "Groceries"), (suggestion.TransactionLabel, suggestion.CategoryLabel));
        }

        [Fact]
        public async Task SlidingBalancesAsksForTheSixMonthsBeforeTheFirstOfThisMonth()
        {
            var sources = new FakeSources { Today = new DateOnly(2026, 8, 17), Balances = new SlidingBalancesPresentation(new MonthlyBalancePresentation(new DateOnly(2026, 2, 1), 10m)) };
            // Same, not Equal: the presentation the port returns must come back as that very
            // instance.
            Assert.Same(sources.Balances, await new SlidingBalances(sources, sources).Execute());
            // From 2026-08-17, the expected baseline is the first of August and the start six
            // months earlier, 2026-02-01.
            Assert.Equal([new DateOnly(2026, 8, 1), new DateOnly(2026, 2, 1)], sources.Asked);
        }
    }
}
