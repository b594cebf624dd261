/*
 * Prints the contract protocol version, then writes a device registration request and, if the
 * quality name passes the policy, a screen view selection, as web-style JSON.
 */
#:project ../src/HeadRemote.Contracts.csproj
#:property PublishAot=false
using System.Text.Json;
using HeadRemote.Contracts;

// Needs two arguments, device name then quality; with fewer, indexing args throws.
var (deviceName, quality) = (args[0], args[1]);
Console.WriteLine($"protocol version {ProtocolVersion.Current}");
Console.WriteLine(JsonSerializer.Serialize(new DeviceRegistrationRequest(deviceName, Environment.OSVersion.Platform.ToString(), "1.0"), JsonSerializerOptions.Web));
Console.WriteLine(ScreenQualityPolicy.Valid(quality)
    ? JsonSerializer.Serialize(new ScreenViewSelection(Guid.NewGuid(), quality), JsonSerializerOptions.Web)
    : $"unknown quality: {quality}");
