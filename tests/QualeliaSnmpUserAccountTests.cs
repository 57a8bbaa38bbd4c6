/*
 * Pins down the account's value semantics with xUnit: ==, !=, Equals and GetHashCode agree across
 * all five fields, null and other types are handled without throwing, and an XML round trip yields
 * an equal account.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace RenviMex
{
    public class QualeliaSnmpUserAccountTests
    {
        /// <summary>
        /// Returns a fresh instance on each call, so every comparison is between two distinct
        /// objects and passes only by value, not by reference.
        /// </summary>
        static QualeliaSnmpUserAccount Make() =>
            new QualeliaSnmpUserAccount("u", "p", QualeliaSnmpAuthenticationAlgorithm.SHA, "k", QualeliaSnmpEncryptionAlgorithm.AES);

        [Fact]
        public void EqualExactlyWhenAllFiveFieldsMatch()
        {
            Assert.True(Make() == Make());
            Assert.True(Make().Equals(Make()));
            Assert.Equal(Make().GetHashCode(), Make().GetHashCode());
            // Each copy differs from Make in exactly one field, and the string changes are only a
            // letter's case, so every field takes part and string comparison is case-sensitive.
            var others = new[] { Make(), Make(), Make(), Make(), Make() };
            others[0].Username = "U";
            others[1].Password = "P";
            others[2].EncryptionKey = "K";
            others[3].AuthAlgorithm = QualeliaSnmpAuthenticationAlgorithm.MD5;
            others[4].EncrAlgorithm = QualeliaSnmpEncryptionAlgorithm.DES;
            foreach (var other in others)
            {
                Assert.True(Make() != other);
                Assert.False(Make().Equals(other));
            }
        }

        [Fact]
        public void NullRules()
        {
            QualeliaSnmpUserAccount none = null;
            Assert.True(none == null);
            Assert.True(none != Make());
            Assert.True(Make() != none);
            Assert.False(Make().Equals(null));
            Assert.False(Make().Equals("u"));
        }

        [Fact]
        public void XmlRoundTripKeepsEquality()
        {
            // The serializable marker is asserted on its own, since XmlSerializer works without
            // it.
            Assert.True(Attribute.IsDefined(typeof(QualeliaSnmpUserAccount), typeof(SerializableAttribute)));
            var serializer = new XmlSerializer(typeof(QualeliaSnmpUserAccount));
            var writer = new StringWriter();
            serializer.Serialize(writer, Make());
            var read = (QualeliaSnmpUserAccount)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.True(read == Make());
        }
    }
}
