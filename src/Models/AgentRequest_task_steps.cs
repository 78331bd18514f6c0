using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Composite type wrapping 3 types
    /// </summary>
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AgentRequest_task_steps : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The instruction property</summary>
        public string? Instruction { get; set; }
        /// <summary>The schema property</summary>
        public global::DraroVia.Models.AgentRequest_task_steps_schema? Schema { get; set; }
        /// <summary>The type property</summary>
        public AgentRequest_task_steps_type? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.AgentRequest_task_steps"/> and sets the default values.
        /// </summary>
        public AgentRequest_task_steps()
        {
            // Gives each step an empty AdditionalData so step fields beyond instruction, schema
            // and type survive a parse and serialize round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.AgentRequest_task_steps"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.AgentRequest_task_steps CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.AgentRequest_task_steps();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "type" is read as an enum; a value with no matching member comes back as null here
            // instead of raising an error.
            return new Dictionary<string, Action<IParseNode>> {
                {"instruction", n => { Instruction = n.GetStringValue(); } },
                {"schema", n => { Schema = n.GetObjectValue<global::DraroVia.Models.AgentRequest_task_steps_schema>(global::DraroVia.Models.AgentRequest_task_steps_schema.CreateFromDiscriminatorValue); } },
                {"type", n => { Type = n.GetEnumValue<global::DraroVia.Models.AgentRequest_task_steps_type>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("instruction", Instruction);
            // Schema is written as a nested object whose content is carried wholly in its own
            // AdditionalData, because that type declares no fields.
            writer.WriteObjectValue<global::DraroVia.Models.AgentRequest_task_steps_schema>("schema", Schema);
            writer.WriteEnumValue<global::DraroVia.Models.AgentRequest_task_steps_type>("type", Type);
            // Extra step fields go last, after the three known ones, and are written exactly as
            // they were stored.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
