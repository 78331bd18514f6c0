#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models
{
    /// <summary>
    /// Body for waiting on a page condition. The selector is either a CSS string or a condition
    /// object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WaitBody : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the profile_id property value. Profile ID.</summary>
        public string ProfileId { get; set; }
        /// <summary>Gets or sets the selector property value. A CSS selector, or a logical condition object such as to &#91;any|all|not&#93;, timeout_ms ← RETIRED in 2.3.0. Retained on the wire for back-compat; ignored by the engine. Wrap conditions match inside ( to: ...); agent's per-request deadline bounds the wait. See 2.3.0 CHANGELOG.
        /// </summary>
        public WaitBody.WaitBody_selector Selector { get; set; }
        /// <summary>Gets or sets the timeout_ms property value. RETIRED in 2.3.0. Accepted for back-compat; ignored by the engine. Bound the wait via the to: object&apos;s timeout.</summary>
        public int? TimeoutMs { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.WaitBody"/> and sets the default values.
        /// </summary>
        public WaitBody()
        {
            // Unknown keys are kept here and written back after the known fields.
            AdditionalData = new Dictionary<string, object>();
            // Defaults to 30000 for new and parsed bodies alike. Per its own summary, the engine
            // ignores this field.
            TimeoutMs = 30000;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.WaitBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.WaitBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There is no discriminator, so every payload maps to this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.WaitBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A missing timeout_ms key keeps the 30000 default. An explicit JSON null replaces it
            // with null.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "profile_id", n => { ProfileId = n.GetStringValue(); } },
                { "selector", n => { Selector = n.GetObjectValue<global::DraroVia.Models.WaitBody.WaitBody_selector>(global::DraroVia.Models.WaitBody.WaitBody_selector.CreateFromDiscriminatorValue); } },
                { "timeout_ms", n => { TimeoutMs = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteObjectValue<global::DraroVia.Models.WaitBody.WaitBody_selector>("selector", Selector);
            // TimeoutMs is nullable and is written even when it holds only the default.
            writer.WriteIntValue("timeout_ms", TimeoutMs);
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Wraps a selector that is either a string or a condition object. At most one member is
        /// set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WaitBody_selector : IComposedTypeWrapper, IParsable 
        {
            /// <summary>Gets or sets the String property value. A CSS selector, or a logical condition object such as to &#91;any|all|not&#93;, timeout_ms ← RETIRED in 2.3.0. Retained on the wire for back-compat; ignored by the engine. Wrap conditions match inside ( to: ...); agent's per-request deadline bounds the wait. See 2.3.0 CHANGELOG.
        /// </summary>
            public string String { get; set; }
            /// <summary>Gets or sets the WaitBody_selector_member1 property value. A CSS selector, or a logical condition object such as to &#91;any|all|not&#93;, timeout_ms ← RETIRED in 2.3.0. Retained on the wire for back-compat; ignored by the engine. Wrap conditions match inside ( to: ...); agent's per-request deadline bounds the wait. See 2.3.0 CHANGELOG.
        /// </summary>
            public WaitBody_selectorMember1? WaitBodySelectorMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.WaitBody.WaitBody_selector"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.WaitBody.WaitBody_selector CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.WaitBody.WaitBody_selector();
                // A string is tried first. Anything else becomes an empty condition object, filled
                // in later through its deserializers.
                if(parseNode.GetStringValue() is string stringValue)
                    result.String = stringValue;
                else
                    result.WaitBodySelectorMember1 = new global::DraroVia.Models.WaitBody_selectorMember1();
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // While the object member is set, parsing goes to its deserializers, which keep
                // all of the object's keys.
                if(WaitBodySelectorMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(WaitBodySelectorMember1);
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // If both members are set, the string wins. The null key writes the value in
                // place, without a property name.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.WaitBody_selectorMember1>(null, WaitBodySelectorMember1);
            }
        }
    }
}
#pragma warning restore CS0618
