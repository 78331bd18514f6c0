#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models {
    /// <summary>
    /// Object containing browser actions keyed by action name ending with a number (e.g. {"wait1": {...}, "screenshot1": {...}, "sleep2": {...}}). Actions are executed in sorted order. See the [actions documentation](#scrape/actions) for all the available actions and details.
    /// </summary>
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning restore CS1591
    public class ExtractRequest_behavior_actionsMember2 : IAdditionalDataHolder, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new ExtractRequest_behavior_actionsMember2 and sets the default values.
        /// </summary>
        public ExtractRequest_behavior_actionsMember2()
        {
            // Action names and their bodies live only in AdditionalData. The ordering of actions
            // described above is not enforced by this model, so key order on output follows the
            // dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ExtractRequest_behavior_actionsMember2 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always a plain instance; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ExtractRequest_behavior_actionsMember2();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // With no declared fields, every key of the actions object, such as "wait1", lands in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The actions are written back as whatever keys AdditionalData holds, with no sorting
            // or validation.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
