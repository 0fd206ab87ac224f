/*
 * Checks that data contract types keep their values and field names through
 * DataContractSerializer. RoundTrip writes a value and records the root's child element names. It
 * then reads the same bytes back, so each test can check both the restored values and the stored
 * field names.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using Galmeria.Phoenix;
using Galmeria.Phoenix.Configuration.HipcModel;
using Xunit;

namespace HipcModel.Tests
{
    public class DataContractTests
    {
        /// <summary>
        /// The stream is rewound twice: once for XDocument.Load, and again because that load
        /// consumes it before ReadObject.
        /// </summary>
        private static T RoundTrip<T>(T value, out string[] fields)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            // Elements() takes only the root's direct children, so items nested inside, such as
            // each hardware capability string, are not listed.
            fields = XDocument.Load(stream).Root.Elements().Select(e => e.Name.LocalName).ToArray();
            stream.Position = 0;
            return (T) serializer.ReadObject(stream);
        }

        [Fact]
        public void LegacyKeyAndAcousticsKeepTheirPersistedFields()
        {
            var key = RoundTrip(new LegacyHipckey { ProductModel = "Model", ProductModelVersion = new Version(1, 2), ReleasePackageVersion = new Version(3, 4), Style = "RIC", BatterySize = "312", FittingLevel = "Basic", HardwareCapabilities = new[] { "Bluetooth" } }, out var keyFields);
            var acoustics = RoundTrip(new LegacyAcoustics { Earpiece = "Dome", Vent = "Open", Tubing = "Thin", Hook = "Standard", SpeakerUnit = "S" }, out var acousticsFields);

            // Assert.Single both checks that exactly one capability came back and supplies it for
            // the tuple comparison.
            Assert.Equal(("Model", new Version(1, 2), new Version(3, 4), "RIC", "312", "Basic", "Bluetooth"), (key.ProductModel, key.ProductModelVersion, key.ReleasePackageVersion, key.Style, key.BatterySize, key.FittingLevel, Assert.Single(key.HardwareCapabilities)));
            Assert.Equal(("Dome", "Open", "Thin", "Standard", "S"), (acoustics.Earpiece, acoustics.Vent, acoustics.Tubing, acoustics.Hook, acoustics.SpeakerUnit));
            // The serializer writes the fields in name order.
            Assert.Equal(new[] { "BatterySize", "FittingLevel", "HardwareCapabilities", "ProductModel", "ProductModelVersion", "ReleasePackageVersion", "Style" }, keyFields);
            Assert.Equal(new[] { "Earpiece", "Hook", "SpeakerUnit", "Tubing", "Vent" }, acousticsFields);
        }

        [Fact]
        public void DetectionResultKeepsFlagsAndConfiguration()
        {
            // Only two flags are set; the other two must come back as the default false.
            var result = RoundTrip(new DetectionResult { IsValidInstrumentConfiguration = true, IsKnownBrand = true, DetectedConfiguration = new HipcConfiguration() }, out _);

            // Tuple order is valid instrument, valid acoustics, known internal model, known brand,
            // so only the first and last are true.
            Assert.Equal((true, false, false, true), (result.IsValidInstrumentConfiguration, result.IsValidAcousticsConfiguration, result.IsKnownInternalInstrumentModel, result.IsKnownBrand));
            Assert.NotNull(result.DetectedConfiguration);
        }

        [Fact]
        public void HiidConfigurationWithoutVersionIsRejected()
        {
            // The namespace is the default data contract namespace for the model's CLR namespace,
            // so the root element matches, and only HiidVersion is missing.
            const string message = "<HiidConfiguration xmlns=\"http://schemas.datacontract.org/2004/07/Galmeria.Phoenix.Configuration.HipcModel\"><Properties/></HiidConfiguration>";

            Assert.Throws<SerializationException>(() => new DataContractSerializer(typeof(HiidConfiguration)).ReadObject(XmlReader.Create(new StringReader(message))));
        }
    }
}
