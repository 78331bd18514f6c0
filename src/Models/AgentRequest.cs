using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Composite type wrapping 2 types
    /// </summary>
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AgentRequest : IParsable
    {
        /// <summary>The api_key property</summary>
        public string? ApiKey { get; set; }
        /// <summary>The callback_url property</summary>
        public string? CallbackUrl { get; set; }
        /// <summary>The mode property</summary>
        public AgentRequest_mode? Mode { get; set; }
        /// <summary>The profileId property</summary>
        public string? ProfileId { get; set; }
        /// <summary>The proxy property</summary>
        public global::DraroVia.Models.ProxyConfig? Proxy { get; set; }
        /// <summary>The task property</summary>
        public AgentRequest_task? Task { get; set; }
        /// <summary>The tenant_id property</summary>
        public string? TenantId { get; set; }
        /// <summary>The workspace_id property</summary>
        public string? WorkspaceId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.AgentRequest"/> and sets the default values.
        /// </summary>
        public AgentRequest()
        {
            // Mode defaults to Sync, so a request built in code sends "mode" even if the caller
            // never sets it; a parsed body replaces it only when "mode" is present.
            Mode = DraroVia.Models.AgentRequest_mode.Sync;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.AgentRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.AgentRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is only checked for null; no field in it decides which type is
            // created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.AgentRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The JSON name "profile_id" differs from the property name ProfileId, so renaming
            // either side without the other breaks round-tripping. This type has no
            // AdditionalData, so unmapped fields are lost on parse.
            return new Dictionary<string, Action<IParseNode>> {
                {"api_key", n => { ApiKey = n.GetStringValue(); } },
                {"callback_url", n => { CallbackUrl = n.GetStringValue(); } },
                {"mode", n => { Mode = n.GetEnumValue<global::DraroVia.Models.AgentRequest_mode>(); } },
                {"profile_id", n => { ProfileId = n.GetStringValue(); } },
                {"proxy", n => { Proxy = n.GetObjectValue<global::DraroVia.Models.ProxyConfig>(global::DraroVia.Models.ProxyConfig.CreateFromDiscriminatorValue); } },
                {"task", n => { Task = n.GetObjectValue<global::DraroVia.Models.AgentRequest_task>(global::DraroVia.Models.AgentRequest_task.CreateFromDiscriminatorValue); } },
                {"tenant_id", n => { TenantId = n.GetStringValue(); } },
                {"workspace_id", n => { WorkspaceId = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The api_key value is placed in the JSON body itself, so anything that logs request
            // bodies will record it.
            writer.WriteStringValue("api_key", ApiKey);
            writer.WriteStringValue("callback_url", CallbackUrl);
            // Mode is written even when null, since no null check is made here; with the
            // constructor default it is normally Sync.
            writer.WriteEnumValue<global::DraroVia.Models.AgentRequest_mode>("mode", Mode);
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteObjectValue<global::DraroVia.Models.ProxyConfig>("proxy", Proxy);
            writer.WriteObjectValue<global::DraroVia.Models.AgentRequest_task>("task", Task);
            writer.WriteStringValue("tenant_id", TenantId);
            writer.WriteStringValue("workspace_id", WorkspaceId);
        }
    }
}
#pragma warning restore CS1591
