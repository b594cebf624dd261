/*
 * Immutable records carry remote-input polls and batches, screen-consent requests and screen-share
 * start and view settings, and compare by value.
 */
namespace HeadRemote.Contracts;

/// <summary>
/// Callers that omit the last two arguments get a batch age of zero and a null epoch.
/// </summary>
public sealed record RemoteInputPoll(Guid GrantId, long Sequence, int LeaseMilliseconds, IReadOnlyList<RemoteInputEvent> Events, int BatchAgeMilliseconds = 0, Guid? DesktopEpoch = null);
public sealed record RemoteInputBatch(Guid GrantId, long Sequence, IReadOnlyList<RemoteInputEvent> Events, Guid? DesktopEpoch = null);
public sealed record ScreenConsentRequest(Guid RequestId, Guid DeviceId, string RequestedBy, DateTimeOffset RequestedAt, DateTimeOffset ExpiresAt, string State, bool QuickSupportAuthorized = false);
public sealed record ScreenStartResponse(Guid ShareId, int FrameIntervalMilliseconds, int MaxFrameBytes, int MaxWidth, int MaxHeight);
public sealed record ScreenViewSelection(Guid ShareId, string Quality);
