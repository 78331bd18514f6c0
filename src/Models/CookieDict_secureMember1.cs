using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    // The object alternative of the "secure" wrapper. It declares no fields, so any keys it
    // receives are kept only in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CookieDict_secureMember1 : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.CookieDict_secureMember1"/> and sets the default values.
        /// </summary>
        public CookieDict_secureMember1()
        {
            // This must be non-null because Serialize writes it unconditionally.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.CookieDict_secureMember1"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.CookieDict_secureMember1 CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.CookieDict_secureMember1();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        #pragma warning disable CS1591
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        #pragma warning restore CS1591
        {
            // The empty map makes every incoming key an unknown field, kept in AdditionalData
            // rather than dropped.
            return new Dictionary<string, Action<IParseNode>>
            {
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
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Only the extra keys are written, so a fresh instance writes {}.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
