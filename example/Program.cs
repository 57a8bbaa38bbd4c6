/*
 * Shows that an account filled through constructor arguments and one filled through setters
 * compare equal, then writes the first to standard output as XML.
 */
using System;
using System.Xml.Serialization;

namespace RenviMex
{
    /// <summary>
    /// Builds two accounts, compares them and writes one as XML.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var first = new QualeliaSnmpUserAccount("admin", "secret", QualeliaSnmpAuthenticationAlgorithm.SHA,
                    "key", QualeliaSnmpEncryptionAlgorithm.AES);
            // This parameterless constructor is also what XmlSerializer relies on to create
            // instances when reading.
            var second = new QualeliaSnmpUserAccount();
            second.Username = "admin";
            second.Password = "secret";
            second.AuthAlgorithm = QualeliaSnmpAuthenticationAlgorithm.SHA;
            second.EncryptionKey = "key";
            second.EncrAlgorithm = QualeliaSnmpEncryptionAlgorithm.AES;

            // Prints True, since the two accounts match in all five fields that equality compares.
            Console.WriteLine("Equal: " + (first == second));
            new XmlSerializer(typeof(QualeliaSnmpUserAccount)).Serialize(Console.Out, first);
            Console.WriteLine();
        }
    }
}
