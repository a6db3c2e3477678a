/*
 * Holds named string values per element, keyed by a UId, in a State object that is read from and
 * written to XML. A dictionary from UId to Element mirrors State.Elements so lookups avoid a scan.
 * Update adds to both, and Load rebuilds the dictionary from the loaded state.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Persistency
{
    internal class Persistency
    {
        private State _state;
        /// <summary>
        /// Must stay in step with _state.Elements. Anything added to one and not the other makes
        /// Contains and GetValue disagree with what Save writes.
        /// </summary>
        private readonly Dictionary<string, Element> _elementLookupTable =
            new Dictionary<string, Element>();

        internal Persistency()
        {
            this._state = new State();
        }

        internal void Load(Stream stream)
        {
            var serializer = new XmlSerializer(typeof(State));
            try
            {
                // Any deserialization failure is swallowed and the previous state is kept. The
                // lookup table is rebuilt from the resulting state either way.
                this._state = (State)serializer.Deserialize(stream);
            }
            catch { }

            // The table is rebuilt from the loaded state. A UId listed twice keeps its first element.
            this.InitializeLookupTables();
        }

        internal void Save(Stream stream)
        {
            var serializer = new XmlSerializer(typeof(State));
            var ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root element.
            ns.Add(string.Empty, string.Empty);
            serializer.Serialize(stream, this._state, ns);
        }

        /// <summary>
        /// Works as an upsert. On empty state, Update("a","Width","200") creates element a with
        /// Width. Update("a","Width","300") then overwrites that value, and
        /// Update("a","Height","100") adds a second property.
        /// </summary>
        internal void Update(string uid, string propertyName, string value)
        {
            if (!this._elementLookupTable.ContainsKey(uid))
            {
                var e = new Element() { UId = uid };
                var p = new Property() { Name = propertyName, Value = value };
                e.Properties.Add(p);
                this._state.Elements.Add(e);
                this._elementLookupTable.Add(e.UId, e);
            }
            else
            {
                var e = this._elementLookupTable[uid];
                if (!this.Contains(e, propertyName))
                {
                    var p = new Property();
                    p.Name = propertyName;
                    p.Value = value;
                    e.Properties.Add(p);
                }
                else
                {
                    var p = this.GetProperty(e, propertyName);
                    p.Value = value;
                }
            }
        }

        internal bool Contains(string uid, string propertyName)
        {
            return
                this._elementLookupTable.ContainsKey(uid) &&
                this.Contains(this._elementLookupTable[uid], propertyName);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown uid and returns null for a missing property.
        /// Check Contains first to tell these cases apart.
        /// </summary>
        internal string GetValue(string uid, string propertyName)
        {
            var e = this._elementLookupTable[uid];
            return this.GetValue(e, propertyName);
        }

        private void InitializeLookupTables()
        {
            this._elementLookupTable.Clear();
            foreach (var e in this._state.Elements)
            {
                if (!this._elementLookupTable.ContainsKey(e.UId))
                {
                    this._elementLookupTable.Add(e.UId, e);
                }
            }
        }

        private bool Contains(Element element, string propertyName)
        {
            return element.Properties.Any(p => p.Name == propertyName);
        }

        private string GetValue(Element element, string propertyName)
        {
            return element.Properties.Where(p => p.Name == propertyName).
                Select(p => p.Value).FirstOrDefault();
        }

        private Property GetProperty(Element element, string propertyName)
        {
            return element.Properties.Where(p => p.Name == propertyName).
                FirstOrDefault();
        }
    }
}
