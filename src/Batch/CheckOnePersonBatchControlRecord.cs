/*
 * Maps one row per person within a batch control run, held in the Cho schema with a failure
 * reason; the unique index on PersonId, ControlRecordId and TenantId allows at most one such row
 * per person per run.
 */
using Abp.Domain.Entities;
using Peltafen.Compliance.People;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Peltafen.Compliance.ChoModule.Batch
{
    [Table(nameof(CheckOnePersonBatchControlRecord), Schema = "Cho")]
    [Index(nameof(PersonId), nameof(ControlRecordId), nameof(TenantId), IsUnique = true, Name = "UK_CheckOnePersonBatchControlRecord_1")]
    public class CheckOnePersonBatchControlRecord : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long PersonId { get; set; }

        [Required]
        public long ControlRecordId { get; set; }

        /// <summary>
        /// Required, so the column is non-nullable; with no MaxLength its length is unbounded.
        /// </summary>
        [Required]
        public string FailureReason { get; set; }

        [Required]
        public DateTime CreatedOnUtc { get; set; }

        public CheckOneBatchControlRecord ControlRecord { get; set; }

        public Person Person { get; set; }
    }
}
