using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.V1.Agent {
    #pragma warning disable CS1591
    /// <summary>
    /// Composite type wrapping 1 types
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Agent404Error : global::Microsoft.Kiota.Abstractions.ApiException, IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The detail property</summary>
        public string? Detail { get; set; }
        /// <inheritdoc/>
        public override string Message
        {
            // Returns the base exception message unchanged, so the parsed Detail text never
            // reaches Message; callers that need the server's explanation must read Detail.
            get
            {
                return base.Message;
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.V1.Agent.Agent404Error"/> and sets the default values.
        /// </summary>
        public Agent404Error()
        {
            // AdditionalData starts empty rather than null so unknown JSON fields can be stored
            // during parsing and written back by Serialize without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.V1.Agent.Agent404Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.V1.Agent.Agent404Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read: every 404 body maps to this one type, and the node is only
            // checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.V1.Agent.Agent404Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "detail" is mapped; any other field in the 404 body lands in AdditionalData
            // instead of being dropped.
            return new Dictionary<string, Action<IParseNode>> {
                {"detail", n => { Detail = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Detail is written before AdditionalData, so if AdditionalData also holds a "detail"
            // key the JSON output carries that name twice.
            writer.WriteStringValue("detail", Detail);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
