using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models {
    /// <summary>
    /// Response model for one scrape; every field except Results is a composed wrapper that holds
    /// either a primitive value or an object, never both after parsing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ScrapeResult : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Null when the "format" key is absent from the payload; the wrapper, not this property,
        /// tells a string from an object.
        /// </summary>
        public DraroVia.Models.ScrapeResult.ScrapeResult_format? Format { get; set; }
        public DraroVia.Models.ScrapeResult.ScrapeResult_identity_id? IdentityId { get; set; }
        public DraroVia.Models.ScrapeResult.ScrapeResult_markdown? Markdown { get; set; }
        /// <summary>
        /// Null when "results" is absent; an empty array yields an empty list rather than null.
        /// </summary>
        public List<global::DraroVia.Models.ScrapePageResult>? Results { get; set; }
        public DraroVia.Models.ScrapeResult.ScrapeResult_status? Status { get; set; }
        public DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate? TokenEstimate { get; set; }
        public DraroVia.Models.ScrapeResult.ScrapeResult_warnings? Warnings { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ScrapeResult"/> and sets the default values.
        /// </summary>
        public ScrapeResult()
        {
            // Starts empty so unknown keys met while parsing have somewhere to go and Serialize
            // can write it without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScrapeResult CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read, so every payload maps to this one type regardless of its
            // content.
            return new global::DraroVia.Models.ScrapeResult();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON property names exactly; a key left out here sends that
            // property into AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"format", n => { Format = n.GetObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_format>(global::DraroVia.Models.ScrapeResult.ScrapeResult_format.CreateFromDiscriminatorValue); } },
                {"identity_id", n => { IdentityId = n.GetObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_identity_id>(global::DraroVia.Models.ScrapeResult.ScrapeResult_identity_id.CreateFromDiscriminatorValue); } },
                {"markdown", n => { Markdown = n.GetObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_markdown>(global::DraroVia.Models.ScrapeResult.ScrapeResult_markdown.CreateFromDiscriminatorValue); } },
                {"results", n => { Results = n.GetCollectionOfObjectValues<global::DraroVia.Models.ScrapePageResult>(global::DraroVia.Models.ScrapePageResult.CreateFromDiscriminatorValue)?.AsList(); } },
                {"status", n => { Status = n.GetObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_status>(global::DraroVia.Models.ScrapeResult.ScrapeResult_status.CreateFromDiscriminatorValue); } },
                {"token_estimate", n => { TokenEstimate = n.GetObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate>(global::DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate.CreateFromDiscriminatorValue); } },
                {"warnings", n => { Warnings = n.GetObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_warnings>(global::DraroVia.Models.ScrapeResult.ScrapeResult_warnings.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            // Null properties are passed through as is; whether a null value is written or skipped
            // is left to the writer.
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_format>("format", Format);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_identity_id>("identity_id", IdentityId);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_markdown>("markdown", Markdown);
            writer.WriteCollectionOfObjectValues<global::DraroVia.Models.ScrapePageResult>("results", Results);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_status>("status", Status);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate>("token_estimate", TokenEstimate);
            writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult.ScrapeResult_warnings>("warnings", Warnings);
            // Written last so unknown keys kept from parsing go back out after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// The type of the composed type wrapper for Format
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrapeResult_format : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScrapeResult_formatMember1"/></summary>
            public global::DraroVia.Models.ScrapeResult_formatMember1? ScrapeResultFormatMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult.ScrapeResult_format"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeResult.ScrapeResult_format CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if(parseNode == null)
                    throw new ArgumentNullException(nameof(parseNode));
                // Exactly one member is set: the string if the node reads as one, otherwise an
                // empty object member whose fields are filled in later.
                var result = new global::DraroVia.Models.ScrapeResult.ScrapeResult_format();
                // Order matters: the string probe runs first, so any node that yields a string
                // never becomes an object.
                if(parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else
                {
                    // Created empty here so GetFieldDeserializers can see it is non-null and route
                    // the object's keys into it.
                    result.ScrapeResultFormatMember1 = new global::DraroVia.Models.ScrapeResult_formatMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object branch has fields to read; a string value needs no further field
                // handlers.
                if(ScrapeResultFormatMember1 is not null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeResultFormatMember1 as IParsable);
                }
                // An empty map means no keys are consumed, which is the case after a string was
                // read.
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if(writer == null)
                    throw new ArgumentNullException(nameof(writer));
                // String wins if both members are set by hand; the object member is then dropped
                // on output.
                if(String is not null)
                {
                    // A null key writes the bare value in place of the property name the parent
                    // already wrote.
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult_formatMember1>(null, ScrapeResultFormatMember1);
                }
            }
        }
        /// <summary>
        /// The type of the composed type wrapper for IdentityId
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrapeResult_identity_id : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="int"/></summary>
            public int? Integer { get; set; }
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScrapeResult_identity_idMember1"/></summary>
            public global::DraroVia.Models.ScrapeResult_identity_idMember1? ScrapeResultIdentityIdMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult.ScrapeResult_identity_id"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeResult.ScrapeResult_identity_id CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if(parseNode == null)
                    throw new ArgumentNullException(nameof(parseNode));
                // Same either-or rule as the string wrappers, but the probe is for an integer.
                var result = new global::DraroVia.Models.ScrapeResult.ScrapeResult_identity_id();
                // A number that does not fit an int, or a non-integer, falls to the object branch
                // instead.
                if(parseNode.GetIntValue() is int intValue)
                {
                    result.Integer = intValue;
                }
                else
                {
                    result.ScrapeResultIdentityIdMember1 = new global::DraroVia.Models.ScrapeResult_identity_idMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeResultIdentityIdMember1 is not null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeResultIdentityIdMember1 as IParsable);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if(writer == null)
                    throw new ArgumentNullException(nameof(writer));
                // Integer takes precedence, so a value of 0 is still written as 0 and not as an
                // object.
                if(Integer is not null)
                {
                    writer.WriteIntValue(null, Integer);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult_identity_idMember1>(null, ScrapeResultIdentityIdMember1);
                }
            }
        }
        /// <summary>
        /// The type of the composed type wrapper for Markdown
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrapeResult_markdown : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScrapeResult_markdownMember1"/></summary>
            public global::DraroVia.Models.ScrapeResult_markdownMember1? ScrapeResultMarkdownMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult.ScrapeResult_markdown"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeResult.ScrapeResult_markdown CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if(parseNode == null)
                    throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeResult.ScrapeResult_markdown();
                // Page text is probed as a string first; any other JSON shape ends up in the
                // object member.
                if(parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ScrapeResultMarkdownMember1 = new global::DraroVia.Models.ScrapeResult_markdownMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeResultMarkdownMember1 is not null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeResultMarkdownMember1 as IParsable);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if(writer == null)
                    throw new ArgumentNullException(nameof(writer));
                if(String is not null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult_markdownMember1>(null, ScrapeResultMarkdownMember1);
                }
            }
        }
        /// <summary>
        /// The type of the composed type wrapper for Status
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrapeResult_status : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScrapeResult_statusMember1"/></summary>
            public global::DraroVia.Models.ScrapeResult_statusMember1? ScrapeResultStatusMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult.ScrapeResult_status"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeResult.ScrapeResult_status CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if(parseNode == null)
                    throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeResult.ScrapeResult_status();
                // Billing status text is taken as a string when possible; otherwise the object
                // member is used.
                if(parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else
                {
                    result.ScrapeResultStatusMember1 = new global::DraroVia.Models.ScrapeResult_statusMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeResultStatusMember1 is not null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeResultStatusMember1 as IParsable);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if(writer == null)
                    throw new ArgumentNullException(nameof(writer));
                if(String is not null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult_statusMember1>(null, ScrapeResultStatusMember1);
                }
            }
        }
        /// <summary>
        /// The type of the composed type wrapper for TokenEstimate
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrapeResult_token_estimate : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="int"/></summary>
            public int? Integer { get; set; }
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScrapeResult_token_estimateMember1"/></summary>
            public global::DraroVia.Models.ScrapeResult_token_estimateMember1? ScrapeResultTokenEstimateMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if(parseNode == null)
                    throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeResult.ScrapeResult_token_estimate();
                // The estimate is read as a 32-bit int; larger counts do not parse as Integer
                // here.
                if(parseNode.GetIntValue() is int intValue)
                {
                    result.Integer = intValue;
                }
                else
                {
                    result.ScrapeResultTokenEstimateMember1 = new global::DraroVia.Models.ScrapeResult_token_estimateMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeResultTokenEstimateMember1 is not null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeResultTokenEstimateMember1 as IParsable);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if(writer == null)
                    throw new ArgumentNullException(nameof(writer));
                if(Integer is not null)
                {
                    writer.WriteIntValue(null, Integer);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult_token_estimateMember1>(null, ScrapeResultTokenEstimateMember1);
                }
            }
        }
        /// <summary>
        /// The type of the composed type wrapper for Warnings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrapeResult_warnings : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScrapeResult_warningsMember1"/></summary>
            public global::DraroVia.Models.ScrapeResult_warningsMember1? ScrapeResultWarningsMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="List{T}"/></summary>
            public List<string>? String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrapeResult.ScrapeResult_warnings"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrapeResult.ScrapeResult_warnings CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if(parseNode == null)
                    throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrapeResult.ScrapeResult_warnings();
                // Only a JSON array of strings goes into String; an empty array still counts and
                // gives an empty list.
                if(parseNode.GetCollectionOfPrimitiveValues<string>()?.AsList() is List<string> collectionOfPrimitiveValues)
                {
                    result.String = collectionOfPrimitiveValues;
                }
                else
                {
                    // Anything that is not a string array, including a lone string, becomes the
                    // object member.
                    result.ScrapeResultWarningsMember1 = new global::DraroVia.Models.ScrapeResult_warningsMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                if(ScrapeResultWarningsMember1 is not null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrapeResultWarningsMember1 as IParsable);
                }
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if(writer == null)
                    throw new ArgumentNullException(nameof(writer));
                // A non-null list, even an empty one, is written as an array and the object member
                // is ignored.
                if(String is not null)
                {
                    writer.WriteCollectionOfPrimitiveValues<string>(null, String);
                }
                else
                {
                    writer.WriteObjectValue<global::DraroVia.Models.ScrapeResult_warningsMember1>(null, ScrapeResultWarningsMember1);
                }
            }
        }
    }
}
