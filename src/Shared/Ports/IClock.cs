namespace Shared.Ports
{
    public interface IClock
    {
        /// <summary>
        /// The current date, which use cases take their reference month from.
        /// </summary>
        DateOnly Today { get; }
    }
}
