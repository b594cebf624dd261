/*
 * Xunit checks that the contract records work with JSON under the web serializer options.
 * camelCase names must be read, absent optional members must come back null or at a default, and
 * records must compare equal after a round trip. The screen quality policy must accept exactly
 * four lowercase names.
 */
using System.Text.Json;
using Xunit;

namespace HeadRemote.Contracts.Tests;

public class ContractTests
{
    /// <summary>
    /// The ! suppresses null, so a JSON literal null would reach the assertions as null instead of
    /// failing here.
    /// </summary>
    private static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, JsonSerializerOptions.Web)!;

    /// <summary>
    /// Writes and reads with the same options, so a naming mismatch in either direction breaks
    /// equality.
    /// </summary>
    private static T RoundTrip<T>(T value) => Read<T>(JsonSerializer.Serialize(value, JsonSerializerOptions.Web));

    [Fact]
    public void RegistrationAndHeartbeat()
    {
        var request = new DeviceRegistrationRequest("desk-1", "linux", "1.0", PairingCode: "123", QuickSupport: true);
        Assert.Equal(request, RoundTrip(request));

        var response = Read<DeviceRegistrationResponse>("""{"supportCode":"ABC","deviceToken":"t","heartbeatIntervalSeconds":30}""");
        Assert.Equal(("ABC", 30), (response.SupportCode, response.HeartbeatIntervalSeconds));
        // Members missing from the JSON read back as null, so these three are optional.
        Assert.Equal((null, null, null), (response.ComputerId, response.ComputerKey, response.SupportPin));
    }

    [Fact]
    public void MachineMigration()
    {
        Assert.Equal("k", Read<MachineMigrationRequest>("""{"computerKey":"k"}""").ComputerKey);
        var response = Read<MachineMigrationResponse>("""{"ticket":"t1","computerId":"00000000-0000-0000-0000-000000000002"}""");
        Assert.Equal(("t1", new Guid("00000000-0000-0000-0000-000000000002")), (response.Ticket, response.ComputerId));
    }

    [Fact]
    public void QuickSupportConnection()
    {
        var response = Read<QuickSupportConnectionResponse>(
            """{"device":{"deviceName":"desk-1","quickSupport":true},"request":{"state":"pending","quickSupportAuthorized":true}}""");
        // The JSON carries no permission, yet 7 is expected, so the record itself must supply that
        // value.
        Assert.Equal(("desk-1", true, 7), (response.Device.DeviceName, response.Device.QuickSupport, response.Device.Permission));
        Assert.Equal(("pending", true), (response.Request.State, response.Request.QuickSupportAuthorized));
    }

    [Fact]
    public void ScreenQualityPolicyAcceptsOnlyKnownNames()
    {
        Assert.All(new[] { "auto", "speed", "balanced", "quality" }, q => Assert.True(ScreenQualityPolicy.Valid(q)));
        // Matching is case-sensitive, and the empty string is rejected.
        Assert.All(new[] { "", "Auto", "ultra" }, q => Assert.False(ScreenQualityPolicy.Valid(q)));
    }

    [Fact]
    public void ScreenViewStateIsRead()
    {
        var view = Read<ScreenViewState>("""{"quality":"auto","appliedQuality":"speed"}""");
        Assert.Equal(("auto", "speed"), (view.Quality, view.AppliedQuality));
    }

    [Fact]
    public void RemoteControlAndInput()
    {
        var batch = new RemoteInputBatch(Guid.NewGuid(), 3, [new("move", 10, 20), new("key", Code: "KeyA")]);
        // Assert.Equal compares the event sequences element by element, using record equality for
        // each event.
        Assert.Equal(batch.Events, RoundTrip(batch).Events);
        Assert.Equal(new RemoteInputEvent("click", 5), Read<RemoteInputEvent>("""{"kind":"click","x":5}"""));
        // A request without displayModes reads back with DisplayModes as null, not as an empty
        // list.
        Assert.Null(Read<RemoteControlRequest>("""{"state":"pending"}""").DisplayModes);
    }

    [Fact]
    public void ProtocolVersionIsOne() => Assert.Equal(1, ProtocolVersion.Current);
}
