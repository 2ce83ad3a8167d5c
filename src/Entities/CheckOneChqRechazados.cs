/*
 * Holds a child row of a CheckOne record in table Cho.CheckOneChqRechazados, where CheckOneId
 * names the parent and CheckOne is its navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneChqRechazados", Schema = "Cho")]
    public class CheckOneChqRechazados : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        /// <summary>
        /// Both Ley25326 fields accept at most five characters.
        /// </summary>
        [MaxLength(5)]
        public string Ley25326Art38Inc3 { get; set; }

        [MaxLength(5)]
        public string Ley25326Art16Inc6 { get; set; }

        [MaxLength(50)]
        public string PagoMulta { get; set; }

        public decimal? Monto { get; set; }

        /// <summary>
        /// Causal is a non-nullable int, so a row created without setting it stores 0, while Monto,
        /// FechaRechazo and Precision may be NULL.
        /// </summary>
        public int Causal { get; set; }

        public DateTime? FechaRechazo { get; set; }

        [MaxLength(50)]
        public string NroCheque { get; set; }

        [MaxLength(50)]
        public string PeriodoActualizacion { get; set; }

        public decimal? Precision { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
