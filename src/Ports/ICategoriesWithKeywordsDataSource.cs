/*
 * A port that supplies the categories and keyword text used to suggest categories for
 * transactions.
 */
namespace Read.App.Ports
{
    public interface ICategoriesWithKeywordsDataSource
    {
        Task<CategoryWithKeywords[]> All();
    }
}
