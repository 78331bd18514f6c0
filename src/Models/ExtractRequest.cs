#pragma warning disable CS0618
using DraroVia.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
#pragma warning disable CS1591
namespace DraroVia.Models {
    /// <summary>
    /// Request body for the extraction call. Every property is optional and is written only when
    /// set, except Engine, which the constructor presets so it is sent unless cleared to null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExtractRequest : IAdditionalDataHolder, IParsable
#pragma warning restore CS1591
    {
#nullable enable
        /// <summary>An Actions object to execute browser actions like taking screenshots (for base64 images format). See the [actions documentation](#scrape/actions) for all the available actions and details.</summary>
        public global::DraroVia.Models.ExtractRequest.ExtractRequest_behavior_actions? BehaviorActions { get; set; }
        /// <summary>Browser engine to use for scraping.</summary>
        public ExtractRequest_engine? Engine { get; set; }
        /// <summary>Country for geolocation</summary>
        public global::DraroVia.Models.ExtractRequest.ExtractRequest_identity_country? IdentityCountry { get; set; }
        /// <summary>Language preference</summary>
        public global::DraroVia.Models.ExtractRequest.ExtractRequest_language? Language { get; set; }
        /// <summary>Raw AI SDK Model object used generateObject AI SDK method. ([AI SDK documentation](https://ai-sdk.dev/docs/ai-sdk-core/generating-structured-data#generateobject).)</summary>
        public UntypedNode? ModelProvider { get; set; }
#nullable restore
#pragma warning disable CS1591
        /// <summary>
        /// Prompt has no description of its own; it holds either a plain string or an object
        /// member, exactly as the other composed wrappers do.
        /// </summary>
        public global::DraroVia.Models.ExtractRequest.ExtractRequest_prompt? Prompt { get; set; }
#pragma warning restore CS1591
#nullable enable
        /// <summary>JSON schema defining the structure of data to extract. The schema should follow JSON Schema standard format with properties, types, and required fields.</summary>
        public UntypedNode? Schema { get; set; }
#nullable restore
#pragma warning disable CS1591
        /// <summary>
        /// Url and Urls are separate keys and this model does not check that only one of them is
        /// set; both are written if both hold values.
        /// </summary>
        public global::DraroVia.Models.ExtractRequest.ExtractRequest_url? Url { get; set; }
#pragma warning restore CS1591
#nullable enable
        /// <summary>URLs to scrape from. Can be a single URL or an array of URLs for multi-page scraping. Array formats: JSON array file, CSV file, Line-by-line text file with URLs, or simple text file. See the [File upload and URL sources](#scrape/scrape-urls-files) for details on how to setup and use files.</summary>
        public global::DraroVia.Models.ExtractRequest.ExtractRequest_urls? Urls { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new ExtractRequest and sets the default values.
        /// </summary>
        public ExtractRequest()
        {
            // Keys in the payload that have no matching deserializer land here and are written
            // back unchanged by Serialize, so unknown fields survive a read and write round trip.
            AdditionalData = new Dictionary<string, object>();
            // Engine starts as Auto, so a freshly built request always asks for automatic engine
            // choice unless the caller overrides it or a parsed "engine" value replaces it.
            Engine = ExtractRequest_engine.Auto;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ExtractRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null; no discriminator is read, so this always yields a
            // plain ExtractRequest and never a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ExtractRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys here must match the snake_case names used in Serialize; a key present in the
            // JSON but missing from this map goes to AdditionalData instead of its property.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "behavior_actions", n => { BehaviorActions = n.GetObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_behavior_actions>(global::DraroVia.Models.ExtractRequest.ExtractRequest_behavior_actions.CreateFromDiscriminatorValue); } },
                { "engine", n => { Engine = n.GetEnumValue<ExtractRequest_engine>(); } },
                { "identity_country", n => { IdentityCountry = n.GetObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_identity_country>(global::DraroVia.Models.ExtractRequest.ExtractRequest_identity_country.CreateFromDiscriminatorValue); } },
                { "language", n => { Language = n.GetObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_language>(global::DraroVia.Models.ExtractRequest.ExtractRequest_language.CreateFromDiscriminatorValue); } },
                { "model_provider", n => { ModelProvider = n.GetObjectValue<UntypedNode>(UntypedNode.CreateFromDiscriminatorValue); } },
                { "prompt", n => { Prompt = n.GetObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_prompt>(global::DraroVia.Models.ExtractRequest.ExtractRequest_prompt.CreateFromDiscriminatorValue); } },
                { "schema", n => { Schema = n.GetObjectValue<UntypedNode>(UntypedNode.CreateFromDiscriminatorValue); } },
                { "url", n => { Url = n.GetObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_url>(global::DraroVia.Models.ExtractRequest.ExtractRequest_url.CreateFromDiscriminatorValue); } },
                { "urls", n => { Urls = n.GetObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_urls>(global::DraroVia.Models.ExtractRequest.ExtractRequest_urls.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Properties are written in a fixed order with their JSON names; null properties are
            // skipped by the writer, and AdditionalData is written last so its entries follow the
            // known fields.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_behavior_actions>("behavior_actions", BehaviorActions);
            writer.WriteEnumValue<ExtractRequest_engine>("engine", Engine);
            writer.WriteObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_identity_country>("identity_country", IdentityCountry);
            writer.WriteObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_language>("language", Language);
            writer.WriteObjectValue<UntypedNode>("model_provider", ModelProvider);
            writer.WriteObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_prompt>("prompt", Prompt);
            writer.WriteObjectValue<UntypedNode>("schema", Schema);
            writer.WriteObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_url>("url", Url);
            writer.WriteObjectValue<global::DraroVia.Models.ExtractRequest.ExtractRequest_urls>("urls", Urls);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="ExtractRequest_behavior_actionsMember1"/>, <see cref="ExtractRequest_behavior_actionsMember2"/>
        /// </summary>
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning restore CS1591
        public class ExtractRequest_behavior_actions : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="global::System.Collections.Generic.List{ExtractRequest_behavior_actionsMember1}"/></summary>
            public global::System.Collections.Generic.List<ExtractRequest_behavior_actionsMember1> ExtractRequestBehaviorActionsMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="ExtractRequest_behavior_actionsMember2"/></summary>
            public ExtractRequest_behavior_actionsMember2 ExtractRequestBehaviorActionsMember2 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtractRequest.ExtractRequest_behavior_actions CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                // Exactly one member is filled. An array becomes the list member; anything else,
                // including an object, falls back to an empty Member2 whose keys are later filled
                // through its AdditionalData.
                var mapping = new global::DraroVia.Models.ExtractRequest.ExtractRequest_behavior_actions();
                // Trying the collection first matters: an array must not be mistaken for the keyed
                // action object, and a non-array node yields null here so the else branch runs.
                if(parseNode.GetCollectionOfObjectValues<ExtractRequest_behavior_actionsMember1>(ExtractRequest_behavior_actionsMember1.CreateFromDiscriminatorValue)?.AsList() is List<ExtractRequest_behavior_actionsMember1> collectionOfObjectValue)
                    mapping.ExtractRequestBehaviorActionsMember1 = collectionOfObjectValue;
                else
                    mapping.ExtractRequestBehaviorActionsMember2 = new ExtractRequest_behavior_actionsMember2();
                return mapping;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object member has fields to read; when the list member was chosen the
                // map is empty, because the array has already been consumed during creation.
                if(ExtractRequestBehaviorActionsMember2 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtractRequestBehaviorActionsMember2);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // The list member wins when both are set. A null property name writes the value in
                // place, so the wrapper adds no extra nesting level in the JSON.
                if(ExtractRequestBehaviorActionsMember1 != null)
                    writer.WriteCollectionOfObjectValues<ExtractRequest_behavior_actionsMember1>(null, ExtractRequestBehaviorActionsMember1);
                else
                    writer.WriteObjectValue<ExtractRequest_behavior_actionsMember2>(null, ExtractRequestBehaviorActionsMember2);
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="ExtractRequest_identity_countryMember1"/>, <see cref="string"/>
        /// </summary>
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning restore CS1591
        public class ExtractRequest_identity_country : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="ExtractRequest_identity_countryMember1"/></summary>
            public ExtractRequest_identity_countryMember1? ExtractRequestIdentityCountryMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtractRequest.ExtractRequest_identity_country CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                // Same pattern for the other string wrappers: a JSON string fills String, and any
                // other node gets an empty object member rather than staying null.
                var mapping = new global::DraroVia.Models.ExtractRequest.ExtractRequest_identity_country();
                // Any non-null string, including an empty one, is taken as the string form and the
                // object member is left null.
                if(parseNode.GetStringValue() is string stringValue)
                    mapping.String = stringValue;
                else
                    mapping.ExtractRequestIdentityCountryMember1 = new ExtractRequest_identity_countryMember1();
                return mapping;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the string form was chosen there are no fields to read, so an empty map is
                // returned and no child keys are consumed.
                if(ExtractRequestIdentityCountryMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtractRequestIdentityCountryMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String takes priority over the object member; with both null the writer is
                // handed a null object and nothing meaningful is emitted.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<ExtractRequest_identity_countryMember1>(null, ExtractRequestIdentityCountryMember1);
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="ExtractRequest_languageMember1"/>, <see cref="string"/>
        /// </summary>
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning restore CS1591
        public class ExtractRequest_language : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="ExtractRequest_languageMember1"/></summary>
            public ExtractRequest_languageMember1? ExtractRequestLanguageMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtractRequest.ExtractRequest_language CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var mapping = new global::DraroVia.Models.ExtractRequest.ExtractRequest_language();
                // Language follows the country wrapper exactly: string first, otherwise an empty
                // object member.
                if(parseNode.GetStringValue() is string stringValue)
                    mapping.String = stringValue;
                else
                    mapping.ExtractRequestLanguageMember1 = new ExtractRequest_languageMember1();
                return mapping;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // An empty map is returned for the string case so no fields are read into a member
                // that was never created.
                if(ExtractRequestLanguageMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtractRequestLanguageMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String is written first if present, and the object member is used only when
                // String is null.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<ExtractRequest_languageMember1>(null, ExtractRequestLanguageMember1);
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="ExtractRequest_promptMember1"/>, <see cref="string"/>
        /// </summary>
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning restore CS1591
        public class ExtractRequest_prompt : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="ExtractRequest_promptMember1"/></summary>
            public ExtractRequest_promptMember1? ExtractRequestPromptMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtractRequest.ExtractRequest_prompt CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var mapping = new global::DraroVia.Models.ExtractRequest.ExtractRequest_prompt();
                // A string prompt fills String; any other shape yields an empty
                // ExtractRequest_promptMember1 whose contents come from AdditionalData.
                if(parseNode.GetStringValue() is string stringValue)
                    mapping.String = stringValue;
                else
                    mapping.ExtractRequestPromptMember1 = new ExtractRequest_promptMember1();
                return mapping;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // The object member's field map is merged in only when that member exists.
                if(ExtractRequestPromptMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtractRequestPromptMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // The string form wins if both are set, keeping the output a single JSON value.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<ExtractRequest_promptMember1>(null, ExtractRequestPromptMember1);
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="ExtractRequest_urlMember1"/>, <see cref="string"/>
        /// </summary>
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning restore CS1591
        public class ExtractRequest_url : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="ExtractRequest_urlMember1"/></summary>
            public ExtractRequest_urlMember1? ExtractRequestUrlMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtractRequest.ExtractRequest_url CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                // Url mirrors the other string wrappers; the URL text is kept as given and not
                // validated or parsed here.
                var mapping = new global::DraroVia.Models.ExtractRequest.ExtractRequest_url();
                if(parseNode.GetStringValue() is string stringValue)
                    mapping.String = stringValue;
                else
                    mapping.ExtractRequestUrlMember1 = new ExtractRequest_urlMember1();
                return mapping;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // There are no fields to read for the string form.
                if(ExtractRequestUrlMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtractRequestUrlMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String is preferred over the object member when serializing.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<ExtractRequest_urlMember1>(null, ExtractRequestUrlMember1);
            }
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="ExtractRequest_urlsMember1"/>, <see cref="List{string}"/>
        /// </summary>
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning restore CS1591
        public class ExtractRequest_urls : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="ExtractRequest_urlsMember1"/></summary>
            public ExtractRequest_urlsMember1? ExtractRequestUrlsMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="List{string}"/></summary>
            public List<string>? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtractRequest.ExtractRequest_urls CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                // Here the String property is a list of strings, despite its name, and it is
                // filled from a JSON array of primitives.
                var mapping = new global::DraroVia.Models.ExtractRequest.ExtractRequest_urls();
                // An array of strings wins; any other node, a single string included, falls to the
                // empty object member.
                if(parseNode.GetCollectionOfPrimitiveValues<string>()?.AsList() is List<string> collectionOfPrimitiveValue)
                    mapping.String = collectionOfPrimitiveValue;
                else
                    mapping.ExtractRequestUrlsMember1 = new ExtractRequest_urlsMember1();
                return mapping;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // The list form was filled during creation, so only the object member needs a
                // field map.
                if(ExtractRequestUrlsMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtractRequestUrlsMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // A non-null list, even an empty one, is written as a JSON array; otherwise the
                // object member is written.
                if(String != null)
                    writer.WriteCollectionOfPrimitiveValues<string>(null, String);
                else
                    writer.WriteObjectValue<ExtractRequest_urlsMember1>(null, ExtractRequestUrlsMember1);
            }
        }
    }
}
