using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models
{
    /// <summary>
    /// Optional reranker spec applied when `rerank: true`.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ScorerSpec : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Query to rank results against. Defaults to the original search query.</summary>
        public string Query { get; set; }
        /// <summary>Scorer type. Currently only `lexical` (BM25) is supported.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ScorerSpec"/> and sets the default values.
        /// </summary>
        public ScorerSpec()
        {
            // Starts with an empty bag so unrecognised scorer properties survive a read and write
            // round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ScorerSpec"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScorerSpec CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Null node is refused; there is no subtype selection, so a plain ScorerSpec is always
            // created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ScorerSpec();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "query" and "type" are typed; anything else, such as extra tuning options, ends
            // up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "query", n => { Query = n.GetStringValue(); } },
                { "type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            {
                // Query is written even when null; leaving it unset is what lets the service fall
                // back to the search query.
                writer.WriteStringValue("query", Query);
            }
            {
                writer.WriteStringValue("type", Type);
            }
            // Extra data follows the typed fields, so a duplicate "query" or "type" key here would
            // be emitted a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
