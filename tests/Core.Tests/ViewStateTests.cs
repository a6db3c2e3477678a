/*
 * Tests the static view-state store through its string methods, its XML output and reloading. Each
 * test starts from a known state because Load replaces everything the store holds. The collection
 * keeps these tests from running alongside other tests that use the store.
 */
using System.IO;
using System.Text;
using System.Xml.Linq;
using Telbebex.Accounting.Core.Persistency;
using Xunit;

namespace Telbebex.Accounting.Core.Tests
{
    /// <summary>
    /// Every test that touches the one static view-state store runs in this collection.
    /// </summary>
    [CollectionDefinition("ViewState")]
    public class ViewStateCollection
    {
    }

    [Collection("ViewState")]
    public class ViewStateTests
    {
        private static void LoadXml(string xml)
        {
            ElementStateOperations.Load(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void StoresReadsBackOverwritesAndDefaults()
        {
            // Loading an empty root first keeps out values left by earlier tests.
            LoadXml("<state />");
            Assert.Equal("none", ElementStateOperations.GetPropertyValue("Page", "Width", "none"));

            ElementStateOperations.UpdatePropertyValue("Page", "Width", "120");
            ElementStateOperations.UpdatePropertyValue("Page", "Height", "80");
            // The second update of Width overwrites 120 with 150, while Height keeps its value.
            ElementStateOperations.UpdatePropertyValue("Page", "Width", "150");

            Assert.Equal("150", ElementStateOperations.GetPropertyValue("Page", "Width", "none"));
            Assert.Equal("80", ElementStateOperations.GetPropertyValue("Page", "Height", "none"));
            // Element names are matched case-sensitively, so "page" finds nothing.
            Assert.Equal("none", ElementStateOperations.GetPropertyValue("page", "Width", "none"));
        }

        [Fact]
        public void SaveWritesTheXmlFormatAndLoadReplacesWhatWasHeld()
        {
            LoadXml("<state />");
            ElementStateOperations.UpdatePropertyValue("Invoices", "Filter", "open");
            var saved = new MemoryStream();
            ElementStateOperations.Save(saved);

            // The expected format is a state root without attributes, one element per uid, and
            // property children that carry a name and a value.
            var root = XDocument.Parse(Encoding.UTF8.GetString(saved.ToArray())).Root;
            Assert.Equal("state", root.Name.LocalName);
            Assert.Empty(root.Attributes());
            var element = Assert.Single(root.Elements("element"));
            Assert.Equal("Invoices", (string)element.Attribute("uid"));
            var property = Assert.Single(element.Elements("property"));
            Assert.Equal("Filter", (string)property.Attribute("name"));
            Assert.Equal("open", (string)property.Attribute("value"));

            ElementStateOperations.UpdatePropertyValue("Invoices", "Filter", "closed");
            ElementStateOperations.UpdatePropertyValue("Other", "Size", "1");
            // ToArray copies the whole buffer whatever position Save left, so each Load reads a
            // fresh stream from the start.
            ElementStateOperations.Load(new MemoryStream(saved.ToArray()));

            Assert.Equal("open", ElementStateOperations.GetPropertyValue("Invoices", "Filter", "none"));
            // Load replaces rather than merges: the later Filter change is undone and Other is
            // gone.
            Assert.Equal("none", ElementStateOperations.GetPropertyValue("Other", "Size", "none"));

            // A second load of the same state must not fail on uids already held.
            ElementStateOperations.Load(new MemoryStream(saved.ToArray()));
            Assert.Equal("open", ElementStateOperations.GetPropertyValue("Invoices", "Filter", "none"));
        }

        [Fact]
        public void UnreadableXmlLeavesAnEmptyState()
        {
            ElementStateOperations.UpdatePropertyValue("Invoices", "Filter", "open");

            // The truncated XML must not make Load throw, and the value held before is gone
            // afterwards.
            LoadXml("<state><element uid=");

            Assert.Equal("none", ElementStateOperations.GetPropertyValue("Invoices", "Filter", "none"));
        }
    }
}
