namespace DraroVia.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    using global::DraroVia.Models;
    /// <summary>
    /// No documentation available.
    ///
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExtendBody : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Any of: EXTEND_BODY_TTL_SECONDS_MEMBER1, int
        /// </summary>
        public global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds? TtlSeconds { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ExtendBody"/> and sets the default values.
        /// </summary>
        public ExtendBody()
        {
            // Starts empty so unknown JSON properties found while parsing have somewhere to go and
            // are written back out on Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ExtendBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ExtendBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked here; ttl_seconds is a property, so the type decision
            // happens in the nested wrapper, not at this level.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ExtendBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // ttl_seconds may arrive as a bare number or as an object; the wrapper's factory
            // decides which form it is from the node itself.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ttl_seconds", n => { TtlSeconds = n.GetObjectValue<global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds>(global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // ttl_seconds is written through the wrapper, so the caller sets exactly one of
            // Integer or the object member, e.g. Integer = 300 for a plain number of seconds.
            writer.WriteObjectValue<global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds>("ttl_seconds", TtlSeconds);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes global::DraroVia.Models.ExtendBody_ttl_secondsMember1, int
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ExtendBody_ttl_seconds : IComposedTypeWrapper, IParsable 
        {
            /// <summary>
            /// Composed type representation for type global::DraroVia.Models.ExtendBody_ttl_secondsMember1
            /// </summary>
            public ExtendBody_ttl_secondsMember1? ExtendBodyTtlSecondsMember1 { get; set; }
            /// <summary>
            /// Composed type representation for type int
            /// </summary>
            public int? Integer { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ExtendBody.ExtendBody_ttl_seconds();
                // An integer token becomes Integer; anything else becomes an empty member object
                // whose fields are filled in afterwards through GetFieldDeserializers. Checking
                // the int first matters, since every non-integer falls through to the object
                // branch, so a JSON string or float lands there too.
                if (parseNode.GetIntValue() is int extendBodyTtlSecondsInt)
                    result.Integer = extendBodyTtlSecondsInt;
                else
                    result.ExtendBodyTtlSecondsMember1 = new ExtendBody_ttl_secondsMember1();
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object member has fields to read; with an integer the wrapper reports
                // no fields, because the value was already taken from the token itself in
                // CreateFromDiscriminatorValue.
                if(ExtendBodyTtlSecondsMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ExtendBodyTtlSecondsMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                if (writer == null) throw new ArgumentNullException(nameof(writer));
                // Integer wins when both members are set, and the value is written without a
                // property name because the wrapper stands in for the ttl_seconds value itself.
                // With neither set, the null object member is passed to the writer.
                if(Integer != null)
                    writer.WriteIntValue(null, Integer.Value);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.ExtendBody_ttl_secondsMember1>(null, ExtendBodyTtlSecondsMember1);
            }
        }
    }
}
#pragma warning restore CS0618
