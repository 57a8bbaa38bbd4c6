namespace RenviMex
{
    /// <summary>
    /// SNMPv3 authentication algorithm (RFC 3414).
    /// </summary>
    public enum QualeliaSnmpAuthenticationAlgorithm
    {
        None,
        MD5,
        SHA
    }
}
