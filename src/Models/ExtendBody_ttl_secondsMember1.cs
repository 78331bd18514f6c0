namespace DraroVia.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// No documentation available.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExtendBody_ttl_secondsMember1 : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ExtendBody_ttl_secondsMember1"/> and sets the default values.
        /// </summary>
        public ExtendBody_ttl_secondsMember1()
        {
            // This dictionary is the only storage this type has, so it must not be left null
            // before parsing or serializing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ExtendBody_ttl_secondsMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ExtendBody_ttl_secondsMember1 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns a fresh empty instance; the wrapper creates its object member
            // directly rather than through this factory.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ExtendBody_ttl_secondsMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // No properties are declared, so every property of the object form of ttl_seconds ends
            // up in AdditionalData instead of being mapped to fields.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // The object form is written entirely from AdditionalData; an empty dictionary writes
            // an object with no properties.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
