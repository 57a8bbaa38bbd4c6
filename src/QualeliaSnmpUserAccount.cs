using System;

namespace RenviMex
{
    [Serializable]
    public class QualeliaSnmpUserAccount
    {
        /// <summary>
        /// Gets or sets the SNMPv3 username.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password for SNMPv3 authentication.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the key if SNMPv3 encryption is used.
        /// </summary>
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Gets or sets the SNMPv3 authentification algorithm.
        /// </summary>
        public QualeliaSnmpAuthenticationAlgorithm AuthAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the SNMPv3 encryption algorithm.
        /// </summary>
        public QualeliaSnmpEncryptionAlgorithm EncrAlgorithm { get; set; }

        /// <summary>
        /// Constructor without parameters.
        /// </summary>
        public QualeliaSnmpUserAccount()
        {
        }

        /// <summary>
        /// Constructor with supplied values.
        /// </summary>
        public QualeliaSnmpUserAccount(string username, string password, QualeliaSnmpAuthenticationAlgorithm authAlg, 
                string encryptionKey, QualeliaSnmpEncryptionAlgorithm encrAlg)
        {

            Username = username;
            Password = password;
            EncryptionKey = encryptionKey;
            AuthAlgorithm = authAlg;
            EncrAlgorithm = encrAlg;
        }

        public static bool operator ==(QualeliaSnmpUserAccount left, QualeliaSnmpUserAccount right)
        {
            // This resolves to the private static Equals below rather than object.Equals, because
            // its parameter types match exactly.
            return Equals(left, right);
        }

        public static bool operator !=(QualeliaSnmpUserAccount left, QualeliaSnmpUserAccount right)
        {
            return !(left == right);
        }

        private static bool Equals(QualeliaSnmpUserAccount left, QualeliaSnmpUserAccount right)
        {
            // Casting to object makes the following == checks compare references, so they do not
            // call back into the overloaded operator and recurse.
            object leftIn = left;
            object rightIn = right;

            // same instance or both null
            if (leftIn == rightIn)
                return true;

            // one is null
            if (leftIn == null || rightIn == null)
                return false;

            // Both sides are non-null here, so the instance comparison of all five fields decides.
            return left.Equals(right);
        }

        public override bool Equals(object obj)
        {
            var cmpObj = obj as QualeliaSnmpUserAccount;
            // The object cast tests for null without going through the overloaded operator.
            if ((object)cmpObj == null)
                return false;

            // String == is ordinal and case-sensitive, and two null values count as equal.
            return
                Username == cmpObj.Username &&
                Password == cmpObj.Password &&
                EncryptionKey == cmpObj.EncryptionKey &&
                AuthAlgorithm == cmpObj.AuthAlgorithm &&
                EncrAlgorithm == cmpObj.EncrAlgorithm;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Username, Password, EncryptionKey, AuthAlgorithm, EncrAlgorithm);
        }
    }
}
