/*
 * Checks how models bind from outside data: camera settings from JSON, and event data from both
 * in-memory configuration and JSON.
 */
using System.Text.Json;
using FotoboxController.Models;
using Microsoft.Extensions.Configuration;
using Xunit;

public class ModelTests
{
    [Fact]
    public void CameraSettingsLeavesUnsentSettingsNull()
    {
        // Web options match camelCase keys case-insensitively, so "shutter" and "iso" fill Shutter
        // and ISO.
        var request = JsonSerializer.Deserialize<CameraSettingsRequest>("""{"shutter":"1/125","iso":400}""", JsonSerializerOptions.Web)!;
        Assert.Equal(("1/125", 400), (request.Shutter, request.ISO));
        Assert.True(request.Aperture is null && request.WhiteBalance is null && request.ImageSize is null && request.Kelvin is null);
    }

    [Fact]
    public void EventDataBindsRequiredAndDefaults()
    {
        var data = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["EventId"] = "e1", ["EventHash"] = "h1" }).Build().Get<EventData>()!;
        // Configuration binding leaves keys it was not given at their defaults instead of failing.
        Assert.Equal(("e1", "h1", 0, 0, DateOnly.MinValue), (data.EventId, data.EventHash, data.MaxPrints, data.Id, data.Start));
        // Default JSON options, unlike the configuration binder above, throw on an object that
        // lacks EventHash.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<EventData>("""{"EventId":"e1"}"""));
    }
}
