using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
namespace DraroVia.Models
{
    // A cookie as exchanged with the service. Name and Value are plain strings, and each optional
    // setting is a wrapper that holds either a plain value or an empty object. A null setting is
    // written as nothing by the writer, so it is left out of the payload rather than sent as an
    // empty object.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CookieDict : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The domain property</summary>
        public CookieDict.CookieDict_domain? Domain { get; set; }
        /// <summary>The expires property</summary>
        public CookieDict.CookieDict_expires? Expires { get; set; }
        /// <summary>The httpOnly property</summary>
        public CookieDict.CookieDict_httpOnly? HttpOnly { get; set; }
        /// <summary>The name property</summary>
        public string Name { get; set; }
        /// <summary>The path property</summary>
        public CookieDict.CookieDict_path? Path { get; set; }
        /// <summary>The sameSite property</summary>
        public CookieDict.CookieDict_sameSite? SameSite { get; set; }
        /// <summary>The secure property</summary>
        public CookieDict.CookieDict_secure? Secure { get; set; }
        /// <summary>The url property</summary>
        public CookieDict.CookieDict_url? Url { get; set; }
        /// <summary>The value property</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.CookieDict"/> and sets the default values.
        /// </summary>
        public CookieDict()
        {
            // Start with an empty dictionary rather than null, so that WriteAdditionalData in
            // Serialize and the parser's storing of unknown keys can always use it. Replacing it
            // with null through the setter removes that guarantee.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.CookieDict"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.CookieDict CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, and the argument is checked only to fail early. Every node
            // therefore yields a plain CookieDict with all properties unset until the field
            // deserializers fill them.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.CookieDict();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        #pragma warning disable CS1591
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        #pragma warning restore CS1591
        {
            // Keys must match the wire names exactly, in camelCase such as "httpOnly" and
            // "sameSite". A key missing from this map is not assigned to a property and goes to
            // AdditionalData instead. A new dictionary is built on each call, and each lambda
            // captures this instance.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "domain", n => { Domain = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_domain>(global::DraroVia.Models.CookieDict.CookieDict_domain.CreateFromDiscriminatorValue); } },
                { "expires", n => { Expires = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_expires>(global::DraroVia.Models.CookieDict.CookieDict_expires.CreateFromDiscriminatorValue); } },
                { "httpOnly", n => { HttpOnly = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_httpOnly>(global::DraroVia.Models.CookieDict.CookieDict_httpOnly.CreateFromDiscriminatorValue); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "path", n => { Path = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_path>(global::DraroVia.Models.CookieDict.CookieDict_path.CreateFromDiscriminatorValue); } },
                { "sameSite", n => { SameSite = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_sameSite>(global::DraroVia.Models.CookieDict.CookieDict_sameSite.CreateFromDiscriminatorValue); } },
                { "secure", n => { Secure = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_secure>(global::DraroVia.Models.CookieDict.CookieDict_secure.CreateFromDiscriminatorValue); } },
                { "url", n => { Url = n.GetObjectValue<global::DraroVia.Models.CookieDict.CookieDict_url>(global::DraroVia.Models.CookieDict.CookieDict_url.CreateFromDiscriminatorValue); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        #pragma warning disable CS1591
        public virtual void Serialize(ISerializationWriter writer)
        #pragma warning restore CS1591
        {
            // Each property is written under the same name used in GetFieldDeserializers, so a
            // renamed key must change in both places or round-tripping breaks.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_domain>("domain", Domain);
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_expires>("expires", Expires);
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_httpOnly>("httpOnly", HttpOnly);
            writer.WriteStringValue("name", Name);
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_path>("path", Path);
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_sameSite>("sameSite", SameSite);
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_secure>("secure", Secure);
            writer.WriteObjectValue<global::DraroVia.Models.CookieDict.CookieDict_url>("url", Url);
            writer.WriteStringValue("value", Value);
            // Extra keys are written after the known ones. A key in AdditionalData that duplicates
            // a known name such as "name" would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Wrapper for "domain" that holds either a string or an empty object. The factory sets
        /// exactly one member, but code that sets both will have only the string written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_domain : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.CookieDict_domainMember1? CookieDictDomainMember1 { get; set; }
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_domain"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_domain CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_domain();
                // The node is tried as a string first. Any other JSON, whether an object, a number
                // or null, falls through to the empty-object member. For example, {"domain":{}}
                // gives CookieDictDomainMember1 and String stays null.
                if (parseNode.GetStringValue() is string stringValue_cookieDictDomain)
                {
                    result.String = stringValue_cookieDictDomain;
                }
                else
                {
                    // The object member is created empty here and is filled only if the parser
                    // then runs the field deserializers below on it.
                    result.CookieDictDomainMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object member has fields. When the value was a string the map is empty,
                // so the parser assigns nothing further.
                if(CookieDictDomainMember1 != null) { return CookieDictDomainMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null)
                {
                    // A null key writes the value bare in place of the wrapper, because the
                    // property name was already written by CookieDict.Serialize. The string member
                    // takes priority over the object member.
                    writer.WriteStringValue(null, String);
                }
                else if(CookieDictDomainMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictDomainMember1);
                }
            }
        }
        /// <summary>
        /// Wrapper for "expires" that holds either a number or an empty object. The number is read
        /// as a double, so an integer timestamp such as 1700000000 fits exactly.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_expires : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.CookieDict_expiresMember1? CookieDictExpiresMember1 { get; set; }
            public double? Double { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_expires"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_expires CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_expires();
                // A non-numeric value, including a numeric string such as "123" if the parse node
                // does not convert it, becomes the empty-object member rather than failing.
                if (parseNode.GetDoubleValue() is double doubleValue_cookieDictExpires)
                {
                    result.Double = doubleValue_cookieDictExpires;
                }
                else
                {
                    result.CookieDictExpiresMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(CookieDictExpiresMember1 != null) { return CookieDictExpiresMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(Double != null)
                {
                    // The number takes priority. If neither member is set, nothing at all is
                    // written for this value.
                    writer.WriteDoubleValue(null, Double);
                }
                else if(CookieDictExpiresMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictExpiresMember1);
                }
            }
        }
        /// <summary>
        /// Wrapper for "httpOnly" that holds either a bool or an empty object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_httpOnly : IComposedTypeWrapper, IParsable
        {
            public bool? Boolean { get; set; }
            public global::DraroVia.Models.CookieDict_httpOnlyMember1? CookieDictHttpOnlyMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_httpOnly"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_httpOnly CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_httpOnly();
                // Both true and false match this branch. Only a non-bool value, such as {} or
                // null, takes the object member, so false stays distinct from "absent".
                if (parseNode.GetBoolValue() is bool boolValue_cookieDictHttpOnly)
                {
                    result.Boolean = boolValue_cookieDictHttpOnly;
                }
                else
                {
                    result.CookieDictHttpOnlyMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(CookieDictHttpOnlyMember1 != null) { return CookieDictHttpOnlyMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(Boolean != null)
                {
                    // A null key writes the bare bool in the wrapper's place. The bool member
                    // takes priority over the object member.
                    writer.WriteBoolValue(null, Boolean);
                }
                else if(CookieDictHttpOnlyMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictHttpOnlyMember1);
                }
            }
        }
        /// <summary>
        /// Wrapper for "path", with the same string-or-empty-object rules as the domain wrapper.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_path : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.CookieDict_pathMember1? CookieDictPathMember1 { get; set; }
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_path"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_path CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_path();
                // An empty string "" still counts as a string, so it sets String and never becomes
                // the object member.
                if (parseNode.GetStringValue() is string stringValue_cookieDictPath)
                {
                    result.String = stringValue_cookieDictPath;
                }
                else
                {
                    result.CookieDictPathMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(CookieDictPathMember1 != null) { return CookieDictPathMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else if(CookieDictPathMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictPathMember1);
                }
            }
        }
        /// <summary>
        /// Wrapper for "sameSite". Any string is accepted as-is, with no check against a fixed set
        /// of values.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_sameSite : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.CookieDict_sameSiteMember1? CookieDictSameSiteMember1 { get; set; }
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_sameSite"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_sameSite CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_sameSite();
                if (parseNode.GetStringValue() is string stringValue_cookieDictSameSite)
                {
                    result.String = stringValue_cookieDictSameSite;
                }
                else
                {
                    result.CookieDictSameSiteMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(CookieDictSameSiteMember1 != null) { return CookieDictSameSiteMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else if(CookieDictSameSiteMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictSameSiteMember1);
                }
            }
        }
        /// <summary>
        /// Wrapper for "secure", with the same bool-or-empty-object rules as the httpOnly wrapper.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_secure : IComposedTypeWrapper, IParsable
        {
            public bool? Boolean { get; set; }
            public global::DraroVia.Models.CookieDict_secureMember1? CookieDictSecureMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_secure"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_secure CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_secure();
                if (parseNode.GetBoolValue() is bool boolValue_cookieDictSecure)
                {
                    result.Boolean = boolValue_cookieDictSecure;
                }
                else
                {
                    result.CookieDictSecureMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(CookieDictSecureMember1 != null) { return CookieDictSecureMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(Boolean != null)
                {
                    writer.WriteBoolValue(null, Boolean);
                }
                else if(CookieDictSecureMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictSecureMember1);
                }
            }
        }
        /// <summary>
        /// Wrapper for "url". The string is kept as-is and is not parsed as a Uri.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CookieDict_url : IComposedTypeWrapper, IParsable
        {
            public global::DraroVia.Models.CookieDict_urlMember1? CookieDictUrlMember1 { get; set; }
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.CookieDict.CookieDict_url"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.CookieDict.CookieDict_url CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.CookieDict.CookieDict_url();
                if (parseNode.GetStringValue() is string stringValue_cookieDictUrl)
                {
                    result.String = stringValue_cookieDictUrl;
                }
                else
                {
                    result.CookieDictUrlMember1 = new();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary<string, Action<IParseNode>></returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(CookieDictUrlMember1 != null) { return CookieDictUrlMember1.GetFieldDeserializers(); }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                if(String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else if(CookieDictUrlMember1 != null)
                {
                    writer.WriteObjectValue(null, CookieDictUrlMember1);
                }
            }
        }
    }
}
