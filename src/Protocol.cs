/*
 * Immutable positional records describing remote-control requests, approvals, grants and input
 * events; they hold data only, and every optional member defaults to null or zero so callers may
 * leave it out.
 */
namespace HeadRemote.Contracts;

/// <summary>
/// State and RequestedBy are plain strings, so no set of allowed values is enforced here.
/// </summary>
public sealed record RemoteControlRequest(
    Guid RequestId,
    Guid DeviceId,
    Guid ShareId,
    Guid ScreenRequestId,
    string RequestedBy,
    DateTimeOffset RequestedAt,
    DateTimeOffset ExpiresAt,
    string State,
    Guid? GrantId = null,
    int DesktopWidth = 0,
    int DesktopHeight = 0,
    string? EndReason = null,
    Guid? DesktopEpoch = null,
    IReadOnlyList<string>? DisplayModes = null);

public sealed record RemoteControlApproval(
    int DesktopWidth,
    int DesktopHeight,
    Guid? DesktopEpoch = null,
    IReadOnlyList<string>? DisplayModes = null);

/// <summary>
/// Lease and poll durations are whole milliseconds held as int.
/// </summary>
public sealed record RemoteControlGrant(
    Guid GrantId,
    Guid ShareId,
    int LeaseMilliseconds,
    int PollIntervalMilliseconds,
    int MaxBatchEvents,
    Guid? DesktopEpoch = null);

/// <summary>
/// Pointer coordinates are doubles, while button and wheel deltas are ints.
/// </summary>
public sealed record RemoteInputEvent(
    string Kind,
    double X = 0,
    double Y = 0,
    string? Code = null,
    int Button = 0,
    int DeltaX = 0,
    int DeltaY = 0,
    string? Text = null);
