/*
 * Suggests a category for each transaction awaiting categorization by matching keywords. Execute
 * loads the categories first and then the transactions, and the Match overloads narrow them down:
 * a transaction gets a suggestion only when the keyword text of exactly one category appears in
 * its label, ignoring case. Each suggestion copies the transaction's id, label and amount together
 * with the chosen category's id and label.
 */
using Read.App.Ports;
using Shared.Presentation;

namespace Read.App.UseCases
{
    public class CategorizationSuggestions
    {
        public CategorizationSuggestions(ICategoriesWithKeywordsDataSource categoriesDataSource, ITransactionsToCategorizeDataSource transactionsToCategorizeDataSource)
        {
            categoriesDataSrc = categoriesDataSource;
            transactionsToCategorizeDataSrc = transactionsToCategorizeDataSource;
        }

        public async Task<CategorizationSuggestionPresentation[]> Execute()
        {
            var categories = await categoriesDataSrc.All();
            var transactions = await transactionsToCategorizeDataSrc.All();

            return Match(transactions, categories);
        }

        private static CategorizationSuggestionPresentation[] Match(TransactionToCategorize[] transactions, CategoryWithKeywords[] categories)
        { return transactions.Select(t => Match(t, categories)).Where(suggestion => suggestion != null).ToArray(); }

        private static CategorizationSuggestionPresentation Match(TransactionToCategorize transaction, CategoryWithKeywords[] categories)
        {
            // Each category's Keywords is tested as one whole substring, compared with invariant
            // culture and ignoring case. For example, a label "GROCERY STORE 12" matches the
            // keywords "grocery".
            var matches = categories.Where(c => transaction.Label.Contains(c.Keywords, StringComparison.InvariantCultureIgnoreCase)).ToArray();
            // Two or more matching categories count the same as none: the result is null rather
            // than a guess between them.
            return matches.Length == 1
                   ? Match(transaction, matches.Single())
                   : null;
        }

        private static CategorizationSuggestionPresentation Match(TransactionToCategorize transaction, CategoryWithKeywords category)
        { return new CategorizationSuggestionPresentation(transaction.Id, transaction.Label, transaction.Amount, category.Id, category.Label); }

        private ICategoriesWithKeywordsDataSource categoriesDataSrc;
        private ITransactionsToCategorizeDataSource transactionsToCategorizeDataSrc;
    }
}
