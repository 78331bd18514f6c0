using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models {
    /// <summary>
    /// Composite type wrapping 1 types
    /// </summary>
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AuthContext : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The comp property</summary>
        public bool? Comp { get; set; }
        /// <summary>The is_admin property</summary>
        public bool? IsAdmin { get; set; }
        /// <summary>The key_env property</summary>
        public string? KeyEnv { get; set; }
        /// <summary>The team_id property</summary>
        public Guid? TeamId { get; set; }
        /// <summary>The tier property</summary>
        public string? Tier { get; set; }
        /// <summary>The user_id property</summary>
        public string? UserId { get; set; }
        /// <summary>The workspace_id property</summary>
        public Guid? WorkspaceId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.AuthContext"/> and sets the default values.
        /// </summary>
        public AuthContext()
        {
            // An empty AdditionalData keeps fields outside the seven known names so they can be
            // written back out unchanged.
            AdditionalData = new Dictionary<string, object>();
            // Comp and Tier get defaults while IsAdmin, the team and workspace ids, KeyEnv and
            // UserId stay null; a body without "comp" or "tier" therefore reads as false and
            // "free".
            Comp = false;
            // Tier is free text, not an enum, so any string the server sends is accepted as is.
            Tier = "free";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.AuthContext"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.AuthContext CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.AuthContext();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>> {
                {"comp", n => { Comp = n.GetBoolValue(); } },
                {"is_admin", n => { IsAdmin = n.GetBoolValue(); } },
                {"key_env", n => { KeyEnv = n.GetStringValue(); } },
                {"team_id", n => { TeamId = n.GetGuidValue(); } },
                {"tier", n => { Tier = n.GetStringValue(); } },
                {"user_id", n => { UserId = n.GetStringValue(); } },
                {"workspace_id", n => { WorkspaceId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Every known field is written, nulls included, and AdditionalData follows last, so a
            // duplicate key there would repeat one of these names.
            writer.WriteBoolValue("comp", Comp);
            writer.WriteBoolValue("is_admin", IsAdmin);
            writer.WriteStringValue("key_env", KeyEnv);
            writer.WriteGuidValue("team_id", TeamId);
            writer.WriteStringValue("tier", Tier);
            writer.WriteStringValue("user_id", UserId);
            writer.WriteGuidValue("workspace_id", WorkspaceId);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
