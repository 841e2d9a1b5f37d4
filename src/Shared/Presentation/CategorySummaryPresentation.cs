namespace Shared.Presentation
{
    /// <summary>
    /// One category with the keywords that suggest it.
    /// </summary>
    public record CategorySummaryPresentation(Guid Id, string Label, string Keywords);
}
