#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Request body for starting a session. Fields that are not described are kept in
    /// AdditionalData and written back last, so they survive a read and write round trip.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SessionCreateRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the engine property value. 
        /// <br />Enum has values: 
        /// <br />Chrome = 0: Chrome
        /// <br />Firefox = 1: Firefox
        /// <br />
        /// </summary>
        public SessionCreateRequest_engine? Engine { get; set; }
        /// <summary>Gets or sets the identity_config property value. IdentityConfig</summary>
        public UntypedNode? IdentityConfig { get; set; }
        /// <summary>Gets or sets the profile property value. Profile name (String) or inline anti-bot profile map.</summary>
        public SessionCreateRequest.SessionCreateRequest_profile Profile { get; set; }
        /// <summary>Gets or sets the proxy property value. Proxy</summary>
        public UntypedNode? Proxy { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.SessionCreateRequest"/> and sets the default values.
        /// </summary>
        public SessionCreateRequest()
        {
            // Initialized here so deserializers and WriteAdditionalData always have a dictionary
            // to work with, even when the payload has no unknown keys.
            AdditionalData = new Dictionary<string, object>();
            // A new request asks for Chrome unless the caller sets Engine. A parsed body keeps
            // this value when the JSON has no "engine" key.
            Engine = global::DraroVia.Models.SessionCreateRequest_engine.Chrome;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.SessionCreateRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.SessionCreateRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null. There is no discriminator, so every payload maps
            // to this one class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.SessionCreateRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the snake_case wire names. A JSON key that is not in this table ends up in
            // AdditionalData, not in a property.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "engine", n => { Engine = n.GetEnumValue<global::DraroVia.Models.SessionCreateRequest_engine>(); } },
                { "identity_config", n => { IdentityConfig = n.GetObjectValue<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue); } },
                { "profile", n => { Profile = n.GetObjectValue<global::DraroVia.Models.SessionCreateRequest.SessionCreateRequest_profile>(global::DraroVia.Models.SessionCreateRequest.SessionCreateRequest_profile.CreateFromDiscriminatorValue); } },
                { "proxy", n => { Proxy = n.GetObjectValue<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>(global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Engine, profile and proxy are written in this order. AdditionalData comes last, so
            // an unknown key is written after the known ones.
            writer.WriteEnumValue<global::DraroVia.Models.SessionCreateRequest_engine>("engine", Engine);
            writer.WriteObjectValue<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>("identity_config", IdentityConfig);
            writer.WriteObjectValue<global::DraroVia.Models.SessionCreateRequest.SessionCreateRequest_profile>("profile", Profile);
            writer.WriteObjectValue<global::Microsoft.Kiota.Abstractions.Serialization.UntypedNode>("proxy", Proxy);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Wraps a value that is either a plain string (a profile name) or an object. At most one
        /// of the two members is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SessionCreateRequest_profile : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Gets or sets the SessionCreateRequest_profile_member1 property value. Profile name (String) or inline anti-bot profile map.</summary>
            public SessionCreateRequest_profileMember1? SessionCreateRequestProfileMember1 { get; set; }
            /// <summary>Gets or sets the String property value. Profile name (String) or inline anti-bot profile map.</summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.SessionCreateRequest.SessionCreateRequest_profile"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.SessionCreateRequest.SessionCreateRequest_profile CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.SessionCreateRequest.SessionCreateRequest_profile();
                // A string value wins. Any other value, including an object, gives an empty member
                // object. Its fields are filled in afterwards through GetFieldDeserializers.
                if(parseNode.GetStringValue() is string stringValue)
                    result.String = stringValue;
                else
                    result.SessionCreateRequestProfileMember1 = new global::DraroVia.Models.SessionCreateRequest_profileMember1();
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // While the object member is set, its deserializers are used, so the object's keys
                // land in its AdditionalData.
                if(SessionCreateRequestProfileMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(SessionCreateRequestProfileMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // The string is checked first. If both members are set, only the string is
                // written. The null key writes the value in place, without a property name.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.SessionCreateRequest_profileMember1>(null, SessionCreateRequestProfileMember1);
            }
        }
    }
}
#pragma warning restore CS0618
