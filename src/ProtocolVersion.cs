/*
 * Exposes the protocol version number, currently 1, as a compile-time constant.
 */
namespace HeadRemote.Contracts;

public static class ProtocolVersion
{
    public const int Current = 1;
}
