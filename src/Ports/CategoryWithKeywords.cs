/*
 * A category's id and label, plus the keyword text that transaction labels are searched for.
 */
namespace Read.App.Ports
{
    public record CategoryWithKeywords(Guid Id, string Label, string Keywords);
}
