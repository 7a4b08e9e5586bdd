using Microsoft.Extensions.Configuration;

namespace FotoboxController.Models;

/// <summary>
/// EventId and EventHash are required, so every initializer must set them. MaxPrints and Id default
/// to zero, and Start defaults to DateOnly.MinValue when left unset.
/// </summary>
public class EventData
{
    /// <summary>
    /// The event id
    /// </summary>
    public required string EventId { get; set; }

    /// <summary>
    /// A hash key for the event to verify that it is valid
    /// </summary>
    public required string EventHash { get; set; }
    /// <summary>
    /// The maximum number of prints
    /// </summary>
    public int MaxPrints { get; set; }

    /// <summary>
    /// The fotobox id
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// The starting date
    /// </summary>
    public DateOnly Start { get; set; }
}
