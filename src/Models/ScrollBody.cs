using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace DraroVia.Models {
    /// <summary>
    /// Request body for a scroll command. Known fields map one to one onto the JSON keys
    /// "direction", "distance_px", "profile_id" and "selector", and any other keys go through
    /// AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ScrollBody : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Scroll direction: up, down, left, or right.</summary>
        public ScrollBody_direction? Direction { get; set; }
        /// <summary>Distance to scroll in pixels.</summary>
        public ScrollBody_distance_px DistancePx { get; set; }
        /// <summary>The profile_id property</summary>
        public string ProfileId { get; set; }
        /// <summary>CSS selector or element reference for the scrollable element. Omit to scroll the page.</summary>
        public ScrollBody_selector Selector { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="ScrollBody"/> and sets the default values.
        /// </summary>
        public ScrollBody()
        {
            // Created empty so that WriteAdditionalData and the parser can use it without a null
            // check. If a caller sets it to null, Serialize passes null to the writer.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ScrollBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScrollBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null and never read, because this body has no
            // discriminator. The same concrete type is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ScrollBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on every call, and each lambda writes into this instance.
            // A key that is not listed here, even one that differs only in case, ends up in
            // AdditionalData rather than on a property.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "direction", n => { Direction = n.GetEnumValue<global::DraroVia.Models.ScrollBody_direction>(); } },
                { "distance_px", n => { DistancePx = n.GetObjectValue<global::DraroVia.Models.ScrollBody.ScrollBody_distance_px>(global::DraroVia.Models.ScrollBody.ScrollBody_distance_px.CreateFromDiscriminatorValue); } },
                { "profile_id", n => { ProfileId = n.GetStringValue(); } },
                { "selector", n => { Selector = n.GetObjectValue<global::DraroVia.Models.ScrollBody.ScrollBody_selector>(global::DraroVia.Models.ScrollBody.ScrollBody_selector.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Each Write call receives the property as it is, so the writer decides how a null
            // Direction, DistancePx, ProfileId or Selector is written out.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::DraroVia.Models.ScrollBody_direction>("direction", Direction);
            writer.WriteObjectValue<global::DraroVia.Models.ScrollBody.ScrollBody_distance_px>("distance_px", DistancePx);
            writer.WriteStringValue("profile_id", ProfileId);
            writer.WriteObjectValue<global::DraroVia.Models.ScrollBody.ScrollBody_selector>("selector", Selector);
            // Written last, after the known keys. If AdditionalData holds a key such as
            // "direction", the output can contain that key twice.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type representation for type ScrollBody_distance_px
        /// Distance to scroll in pixels.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrollBody_distance_px : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type int Distance to scroll in pixels.</summary>
            public int? Integer { get; set; }
            /// <summary>Composed type representation for type Scroll_bodyMember1Distance_px</summary>
            public global::DraroVia.Models.ScrollBody_distance_pxMember1 ScrollBodyDistancePxMember1 { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrollBody.ScrollBody_distance_px"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrollBody.ScrollBody_distance_px CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // A plain integer takes precedence over the object member. If the node holds no
                // int, the result always gets an empty member object, even for input that is
                // neither an int nor an object.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrollBody.ScrollBody_distance_px();
                if (parseNode.GetIntValue() is int integerValue)
                {
                    result.Integer = integerValue;
                }
                else {
                    // This member has no fields of its own, so its content is filled in only
                    // through the merged deserializers returned by GetFieldDeserializers.
                    result.ScrollBodyDistancePxMember1 = new global::DraroVia.Models.ScrollBody_distance_pxMember1();
                }

                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the value was an integer, no fields are deserialized, and an empty map is
                // returned so the parser sets nothing.
                if(ScrollBodyDistancePxMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrollBodyDistancePxMember1);
                return new Dictionary<string, Action<IParseNode>>();;
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // Exactly one branch is written, and Integer wins if both are set. The null key
                // writes a bare value in place of the surrounding "distance_px" property.
                if(Integer != null)
                    writer.WriteIntValue(null, Integer);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.ScrollBody_distance_pxMember1>(null, ScrollBodyDistancePxMember1);
            }
        }
        /// <summary>
        /// Composed type representation for type ScrollBody_selector
        /// CSS selector or element reference for the scrollable element. Omit to scroll the page.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScrollBody_selector : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type Scroll_bodyMember1Selector</summary>
            public global::DraroVia.Models.ScrollBody_selectorMember1 ScrollBodySelectorMember1 { get; set; }
            /// <summary>Composed type representation for type string CSS selector or element reference for the scrollable element. Omit to scroll the page.</summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScrollBody.ScrollBody_selector"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScrollBody.ScrollBody_selector CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                // A string takes precedence. Any node that is not a string, including an object,
                // is treated as the object member.
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScrollBody.ScrollBody_selector();
                if (parseNode.GetStringValue() is string stringValue)
                {
                    result.String = stringValue;
                }
                else {
                    result.ScrollBodySelectorMember1 = new global::DraroVia.Models.ScrollBody_selectorMember1();
                }

                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // When the selector came in as a string, no field deserializers are needed, so an
                // empty map is returned.
                if(ScrollBodySelectorMember1 != null)
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(ScrollBodySelectorMember1);
                return new Dictionary<string, Action<IParseNode>>();;
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String wins when both members are set. If neither is set, the object branch is
                // called with null.
                if(String != null)
                    writer.WriteStringValue(null, String);
                else
                    writer.WriteObjectValue<global::DraroVia.Models.ScrollBody_selectorMember1>(null, ScrollBodySelectorMember1);
            }
        }
    }
}
