/*
 * Immutable records carrying device details plus quick-support connection and access-mode
 * requests; the quick-support response pairs a device summary with a screen consent request.
 */
namespace HeadRemote.Contracts;

/// <summary>
/// Trailing parameters are optional: when omitted, each flag is false, ComputerId null and
/// Permission 7.
/// </summary>
public sealed record DeviceSummary(
    Guid DeviceId,
    string DeviceName,
    string Platform,
    string AgentVersion,
    string SupportCode,
    DateTimeOffset CreatedAt,
    DateTimeOffset LastSeenAt,
    DateTimeOffset ExpiresAt,
    bool ScreenSharing = false,
    bool ScreenRequestsSupported = false,
    Guid? ComputerId = null,
    int Permission = 7,
    bool RemoteControlSupported = false,
    bool UnattendedAccessEnabled = false,
    bool SystemAccessSupported = false,
    bool QuickSupport = false);

public sealed record QuickSupportConnectionRequest(
    string SupportCode,
    string Pin);

public sealed record QuickSupportConnectionResponse(
    DeviceSummary Device,
    ScreenConsentRequest Request);

public sealed record DeviceAccessModeRequest(bool UnattendedAccessEnabled);
