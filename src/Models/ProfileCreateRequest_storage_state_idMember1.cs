using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Object branch of the storage_state_id composed type. It declares no properties of its own,
    /// so any members in the JSON object end up in AdditionalData. The wrapper only writes this
    /// object when its String member is null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProfileCreateRequest_storage_state_idMember1 : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1"/> and sets the default values.
        /// </summary>
        public ProfileCreateRequest_storage_state_idMember1() {
            // Initialised here so the parser and WriteAdditionalData always have a dictionary to
            // use, even when the JSON object is empty.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1 CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Empty on purpose: with no known fields, every key read from the JSON lands in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // This is the whole body of the object, so clearing AdditionalData sends an empty JSON
            // object.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
