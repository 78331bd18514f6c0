using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProfileCreateRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The identitySpec property</summary>
        public UntypedNode? IdentitySpec { get; set; }
        /// <summary>The name property</summary>
        public string? Name { get; set; }
        /// <summary>The storageStateId property</summary>
        public ProfileCreateRequest_storage_state_id? StorageStateId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ProfileCreateRequest"/> and sets the default values.
        /// </summary>
        public ProfileCreateRequest() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ProfileCreateRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ProfileCreateRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ProfileCreateRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"identity_spec", n => { IdentitySpec = n.GetObjectValue<UntypedNode>(UntypedNode.CreateFromDiscriminatorValue); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"storage_state_id", n => { StorageStateId = n.GetObjectValue<global::DraroVia.Models.ProfileCreateRequest.ProfileCreateRequest_storage_state_id>(global::DraroVia.Models.ProfileCreateRequest.ProfileCreateRequest_storage_state_id.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<UntypedNode>("identity_spec", IdentitySpec);
            writer.WriteStringValue("name", Name);
            writer.WriteObjectValue<global::DraroVia.Models.ProfileCreateRequest.ProfileCreateRequest_storage_state_id>("storage_state_id", StorageStateId);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1"/>, <see cref="string"/>
        /// </summary>
        [GeneratedCode("Kiota", "1.0.0")]
        public class ProfileCreateRequest_storage_state_id : IComposedTypeWrapper, IParsable {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1"/></summary>
            public ProfileCreateRequest_storage_state_idMember1? ProfileCreateRequestStorageStateIdMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ProfileCreateRequest.ProfileCreateRequest_storage_state_id"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ProfileCreateRequest.ProfileCreateRequest_storage_state_id CreateFromDiscriminatorValue(IParseNode parseNode) {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ProfileCreateRequest.ProfileCreateRequest_storage_state_id();
                if(parseNode.GetStringValue() is string pStringValue) {
                    result.String = pStringValue;
                } else {
                    result.ProfileCreateRequestStorageStateIdMember1 = new ProfileCreateRequest_storage_state_idMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
                if(ProfileCreateRequestStorageStateIdMember1 is not null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(
                        ProfileCreateRequestStorageStateIdMember1);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer) {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null) {
                    writer.WriteStringValue(null, String);
                } else {
                    writer.WriteObjectValue<global::DraroVia.Models.ProfileCreateRequest_storage_state_idMember1>(null, ProfileCreateRequestStorageStateIdMember1);
                }
            }
        }
    }
}
