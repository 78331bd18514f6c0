using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProfileUpdateRequest : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The name property</summary>
        public global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name? Name { get; set; }
        /// <summary>The storageStateId property</summary>
        public global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id? StorageStateId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ProfileUpdateRequest"/> and sets the default values.
        /// </summary>
        public ProfileUpdateRequest() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ProfileUpdateRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ProfileUpdateRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ProfileUpdateRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"name", n => { Name = n.GetObjectValue<global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name>(global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name.CreateFromDiscriminatorValue); } },
                {"storage_state_id", n => { StorageStateId = n.GetObjectValue<global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id>(global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name>("name", Name);
            writer.WriteObjectValue<global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id>("storage_state_id", StorageStateId);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ProfileUpdateRequest_nameMember1"/>, <see cref="string"/>
        /// </summary>
        [GeneratedCode("Kiota", "1.0.0")]
        public class ProfileUpdateRequest_name : IComposedTypeWrapper, IParsable {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ProfileUpdateRequest_nameMember1"/></summary>
            public global::DraroVia.Models.ProfileUpdateRequest_nameMember1? ProfileUpdateRequestNameMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name CreateFromDiscriminatorValue(IParseNode parseNode) {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_name();
                if(parseNode.GetStringValue() is string pStringValue) {
                    result.String = pStringValue;
                } else {
                    result.ProfileUpdateRequestNameMember1 = new ProfileUpdateRequest_nameMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
                if(ProfileUpdateRequestNameMember1 is not null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(
                        ProfileUpdateRequestNameMember1);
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
                    writer.WriteObjectValue<global::DraroVia.Models.ProfileUpdateRequest_nameMember1>(null, ProfileUpdateRequestNameMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1"/>, <see cref="string"/>
        /// </summary>
        [GeneratedCode("Kiota", "1.0.0")]
        public class ProfileUpdateRequest_storage_state_id : IComposedTypeWrapper, IParsable {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1"/></summary>
            public global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1? ProfileUpdateRequestStorageStateIdMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id CreateFromDiscriminatorValue(IParseNode parseNode) {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ProfileUpdateRequest.ProfileUpdateRequest_storage_state_id();
                if(parseNode.GetStringValue() is string pStringValue) {
                    result.String = pStringValue;
                } else {
                    result.ProfileUpdateRequestStorageStateIdMember1 = new ProfileUpdateRequest_storage_state_idMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
                if(ProfileUpdateRequestStorageStateIdMember1 is not null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(
                        ProfileUpdateRequestStorageStateIdMember1);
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
                    writer.WriteObjectValue<global::DraroVia.Models.ProfileUpdateRequest_storage_state_idMember1>(null, ProfileUpdateRequestStorageStateIdMember1);
                }
            }
        }
    }
}
