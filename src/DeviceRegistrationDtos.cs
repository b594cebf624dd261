/*
 * Immutable records carry a device's registration request, the registration reply it gets back,
 * and the expiry returned by a heartbeat, with no logic of their own.
 */
namespace HeadRemote.Contracts;

/// <summary>
/// Only the first three values are required; every later one defaults to null or false when left
/// out.
/// </summary>
public sealed record DeviceRegistrationRequest(
    string DeviceName,
    string Platform,
    string AgentVersion,
    Guid? ComputerId = null,
    string? ComputerKey = null,
    string? PairingCode = null,
    bool RemoteControlSupported = false,
    bool UnattendedAccessEnabled = false,
    bool SystemAccessSupported = false,
    string? MachineMigrationTicket = null,
    string? MachineMigrationKey = null,
    bool QuickSupport = false);

/// <summary>
/// The last three values default to null when the constructor is called without them.
/// </summary>
public sealed record DeviceRegistrationResponse(
    Guid DeviceId,
    string SupportCode,
    string DeviceToken,
    DateTimeOffset ExpiresAt,
    int HeartbeatIntervalSeconds,
    DateTimeOffset MaxSessionExpiresAt,
    Guid? ComputerId = null,
    string? ComputerKey = null,
    string? SupportPin = null);

public sealed record DeviceHeartbeatResponse(DateTimeOffset ExpiresAt);
