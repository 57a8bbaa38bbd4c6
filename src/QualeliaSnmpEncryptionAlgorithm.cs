namespace RenviMex
{
    /// <summary>
    /// SNMPv3 encryption algorithm: CBC-DES (RFC 3414) or CFB-AES-128 (RFC 3826).
    /// </summary>
    public enum QualeliaSnmpEncryptionAlgorithm
    {
        None,
        DES,
        AES
    }
}
