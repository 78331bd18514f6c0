using DraroVia.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Text;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
namespace DraroVia.Models {
    // Request body that removes stored cookies from one browser profile. Domain, Name and Path
    // each narrow which cookies are picked; each is a wrapper that holds either a plain string
    // pattern or an object member.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CookiesDeleteBody : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the AdditionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the domain property value. Cookie domain pattern - exact domain or .suffix for subdomains (e.g., '.example.com' matches all subdomains)</summary>
        public global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain? Domain { get; set; }
        /// <summary>Gets or sets the name property value.</summary>
        public global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name? Name { get; set; }
        /// <summary>Gets or sets the path property value. Cookie path pattern - exact path or prefix ending with * (e.g., '/api/*' matches all paths starting with /api/)</summary>
        public global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path? Path { get; set; }
        /// <summary>
        /// Written as "profile_id" with no null check here; if it is left unset the writer is
        /// handed a null string, so callers must set it before sending.
        /// </summary>
        public string ProfileId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.CookiesDeleteBody"/> and sets the default values.
        /// </summary>
        public CookiesDeleteBody() {
            // Starts empty so unknown keys read from a response have somewhere to go and
            // WriteAdditionalData never receives null on a fresh instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.CookiesDeleteBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.CookiesDeleteBody CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node is rejected up front; otherwise the method ignores the node and always
            // returns a blank instance for the parser to fill through GetFieldDeserializers.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.CookiesDeleteBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the wire names in snake_case and must match the service exactly; a renamed
            // key silently falls into AdditionalData instead of the typed property.
            return new Dictionary<string, Action<IParseNode>> {
                {"domain", n => { Domain = n.GetObjectValue<global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain>(global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain.CreateFromDiscriminatorValue); } },
                {"name", n => { Name = n.GetObjectValue<global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name>(global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name.CreateFromDiscriminatorValue); } },
                {"path", n => { Path = n.GetObjectValue<global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path>(global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path.CreateFromDiscriminatorValue); } },
                {"profile_id", n => { ProfileId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Domain, Name and Path are written even when null, so how an absent filter appears on
            // the wire depends on the writer's handling of null objects.
            writer.WriteObjectValue<global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain>("domain", Domain);
            writer.WriteObjectValue<global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name>("name", Name);
            writer.WriteObjectValue<global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path>("path", Path);
            // AdditionalData goes last, so a key in it that repeats "domain", "name", "path" or
            // "profile_id" is written a second time after the typed value.
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.CookiesDeleteBody_domainMember1"/>, <see cref="String"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class CookiesDeleteBody_domain : IComposedTypeWrapper, IParsable 
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.CookiesDeleteBody_domainMember1"/></summary>
            public global::DraroVia.Models.CookiesDeleteBody_domainMember1? CookiesDeleteBodyDomainMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="String"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain CreateFromDiscriminatorValue(IParseNode parseNode) {
                // Decides the member by trying to read the node as a string first: a string value
                // fills String, anything else creates an empty member object.
                if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
                var mappingValue = parseNode.GetStringValue();
                var result = new global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_domain();
                // A non-null string, even an empty one, always wins; the object member is only
                // created when the node gives no string.
                if(mappingValue != null)
                {
                    result.String = mappingValue;
                }
                else
                {
                    result.CookiesDeleteBodyDomainMember1 = new global::DraroVia.Models.CookiesDeleteBody_domainMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object member has fields to read; when String was chosen there is
                // nothing more to parse, so an empty map is returned.
                if(CookiesDeleteBodyDomainMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(CookiesDeleteBodyDomainMember1);
                }
                else {
                    return new Dictionary<string, Action<IParseNode>> {
                    };
                }
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer) {
                if(writer == null) throw new ArgumentNullException(nameof(writer));
                // String takes priority when both members are set. The null key writes the bare
                // value in place of the "domain" property opened by the parent.
                if(String != null) {
                    writer.WriteStringValue(null, String);
                }
                else {
                    writer.WriteObjectValue<global::DraroVia.Models.CookiesDeleteBody_domainMember1>(null, CookiesDeleteBodyDomainMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.CookiesDeleteBody_nameMember1"/>, <see cref="String"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class CookiesDeleteBody_name : IComposedTypeWrapper, IParsable 
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.CookiesDeleteBody_nameMember1"/></summary>
            public global::DraroVia.Models.CookiesDeleteBody_nameMember1? CookiesDeleteBodyNameMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="String"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name CreateFromDiscriminatorValue(IParseNode parseNode) {
                // Same string-first rule as the domain wrapper: a string fills String, anything
                // else gives an empty member object.
                if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
                var mappingValue = parseNode.GetStringValue();
                var result = new global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_name();
                // An empty string still counts as a string and suppresses the object member.
                if(mappingValue != null)
                {
                    result.String = mappingValue;
                }
                else
                {
                    result.CookiesDeleteBodyNameMember1 = new global::DraroVia.Models.CookiesDeleteBody_nameMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Field readers come from the object member only; the string case needs none.
                if(CookiesDeleteBodyNameMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(CookiesDeleteBodyNameMember1);
                }
                else {
                    return new Dictionary<string, Action<IParseNode>> {
                    };
                }
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer) {
                if(writer == null) throw new ArgumentNullException(nameof(writer));
                // String wins over the object member if both are set; the null key writes the
                // value straight into the parent's "name" property.
                if(String != null) {
                    writer.WriteStringValue(null, String);
                }
                else {
                    writer.WriteObjectValue<global::DraroVia.Models.CookiesDeleteBody_nameMember1>(null, CookiesDeleteBodyNameMember1);
                }
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.CookiesDeleteBody_pathMember1"/>, <see cref="String"/>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class CookiesDeleteBody_path : IComposedTypeWrapper, IParsable 
        #pragma warning restore CS1591
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.CookiesDeleteBody_pathMember1"/></summary>
            public global::DraroVia.Models.CookiesDeleteBody_pathMember1? CookiesDeleteBodyPathMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="String"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path CreateFromDiscriminatorValue(IParseNode parseNode) {
                // Same string-first rule as the other wrappers: a string fills String, otherwise
                // an empty member object is created.
                if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
                var mappingValue = parseNode.GetStringValue();
                var result = new global::DraroVia.Models.CookiesDeleteBody.CookiesDeleteBody_path();
                // Any non-null string, including an empty one, is taken as the string member.
                if(mappingValue != null)
                {
                    result.String = mappingValue;
                }
                else
                {
                    result.CookiesDeleteBodyPathMember1 = new global::DraroVia.Models.CookiesDeleteBody_pathMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object member contributes field readers; the string case returns an
                // empty map.
                if(CookiesDeleteBodyPathMember1 != null) {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(CookiesDeleteBodyPathMember1);
                }
                else {
                    return new Dictionary<string, Action<IParseNode>> {
                    };
                }
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer) {
                if(writer == null) throw new ArgumentNullException(nameof(writer));
                // String is preferred when both members are set; the null key writes the value
                // directly into the parent's "path" property.
                if(String != null) {
                    writer.WriteStringValue(null, String);
                }
                else {
                    writer.WriteObjectValue<global::DraroVia.Models.CookiesDeleteBody_pathMember1>(null, CookiesDeleteBodyPathMember1);
                }
            }
        }
    }
}
#pragma warning restore CS0618
