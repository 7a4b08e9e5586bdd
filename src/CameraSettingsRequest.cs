/*
 * Holds camera settings as optional values; every property is nullable, so any setting can be left
 * unset.
 */
namespace FotoboxController.Models;

public class CameraSettingsRequest
{
    public string? Shutter { get; set; }
    public string? Aperture { get; set; }
    public int? ISO { get; set; }
    
    public string? WhiteBalance { get; set; }
    public string? ImageSize { get; set; }
    public int? Kelvin { get; set; }
}
