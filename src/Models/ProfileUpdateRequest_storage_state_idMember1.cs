using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Object branch of the update request's storage_state_id composed type. It has no declared
    /// properties, so all content is carried in AdditionalData. The wrapper chooses this branch
    /// only when the string form is absent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProfileUpdateRequest_storage_state_idMember1 : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1"/> and sets the default values.
        /// </summary>
        public ProfileUpdateRequest_storage_state_idMember1() {
            // Created up front so unknown members read during parsing have somewhere to go, and
            // writing never meets a null dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1 CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Left empty on purpose: every key in the incoming object is kept in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Everything this type writes comes from AdditionalData, so an empty dictionary gives
            // an empty object.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
