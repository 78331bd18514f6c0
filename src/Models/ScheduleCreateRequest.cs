using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace DraroVia.Models
{
    /// <summary>
    /// Request body for creating a schedule.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ScheduleCreateRequest : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>5-field POSIX cron expression in UTC.</summary>
        public string CronExpr { get; set; }
        /// <summary>Parameters forwarded to every execution of this job.</summary>
        public ScheduleCreateRequest_job_params JobParams { get; set; }
        /// <summary>Type of job to execute: `crawl`, `scrape`, or `search`.</summary>
        public string JobType { get; set; }
        /// <summary>When true, compute DiffReport between executions and expose it in the execution's `metrics`.</summary>
        public bool? MonitorMode { get; set; }
        /// <summary>Human-readable name for the schedule.</summary>
        public string Name { get; set; }
        /// <summary>Webhook URL to notify when the execution succeeds/fails.</summary>
        public ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook NotifyWebhook { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::DraroVia.Models.ScheduleCreateRequest"/> and sets the default values.
        /// </summary>
        public ScheduleCreateRequest()
        {
            // Every model starts with an empty bag so unknown JSON properties can be stored on
            // read and echoed back by WriteAdditionalData without a null check.
            AdditionalData = new Dictionary<string, object>();
            // MonitorMode defaults to false, so a fresh request writes "monitor_mode": false
            // unless the caller sets it to null.
            MonitorMode = false;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::DraroVia.Models.ScheduleCreateRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::DraroVia.Models.ScheduleCreateRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected up front; otherwise there is no discriminator to read, so
            // the plain type is always created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::DraroVia.Models.ScheduleCreateRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the snake_case JSON names; a property missing from this map lands in
            // AdditionalData instead of a typed field.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "cron_expr", n => { CronExpr = n.GetStringValue(); } },
                { "job_params", n => { JobParams = n.GetObjectValue<global::DraroVia.Models.ScheduleCreateRequest_job_params>(global::DraroVia.Models.ScheduleCreateRequest_job_params.CreateFromDiscriminatorValue); } },
                { "job_type", n => { JobType = n.GetStringValue(); } },
                { "monitor_mode", n => { MonitorMode = n.GetBoolValue(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "notify_webhook", n => { NotifyWebhook = n.GetObjectValue<global::DraroVia.Models.ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook>(global::DraroVia.Models.ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Null writer is a caller error and fails fast before any partial output is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            {
                writer.WriteStringValue("cron_expr", CronExpr);
            }
            {
                writer.WriteObjectValue<global::DraroVia.Models.ScheduleCreateRequest_job_params>("job_params", JobParams);
            }
            {
                writer.WriteStringValue("job_type", JobType);
            }
            {
                writer.WriteBoolValue("monitor_mode", MonitorMode);
            }
            {
                writer.WriteStringValue("name", Name);
            }
            {
                writer.WriteObjectValue<global::DraroVia.Models.ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook>("notify_webhook", NotifyWebhook);
            }
            // Extra data goes last, after the typed fields; a key equal to a typed name would be
            // written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>
        /// Composed type wrapper for classes <see cref="global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1"/>, string
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ScheduleCreateRequest_notify_webhook : IComposedTypeWrapper, IParsable
        {
            /// <summary>Composed type representation for type <see cref="global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1"/></summary>
            public global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1 ScheduleCreateRequestNotifyWebhookMember1 { get; set; }
            /// <summary>Composed type representation for type <see cref="string"/></summary>
            public string String { get; set; }
            /// <summary>
            /// Creates a new instance of the appropriate class based on discriminator value
            /// </summary>
            /// <returns>A <see cref="global::DraroVia.Models.ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook"/></returns>
            /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
            public static global::DraroVia.Models.ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook CreateFromDiscriminatorValue(IParseNode parseNode)
            {
                _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
                var result = new global::DraroVia.Models.ScheduleCreateRequest.ScheduleCreateRequest_notify_webhook();
                // A JSON string wins; any other shape (object or null) falls through to the object
                // form.
                if (parseNode.GetStringValue() is string ScheduleCreateRequestNotifyWebhookString)
                {
                    result.String = ScheduleCreateRequestNotifyWebhookString;
                }
                else
                {
                    // The object form starts empty here; its own fields are filled afterwards
                    // through GetFieldDeserializers below.
                    result.ScheduleCreateRequestNotifyWebhookMember1 = new global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1();
                }
                return result;
            }
            /// <summary>
            /// The deserialization information for the current model
            /// </summary>
            /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
            public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
            {
                // Only the object form has fields to read; the string form was already set in
                // CreateFromDiscriminatorValue.
                if (ScheduleCreateRequestNotifyWebhookMember1 != null)
                {
                    return ParseNodeHelper.MergeDeserializersForIntersectionWrapper(
                        ScheduleCreateRequestNotifyWebhookMember1
                    );
                }
                // Empty map for the string form, so object properties are ignored once a string
                // was picked.
                return new Dictionary<string, Action<IParseNode>>();
            }
            /// <summary>
            /// Serializes information the current object
            /// </summary>
            /// <param name="writer">Serialization writer to use to serialize this model</param>
            public virtual void Serialize(ISerializationWriter writer)
            {
                _ = writer ?? throw new ArgumentNullException(nameof(writer));
                // String takes priority if both members are set; the value is written with no
                // property name because the wrapper itself is the value of "notify_webhook".
                if (String != null)
                {
                    writer.WriteStringValue(null, String);
                }
                else
                {
                    // Reached also when both members are null, in which case the object member
                    // passed is null.
                    writer.WriteObjectValue<global::DraroVia.Models.ScheduleCreateRequest_notify_webhookMember1>(null, ScheduleCreateRequestNotifyWebhookMember1);
                }
            }
        }
    }
}
