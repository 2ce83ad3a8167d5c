using Abp.Domain.Entities;
using Peltafen.Compliance.Agent;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Batch
{
    /// <summary>
    /// One run of one control. ExecutionId, ControlId and TenantId are unique together, so a
    /// control can be recorded only once per execution.
    /// </summary>
    [Table(nameof(CheckOneBatchControlRecord), Schema = "Cho")]
    [Index(nameof(ExecutionId), nameof(ControlId), nameof(TenantId), IsUnique = true, Name = "UK_CheckOneBatchControlRecord_1")]
    public class CheckOneBatchControlRecord : Entity<long>
    {
        [Required]
        [MaxLength(128)]
        public string ExecutionId { get; set; }

        /// <summary>
        /// Id del control al que se le hace el batch
        /// <see cref="CheckOneBatchControlConfig.Id"/>
        /// </summary>
        [Required]
        public long ControlId { get; set; }

        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// el estado de la ejecución de este control
        /// </summary>
        [Required]
        [Column(TypeName = "nvarchar(24)")]
        public ProcessState State { get; set; }

        /// <summary>
        /// Usuario que lanzó el batch
        /// </summary>
        [Range(1, long.MaxValue)]
        public long? CreatedBy { get; set; }

        /// <summary>
        /// Fecha en la que se creó este registro
        /// </summary>
        [Required]
        public DateTime CreatedOnUtc { get; set; }

        [Required]
        public DateTime StartedOnUtc { get; set; }

        /// <summary>
        /// Stays null until the run ends.
        /// </summary>
        public DateTime? EnddedAtUtc { get; set; }

        /// <summary>
        /// TotalEvaluatedPeople, TotalSkippedPeople and TotalErrorsPeople count against this total;
        /// TotalErrorsPeople has no Required attribute.
        /// </summary>
        [Required]
        public int TotalPeople { get; set; }

        [Required]
        public int TotalEvaluatedPeople { get; set; }

        [Required]
        public int TotalSkippedPeople { get; set; }

        public string FailureReason { get; set; }

        /// <summary>
        /// las que tuvieron errores dentro del proceso
        /// </summary>
        public int TotalErrorsPeople { get; set; }

        public CheckOneBatchControlConfig Control { get; set; }
    }
}
