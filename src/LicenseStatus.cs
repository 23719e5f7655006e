/// <summary>
/// Integer codes 0 to 9; a default-initialized value equals Ok.
/// </summary>
public enum LicenseStatus : int
{
    Ok = 0,
    NoConnection = 1,
    BadReply = 2,
    Banned = 3,
    Corrupted = 4,
    BadCode = 5,
    AlreadyUsed = 6,
    SerialUnknown = 7,
    Expired = 8,
    NotAvailable = 9
}
