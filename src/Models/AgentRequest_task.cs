using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Composite type wrapping 4 types
    /// </summary>
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AgentRequest_task : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The goal property</summary>
        public string? Goal { get; set; }
        /// <summary>The start_url property</summary>
        public string? StartUrl { get; set; }
        /// <summary>The steps property</summary>
        public List<global::DraroVia.Models.AgentRequest_task_steps>? Steps { get; set; }
        /// <summary>The target_url property</summary>
        public string? TargetUrl { get; set; }
        /// <summary>The url property</summary>
        public string? Url { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.AgentRequest_task"/> and sets the default values.
        /// </summary>
        public AgentRequest_task()
        {
            // Starts with an empty AdditionalData so task fields outside the five known names are
            // kept on parse and sent again on serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.AgentRequest_task"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.AgentRequest_task CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.AgentRequest_task();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Every field is optional here; a task may carry a goal, a steps list, or start and
            // target URLs, and nothing in this class requires any one of them.
            return new Dictionary<string, Action<IParseNode>> {
                {"goal", n => { Goal = n.GetStringValue(); } },
                {"start_url", n => { StartUrl = n.GetStringValue(); } },
                {"steps", n => { Steps = n.GetCollectionOfObjectValues<global::DraroVia.Models.AgentRequest_task_steps>(global::DraroVia.Models.AgentRequest_task_steps.CreateFromDiscriminatorValue)?.AsList(); } },
                {"target_url", n => { TargetUrl = n.GetStringValue(); } },
                {"url", n => { Url = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in a fixed order with AdditionalData last, so an extra key
            // matching a known name would appear twice in the output.
            writer.WriteStringValue("goal", Goal);
            writer.WriteStringValue("start_url", StartUrl);
            writer.WriteCollectionOfObjectValues<global::DraroVia.Models.AgentRequest_task_steps>("steps", Steps);
            writer.WriteStringValue("target_url", TargetUrl);
            writer.WriteStringValue("url", Url);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
