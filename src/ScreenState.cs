/*
 * Defines a screen view record and validates quality names.
 */
namespace HeadRemote.Contracts;

public sealed record ScreenViewState(Guid ShareId, string Quality, string AppliedQuality);

public static class ScreenQualityPolicy
{
    /// <summary>
    /// Matching is case-sensitive; null returns false.
    /// </summary>
    public static bool Valid(string quality) =>
        quality is "auto" or "speed" or "balanced" or "quality";
}
