namespace Shared.Presentation
{
    /// <summary>
    /// One account's details, looked up by its id.
    /// </summary>
    public record AccountDetailsPresentation(Guid Id, string Label, decimal Balance);
}
