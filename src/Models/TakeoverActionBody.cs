#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Takeover request with a single known field. Extra keys are kept in AdditionalData, so an
    /// action that needs more parameters can still carry them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TakeoverActionBody : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the action property value. Action to request.</summary>
        public string Action { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.TakeoverActionBody"/> and sets the default values.
        /// </summary>
        public TakeoverActionBody()
        {
            // Created empty so that extra keys can be added before serializing without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.TakeoverActionBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.TakeoverActionBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check is done. Every payload maps to this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.TakeoverActionBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "action", n => { Action = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // action is written before the additional keys. A key in AdditionalData with the same
            // name would be written a second time.
            writer.WriteStringValue("action", Action);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
