/*
 * Maps one logged service call in the Cho schema: tenant, optional user, time, status code,
 * caller, trace and origin details, and four optional timings; it has no link to a CheckOne.
 */
using Abp.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneServiceUsage", Schema = "Cho")]
    [Index(nameof(TimestampUtc), nameof(TenantId), Name = "IX_ChoServiceUsage_TenantId_Kind_TimestampUtc")]
    public class CheckOneServiceUsage : Entity<long>
    {
        /// <summary>
        /// Range with a minimum of 1 makes validation reject a zero or negative tenant.
        /// </summary>
        [Required]
        [Range(1, long.MaxValue)]
        public int TenantId { get; set; }

        /// <summary>
        /// Nullable, so a call made without a user can still be logged.
        /// </summary>
        public long? UserId { get; set; }

        [Required]
        public DateTime TimestampUtc { get; set; }

        [Required]
        public int StatusCode { get; set; }

        [Required]
        [StringLength(1024)]
        public string Caller { get; set; }

        [StringLength(128)]
        public string TraceId { get; set; }

        [Required]
        [StringLength(128)]
        public string RemoteIP { get; set; }

        [StringLength(4000)]
        public string UserAgent { get; set; }

        /// <summary>
        /// Each of the four timings is nullable, so a phase that was not measured stays null.
        /// </summary>
        public long? PreparationDuration { get; set; }
        public long? GatewayDuration { get; set; }
        public long? ProcessDuration { get; set; }
        public long? OverallDuration { get; set; }
    }
}
