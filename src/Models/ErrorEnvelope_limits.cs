namespace DraroVia.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    using global::DraroVia.Models;
    /// <summary>
    /// Extra context, such as the capacity caps on capacity errors.
    ///
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ErrorEnvelope_limits : IAdditionalDataHolder, IParsable 
    {
        /// <summary>
        /// No documentation available.
        /// </summary>
        public int? Active { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public int? MaxActive { get; set; }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public int? MaxQueue { get; set; }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public int? Queued { get; set; }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public string? Reason { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ErrorEnvelope_limits"/> and sets the default values.
        /// </summary>
        public ErrorEnvelope_limits()
        {
            // Unknown properties in an error payload are collected here rather than dropped, so
            // callers can still read caps this model has no field for.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ErrorEnvelope_limits"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ErrorEnvelope_limits CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read; every node yields this one type, and its fields come from
            // GetFieldDeserializers.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ErrorEnvelope_limits();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the snake_case JSON names; a property absent from the payload is never
            // assigned and stays null, so null means "not sent" rather than zero.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"active", n => { Active = n.GetIntValue(); } },
                {"max_active", n => { MaxActive = n.GetIntValue(); } },
                {"max_queue", n => { MaxQueue = n.GetIntValue(); } },
                {"queued", n => { Queued = n.GetIntValue(); } },
                {"reason", n => { Reason = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Nullable counts are handed to the writer as they are, so an unset cap stays
            // distinguishable from a cap of 0.
            writer.WriteIntValue("active", Active);
            writer.WriteIntValue("max_active", MaxActive);
            writer.WriteIntValue("max_queue", MaxQueue);
            writer.WriteIntValue("queued", Queued);
            writer.WriteStringValue("reason", Reason);
            // Written after the known fields, so properties kept from parsing survive a
            // parse-then-serialize round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
