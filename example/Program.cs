/*
 * Shows three behaviours of the HiPC model types and prints each result. First, two acoustics
 * trees that list the same earpieces and options in different orders compare equal. Second, a HIID
 * configuration survives a DataContractSerializer write and read through one memory stream, and a
 * message with no version element is refused. Last, it prints how many operations WCF finds on the
 * query contract.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml;
using Galmeria.Phoenix.Configuration.HipcModel;

// Two acoustics trees that hold the same earpieces, listed in other orders, compare equal.
var left = new AcousticsTree
{
    AvailableEarpieces = new[]
    {
        new EarpieceRelation { Earpiece = "Dome", AvailableHooks = new[] { "Slim", "Standard" }, AvailableVents = new[] { "Open", "Closed" }, AvailableTubings = new[] { "Thin" } },
        new EarpieceRelation { Earpiece = "Mould", AvailableHooks = new[] { "Standard" }, AvailableVents = new[] { "1mm", "2mm" }, AvailableTubings = new[] { "Thin", "Thick" } }
    }
};
// Same content as left with every list reversed: Mould comes first, and Dome's hooks and vents are
// swapped, so equality must ignore order at both levels.
var right = new AcousticsTree
{
    AvailableEarpieces = new[]
    {
        new EarpieceRelation { Earpiece = "Mould", AvailableHooks = new[] { "Standard" }, AvailableVents = new[] { "2mm", "1mm" }, AvailableTubings = new[] { "Thick", "Thin" } },
        new EarpieceRelation { Earpiece = "Dome", AvailableHooks = new[] { "Standard", "Slim" }, AvailableVents = new[] { "Closed", "Open" }, AvailableTubings = new[] { "Thin" } }
    }
};
// The hashes are printed alongside because the tests expect equal trees to hash alike whatever the
// order.
Console.WriteLine($"Acoustics trees equal: {left == right} (hashes {left.GetHashCode()} and {right.GetHashCode()})");

// A HIID configuration goes through DataContractSerializer and back.
var serializer = new DataContractSerializer(typeof(HiidConfiguration));
var stream = new MemoryStream();
serializer.WriteObject(stream, new HiidConfiguration { HiidVersion = new Version(2, 1), Properties = new[] { new PropertyBase(), new PropertyBase() } });
// Rewinds after writing; reading from the end of the stream would find no XML and throw.
stream.Position = 0;
var read = (HiidConfiguration) serializer.ReadObject(stream);
// Two PropertyBase items were written, so the count shows whether the array came back whole.
Console.WriteLine($"HIID configuration read back: version {read.HiidVersion}, {read.Properties.Length} properties");

// HiidVersion is required, so a message without it is rejected.
const string withoutVersion = "<HiidConfiguration xmlns=\"http://schemas.datacontract.org/2004/07/Galmeria.Phoenix.Configuration.HipcModel\"><Properties/></HiidConfiguration>";
try
{
    // Reads from an XmlReader over a literal string rather than the stream, so the input is
    // exactly the hand-written XML above.
    serializer.ReadObject(XmlReader.Create(new StringReader(withoutVersion)));
}
catch (SerializationException e)
{
    Console.WriteLine($"HIID configuration without HiidVersion rejected: {e.Message}");
}

// ContractDescription.GetContract reflects over the interface's WCF attributes; the tests expect
// 51 here.
Console.WriteLine($"IQueryHipcModel operations: {ContractDescription.GetContract(typeof(IQueryHipcModel)).Operations.Count}");
