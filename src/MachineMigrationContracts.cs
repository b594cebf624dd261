/*
 * A computer key request, answered by a ticket, computer id and expiry.
 */
namespace HeadRemote.Contracts;

public sealed record MachineMigrationRequest(string ComputerKey);

public sealed record MachineMigrationResponse(
    string Ticket,
    Guid ComputerId,
    DateTimeOffset ExpiresAt);
